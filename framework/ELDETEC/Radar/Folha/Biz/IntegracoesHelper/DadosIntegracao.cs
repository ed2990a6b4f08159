using WK;

namespace ELDETEC.Radar.Folha.Biz.IntegracoesHelper
{
	/// <summary>
	/// Where a calculation was integrated (Financeiro titles, accounting entries) and whether that
	/// integration is locked for its competência.
	/// </summary>
	public class DadosIntegracao
	{
		public bool IntegradoFinanceiro { get; set; }

		public bool IntegradoContabilidade { get; set; }

		/// <summary>The month up to which the integration is locked (MinValue: not locked).</summary>
		public MesAno MesAnoBloqueioIntegracao { get; set; } = MesAno.MinValue;

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>Where the calculation was integrated.</summary>
		public TiposIntegracoesExistentes IntegracoesExistentes
		{
			get
			{
				return (IntegradoFinanceiro ? TiposIntegracoesExistentes.Financeiro : TiposIntegracoesExistentes.Nenhuma)
					| (IntegradoContabilidade ? TiposIntegracoesExistentes.Contabilidade : TiposIntegracoesExistentes.Nenhuma);
			}
		}

		public string GetModulo()
		{
			return IntegradoFinanceiro ? (IntegradoContabilidade ? "Financeiro e na Contabilidade" : "Financeiro") : "Contabilidade";
		}

		/// <summary>Integrated in a competência whose integration is locked.</summary>
		public bool IntegracaoBloqueada()
		{
			return (IntegradoFinanceiro || IntegradoContabilidade) && MesAnoBloqueioIntegracao != MesAno.MinValue
				&& Competencia.ParaMesAno() <= MesAnoBloqueioIntegracao;
		}

		public bool GetMensagemBloqueioExclusao(out string mensagem)
		{
			mensagem = IntegracaoBloqueada()
				? string.Format("O cálculo não pode ser excluído pois o mesmo já possui títulos no {0} e o período de integração encontra-se bloqueado até {1}.", GetModulo(), MesAnoBloqueioIntegracao)
				: null;
			return mensagem != null;
		}

		public bool GetMensagemIntegracaoEfetuada(out string mensagem)
		{
			mensagem = IntegradoFinanceiro || IntegradoContabilidade
				? string.Format("O cálculo já foi integrado no {0}. Deseja continuar?", GetModulo())
				: null;
			return mensagem != null;
		}
	}
}
