using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How the month of admission or dismissal counts the days of a monthly salary.</summary>
	public enum TipoTratativaMesParcial
	{
		[Description("Dias trabalhados")] DiasTrabalhados = 0,
		[Description("Dias do mês")] DiasMes = 1,
		[Description("30 dias")] TrintaDias = 2
	}
}
