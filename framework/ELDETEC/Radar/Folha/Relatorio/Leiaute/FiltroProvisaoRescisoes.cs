using ELDETEC.Radar.Relatorio;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of the termination provisions: the competência (at whose last day they are figured) and the employees (none: all).</summary>
	public class FiltroProvisaoRescisoes : FiltroBaseWKRel
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
