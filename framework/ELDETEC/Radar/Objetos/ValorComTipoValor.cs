namespace ELDETEC.Radar.Objetos
{
	/// <summary>A value and how it is read: an amount or a percentage (TipoValor).</summary>
	public class ValorComTipoValor
	{
		public ValorComTipoValor()
		{
		}

		public ValorComTipoValor(ValorComTipoValor outro)
		{
			Valor = outro.Valor;
			TipoValor = outro.TipoValor;
		}

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		/// <summary>The amount it stands for: a percentage is taken of the total.</summary>
		public decimal ValorSobre(decimal total)
		{
			return TipoValor == TipoValor.Percentual ? total * Valor / 100 : Valor;
		}
	}
}
