namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A custom accumulator of the company, that pay items add to or subtract from.
	/// </summary>
	public class AcumuladorNovo : RegistroCodigoDescricao
	{
		/// <summary>Which value of the pay items it accumulates; null until one is chosen.</summary>
		public TipoValorEvento? TipoValor { get; set; }
	}
}
