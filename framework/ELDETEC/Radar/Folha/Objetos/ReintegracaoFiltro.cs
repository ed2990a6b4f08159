using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The reinstatements whose date falls in the competências (any, when left unset).</summary>
	public class ReintegracaoFiltro
	{
		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }
	}
}
