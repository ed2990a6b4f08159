using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How often the employee is paid (funcionarios.xml, periodoPagamento).</summary>
	public enum TipoPeriodoPagamento
	{
		[Description("Mensal")] Mensal,
		[Description("Quinzenal")] Quinzenal,
		[Description("Semanal")] Semanal,
		[Description("Diário")] Diario
	}
}
