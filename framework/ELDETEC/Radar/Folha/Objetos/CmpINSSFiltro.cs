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

		/// <summary>The branch (0: any) and cost centre (0: any) of the credits.</summary>
		public ushort IdFilial { get; set; }

		public ushort IdCentroCusto { get; set; }

		/// <summary>The GPS that generated the credits (null: any).</summary>
		public ChaveComposta IdGPSGerador { get; set; }

		public bool Atende(CmpINSS cmpINSS)
		{
			return (IdFilial == 0 || cmpINSS.IdFilial == IdFilial)
				&& (IdCentroCusto == 0 || cmpINSS.IdCentroDeCusto == IdCentroCusto)
				&& (IdGPSGerador == null || IdGPSGerador == ChaveComposta.MinValue || cmpINSS.IdGPSGerador == IdGPSGerador)
				&& (CompetenciaInicial == null || CompetenciaInicial == Competencia.MinValue || cmpINSS.CompetenciaOrigem >= CompetenciaInicial)
				&& (CompetenciaFinal == null || CompetenciaFinal == Competencia.MinValue || cmpINSS.CompetenciaOrigem <= CompetenciaFinal);
		}
	}
}
