using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How many of the latest vacation periods the Radar web shows (PeriodoHelper.DefineQuantidadePeriodos gives the count).</summary>
	public enum TipoQuantidadePeriodo
	{
		[Description("Nenhum")] Nenhum = 0,
		[Description("Último")] Um = 1,
		[Description("Últimos 2")] Dois = 2,
		[Description("Últimos 3")] Tres = 3,
		[Description("Últimos 4")] Quatro = 4,
		[Description("Últimos 5")] Cinco = 5,
		[Description("Todos")] Todos = 99
	}
}
