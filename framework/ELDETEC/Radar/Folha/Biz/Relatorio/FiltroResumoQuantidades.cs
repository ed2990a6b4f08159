using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the summary of quantities: the month.</summary>
	public class FiltroResumoQuantidades
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;
	}
}
