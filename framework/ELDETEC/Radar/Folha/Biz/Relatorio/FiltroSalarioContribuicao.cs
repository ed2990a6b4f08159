using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the list of contribution salaries (RSC): the employees chosen (none: all).</summary>
	public class FiltroSalarioContribuicao : FiltroBaseWKRel
	{
		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
