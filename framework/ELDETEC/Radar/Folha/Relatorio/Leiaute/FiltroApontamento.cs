using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of the pay items entered (Apontamento): the competência, the kind of pay sheet and the employees (none: all).</summary>
	public class FiltroApontamento : FiltroBaseWKRel
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; } = TipoFolha.Mensal;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
