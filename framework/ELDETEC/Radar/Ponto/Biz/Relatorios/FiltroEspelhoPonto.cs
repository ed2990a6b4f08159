using WK;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>The filter of the Espelho de Ponto: the month (competência) and the employees (none: all).</summary>
	public class FiltroEspelhoPonto : FiltroBaseWKRel
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
