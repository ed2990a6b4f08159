namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A standard accumulator of a pay item: the pay item's value is added to or subtracted from
	/// it. One pay item holds each accumulator type once, so two are equal when their types are.
	/// </summary>
	public class Acumulador
	{
		/// <summary>The accumulators whose values are the FGTS deposited for the month.</summary>
		public static readonly System.Collections.ObjectModel.ReadOnlyCollection<TipoAcumulador> AcumuladoresFGTS =
			System.Array.AsReadOnly(new[] { TipoAcumulador.FGTS1, TipoAcumulador.FGTS2, TipoAcumulador.FGTS3 });

		public TipoAcumulador Tipo { get; set; }

		public TipoOperacao Operacao { get; set; }

		public override bool Equals(object obj)
		{
			Acumulador outro = obj as Acumulador;
			return outro != null && outro.Tipo == Tipo;
		}

		public override int GetHashCode()
		{
			return Tipo.GetHashCode();
		}
	}
}
