/*
 * Groups a product's tax settings into one data contract: PIS and COFINS, ICMS and its ST
 * variants, IPI, approximate tax totals, FUNDERSUL and FUNDEMS, and accounting links. It is a
 * plain property bag with no validation, so any mix of flags and rates deserializes exactly as
 * sent. No DataMember sets IsRequired, so an element missing from the input leaves its property at
 * the default: null, 0, false or the null char.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Neither attribute sets Name or Namespace, so the contract takes the class and property names
	/// as they are. Renaming the class or any property changes what is written and read.
	/// </summary>
	[DataContractAttribute()]
	public class DadosImpostosProduto
	{
		/// <summary>
		/// These are signed, unlike most pointer and code fields here, so negative values pass
		/// through unchanged.
		/// </summary>
		[DataMemberAttribute()]
		public long ContaContabilSPEDSaidas { get; set; }	
		[DataMemberAttribute()]
		public long ContaContabilSPEDEntradas { get; set; }	
		/// <summary>
		/// This is kept as text with no parsing here. FatorIncidenciaPISValorPercentual shares its
		/// name, but nothing in the class links the two.
		/// </summary>
		[DataMemberAttribute()]
		public string FatorIncidenciaPIS { get; set; }	
		[DataMemberAttribute()]
		public string FatorIncidenciaCOFINS { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroNaturezaReceitaPisCofins { get; set; }	
		[DataMemberAttribute()]
		public ushort CSTPIS { get; set; }	
		[DataMemberAttribute()]
		public ushort CSTCOFINS { get; set; }	
		[DataMemberAttribute()]
		public bool AplicarSubsTributariaPISCOFINS { get; set; }	
		[DataMemberAttribute()]
		public byte TipoBaseCalculoCreditoPisCofins { get; set; }	
		[DataMemberAttribute()]
		public bool FatorIncidenciaPISValorPercentual { get; set; }	
		[DataMemberAttribute()]
		public bool FatorIncidenciaCOFINSValorPercentual { get; set; }	
		/// <summary>
		/// Percent fields typed ushort hold whole numbers from 0 to 65535, and the type carries no
		/// decimal scale of its own.
		/// </summary>
		[DataMemberAttribute()]
		public ushort PercReducaoBC_COFINS { get; set; }	
		[DataMemberAttribute()]
		public ushort PercReducaoBC_PIS { get; set; }	
		/// <summary>
		/// Unlike the ushort rates around them, these base and reduction values are strings, so
		/// their format is whatever the producer writes.
		/// </summary>
		[DataMemberAttribute()]
		public string BCICMSPauta { get; set; }	
		[DataMemberAttribute()]
		public string BCICMSSTPauta { get; set; }	
		[DataMemberAttribute()]
		public string PercentualRedBCICMSOperInterna { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaICMS { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaICMSDeson { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaFCPDeson { get; set; }	
		[DataMemberAttribute()]
		public string PercRedAcrBCICMS { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroMensagemICMS { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroMensagemICMSSTSimples { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaICMS_ST { get; set; }	
		[DataMemberAttribute()]
		public ushort PercAcrescimoBC_ICMS_ST { get; set; }	
		[DataMemberAttribute()]
		public ushort PercReducaoBC_ICMS_ST { get; set; }	
		/// <summary>
		/// TemICMS and the ICMS rates are independent members. A false flag does not clear the
		/// rates, so a reader has to look at both.
		/// </summary>
		[DataMemberAttribute()]
		public bool TemICMS { get; set; }	
		[DataMemberAttribute()]
		public bool PercBCICMSAcrescimo { get; set; }	
		[DataMemberAttribute()]
		public bool ProdutoBeneficiadoPeloSuframaICMS { get; set; }	
		/// <summary>
		/// This byte pointer sits beside a string code for the same situation. Both are stored, and
		/// neither is derived from the other.
		/// </summary>
		[DataMemberAttribute()]
		public byte PonteiroSituacaoTributariaICMS { get; set; }	
		[DataMemberAttribute()]
		public string CodigoSituacaoTributariaICMS { get; set; }	
		[DataMemberAttribute()]
		public ushort PercentualPartilhaICMSUFDestino { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaFCPST { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaFCP { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaInternaICMSUFDestino { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaICMSInterestadual { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaDiferenciadaBCICMSImportacao { get; set; }	
		/// <summary>
		/// This is a ulong, so an incoming value must fit from 0 to 18446744073709551615, or
		/// deserialization fails.
		/// </summary>
		[DataMemberAttribute()]
		public ulong CodigoCEST { get; set; }	
		[DataMemberAttribute()]
		public byte CodigoCSTTabelaC { get; set; }	
		[DataMemberAttribute()]
		public ulong CodigoAjusteEFD { get; set; }	
		[DataMemberAttribute()]
		public ulong AliqICMSReceitaBrutaMesAnterior { get; set; }	
		[DataMemberAttribute()]
		public string ValorIPI { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaIPI { get; set; }	
		[DataMemberAttribute()]
		public ushort PercReducaoBCIPI { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroMensagemIPI { get; set; }	
		[DataMemberAttribute()]
		public string CodigoTributacaoIPI { get; set; }	
		[DataMemberAttribute()]
		public bool TemIPI { get; set; }	
		[DataMemberAttribute()]
		public bool ImunidadeIsencaoNaoTributadaIPI { get; set; }	
		[DataMemberAttribute()]
		public bool SuspensaoOuAliquotaZeroIPI { get; set; }	
		[DataMemberAttribute()]
		public bool ProdutoBeneficiadoPeloSuframaIPI { get; set; }	
		[DataMemberAttribute()]
		public bool BaseCalculoIPIPorValor { get; set; }	
		[DataMemberAttribute()]
		public ushort CodigoEnquadramentoLegalIPI { get; set; }	
		/// <summary>
		/// Each approximate total is a text value paired with a bool of the same name plus EmValor.
		/// The class holds the pair without enforcing how it is read.
		/// </summary>
		[DataMemberAttribute()]
		public string TotalAproximadoTributosV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosEmValor { get; set; }	
		[DataMemberAttribute()]
		public string TotalAproximadoTributosFederaisV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosFederaisEmValor { get; set; }	
		[DataMemberAttribute()]
		public string TotalAproximadoTributosEstaduaisV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosEstaduaisEmValor { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroIndiceFUNDERSUL { get; set; }	
		[DataMemberAttribute()]
		public ushort PercentualFUNDERSUL { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroIndiceFUNDEMS { get; set; }	
		[DataMemberAttribute()]
		public ushort PercentualFUNDEMS { get; set; }	
		[DataMemberAttribute()]
		public string ValorIndiceFUNDERSUL { get; set; }	
		[DataMemberAttribute()]
		public string ValorIndiceFUNDEMS { get; set; }	
		/// <summary>
		/// These char members default to the null character when absent, not to a letter.
		/// </summary>
		[DataMemberAttribute()]
		public char TributadoFUNDERSUL { get; set; }	
		[DataMemberAttribute()]
		public char TributadoFUNDEMS { get; set; }	
		[DataMemberAttribute()]
		public bool FUNDERSULFUNDEMSCalculadoPor1000Un { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroNaturezaOperacao { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroMensagemOperacaoComercial { get; set; }	
		/// <summary>
		/// This member comes last in source order, but with no Order attributes the serializer
		/// places it by its name in alphabetical order.
		/// </summary>
		[DataMemberAttribute()]
		public ulong FiltroLeitura { get; set; }	
	}
}
