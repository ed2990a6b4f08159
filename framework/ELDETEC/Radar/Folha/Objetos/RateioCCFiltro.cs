using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O que RateioCCBiz.Busca procura: os rateios do empregado (0: de todos) que tocam as
	/// competências de CompetenciaInicial a CompetenciaFinal (MinValue nas duas: qualquer uma).
	/// </summary>
	public class RateioCCFiltro
	{
		public RateioCCFiltro()
		{
			CompetenciaInicial = Competencia.MinValue;
			CompetenciaFinal = Competencia.MinValue;
		}

		public uint IdFuncionario { get; set; }

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }
	}
}
