using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The unit of the period in which the hours of a bank must be compensated.
	/// </summary>
	public enum TipoPeriodoBancoDeHoras
	{
		[Description("Dias")] Dias,
		[Description("Semanas")] Semanas,
		[Description("Meses")] Meses,
		[Description("Anos")] Anos
	}
}
