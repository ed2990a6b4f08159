using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How often a scheduled task runs: every day, on days of the week, or on days of the month.</summary>
	public enum Periodicidade
	{
		[Description("Diária")] Diaria = 0,
		[Description("Semanal")] Semanal = 1,
		[Description("Mensal")] Mensal = 2
	}
}
