/*
 * Suspension indicators whose int value equals the table code at the start of each Description, so
 * casting a member to int gives the code.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>O indicativo de suspensão da exigibilidade (eSocial, indSusp), com o código da tabela.</summary>
	public enum TipoIndicativoSuspensaoExigibilidade
	{
		/// <summary>
		/// No member is 0, so a field left at its default holds a value with no name and no
		/// Description.
		/// </summary>
		[Description("01 - Liminar em Mandado de Segurança")] LiminarMandadoSeguranca = 1,
		[Description("02 - Depósito Judicial do Montante Integral")] DepositoJudicialMontanteIntegral = 2,
		[Description("03 - Depósito Administrativo do Montante Integral")] DepositoAdministrativoMontanteIntegral = 3,
		[Description("04 - Antecipação de Tutela")] AntecipacaoTutela = 4,
		[Description("05 - Liminar em Medida Cautelar")] LiminarMedidaCautelar = 5,
		/// <summary>
		/// The values jump from 5 to 8, so a range check from 1 to 14 would also accept 6 and 7,
		/// which name no member.
		/// </summary>
		[Description("08 - Sentença em Mandado de Segurança Favorável ao Contribuinte")] SentencaMandadoSeguranca = 8,
		[Description("09 - Sentença em Ação Ordinária Favorável ao Contribuinte e Confirmada pelo TRF")] SentencaAcaoOrdinaria = 9,
		[Description("10 - Acórdão do TRF Favorável ao Contribuinte")] AcordaoTRF = 10,
		[Description("11 - Acórdão do STJ em Recurso Especial Favorável ao Contribuinte")] AcordaoSTJ = 11,
		[Description("12 - Acórdão do STF em Recurso Extraordinário Favorável ao Contribuinte")] AcordaoSTF = 12,
		[Description("13 - Sentença 1ª instância não transitada em julgado com efeito suspensivo")] SentencaPrimeiraInstancia = 13,
		[Description("14 - Contestação Administrativa FAP")] ContestacaoAdministrativaFAP = 14,
		/// <summary>
		/// 90 and 92 stand apart from the run of 1 to 14, and 91 has no member.
		/// </summary>
		[Description("90 - Decisão Definitiva a favor do contribuinte")] DecisaoDefinitiva = 90,
		[Description("92 - Sem suspensão da exigibilidade")] SemSuspensao = 92
	}
}
