/*
 * The states of an integration entry with the finance system, numbered explicitly 0 to 5, with
 * Description texts as what is shown.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Where an integration entry (Financeiro) stands with the finance system.</summary>
	public enum TipoSituacaoFinanceiro
	{
		[Description("A integrar")]
		AIntegrar = 0,
		[Description("Pendente")]
		Pendente = 1,
		/// <summary>
		/// The provisional integration (2) and the definitive one (3) are separate states.
		/// </summary>
		[Description("Integrado - previsão")]
		SistemaFinanceiroProvisorio = 2,
		[Description("Integrado")]
		SistemaFinanceiroDefinitivo = 3,
		[Description("Encerrado no financeiro")]
		EncerradoERP = 4,
		[Description("Integrado sem valores")]
		IntegracaoLancadaFalsa = 5
	}
}
