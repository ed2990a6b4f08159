namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A custom accumulator (AcumuladorNovo) of a pay item, with the operation the pay item's
	/// value takes on it.
	/// </summary>
	public class AcumuladorNovoEvento
	{
		public ushort IdAcumuladorNovo { get; set; }

		public TipoOperacao Operacao { get; set; }
	}
}
