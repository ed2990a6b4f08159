using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Escolhe as compensações de INSS cuja competência de origem está entre CompetenciaInicial e
	/// CompetenciaFinal (MinValue ou null: sem limite). ConsisteConsumos monta, em cada uma, a lista
	/// de consumos que a tela mostra (Consumos) a partir dos consumos gravados (ControleConsumos).
	/// </summary>
	public class CmpINSSFiltro
	{
		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public bool ConsisteConsumos { get; set; }

		public bool Atende(CmpINSS cmpINSS)
		{
			return (CompetenciaInicial == null || CompetenciaInicial == Competencia.MinValue || cmpINSS.CompetenciaOrigem >= CompetenciaInicial)
				&& (CompetenciaFinal == null || CompetenciaFinal == Competencia.MinValue || cmpINSS.CompetenciaOrigem <= CompetenciaFinal);
		}
	}
}
