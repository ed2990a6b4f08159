using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The filter of the calculated pay items of a period with totals: the competências of the calculations, the
	/// kind of pay sheet (Nenhum: all) and the employees (none: all).
	/// </summary>
	public class FiltroRubricasCalculadasComTotalizacao : FiltroBaseWKRel
	{
		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
