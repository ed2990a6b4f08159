using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os rateios por centro de custo dos empregados (FPRat, rateiosCC.xml); grava também os
	/// importados (RateioImp) e dá os exportados (RateioExp).
	/// </summary>
	public class RateioCCBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public RateioCCBiz()
		{
		}

		public RateioCCBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Todos os rateios, por empregado e competência inicial.</summary>
		public RateioCC[] Busca()
		{
			return Busca(new RateioCCFiltro());
		}

		/// <summary>
		/// Os rateios do empregado do filtro (0: de todos) que tocam as suas competências: começam
		/// até a final e terminam (ou não terminam) a partir da inicial.
		/// </summary>
		public RateioCC[] Busca(RateioCCFiltro filtro)
		{
			IEnumerable<RateioCC> rateios = RateioCCDataService.Instance.Busca(Empresa);
			if (filtro.IdFuncionario != 0)
				rateios = rateios.Where(r => r.IdFuncionario == filtro.IdFuncionario);
			if (!Vazia(filtro.CompetenciaFinal))
				rateios = rateios.Where(r => r.CompetenciaInicial <= filtro.CompetenciaFinal);
			if (!Vazia(filtro.CompetenciaInicial))
				rateios = rateios.Where(r => Vazia(r.CompetenciaFinal) || r.CompetenciaFinal >= filtro.CompetenciaInicial);
			return rateios.OrderBy(r => r.IdFuncionario).ThenBy(r => r.CompetenciaInicial).ThenBy(r => r.Id).ToArray();
		}

		private static bool Vazia(Competencia competencia)
		{
			return competencia == null || competencia == Competencia.MinValue;
		}

		/// <summary>
		/// Grava; um rateio novo recebe seu Id. Pede o empregado e a competência inicial, a final
		/// não antes dela, e em cada linha o centro de custo (da empresa) e o percentual, sem repetir rubrica e
		/// centro de custo nem passar de 100% numa rubrica.
		/// </summary>
		public void Grava(RateioCC rateio)
		{
			if (rateio.IdFuncionario == 0 || FuncionarioDataService.Instance.Le(Empresa, rateio.IdFuncionario) == null)
				throw new WKConsistenciaException("Empregado deve ser informado.");
			if (Vazia(rateio.CompetenciaInicial))
				throw new WKConsistenciaException("Competência inicial deve ser informada.");
			if (!Vazia(rateio.CompetenciaFinal) && rateio.CompetenciaFinal < rateio.CompetenciaInicial)
				throw new WKConsistenciaException("Competência final deve ser posterior à inicial.");
			foreach (ItemRateioCC item in rateio.Items)
			{
				if (item.IdCentroCusto == 0 || CentroCustoDataService.Instance.Le(Empresa, item.IdCentroCusto) == null)
					throw new WKConsistenciaException("Centro de custo deve ser informado.");
				if (item.Percentual == 0)
					throw new WKConsistenciaException("Percentual deve ser informado.");
				if (rateio.Items.Count(i => i.IdEvento == item.IdEvento && i.IdCentroCusto == item.IdCentroCusto) > 1)
					throw new WKConsistenciaException("Centro de custo já existe.");
				if (rateio.Items.Where(i => i.IdEvento == item.IdEvento).Sum(i => i.Percentual) > 100)
					throw new WKConsistenciaException("Percentual total deve ser igual a 100%.");
			}
			RateioCCDataService.Instance.Grava(Empresa, rateio);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Grava((RateioCC)registro);
		}

		public void Exclui(RateioCC rateio)
		{
			RateioCCDataService.Instance.Exclui(Empresa, rateio.Id);
		}
	}
}
