/*
 * Serializable per-branch set of sales settings, identified by PonteiroFilial. It holds its own
 * limits, default pointers, NFC-e switches and copy counts, plus extra pointers for operation,
 * natures, classifications, CFOPs, client and a document series. Like the other contracts, its
 * property names are its serialized element names.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosMestreFilial : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public string LimiteDesconto { get; set; }
		[DataMemberAttribute()]
		public string LimiteDisponivelCaixa { get; set; }
		/// <summary>
		/// Every pointer here except PonteiroMensagemNFCe is UInt64, wider than same-named UInt16
		/// pointers in DadosMestre and DadosCaixa. Assigning from this class to those needs an
		/// explicit cast, and values above 65535 do not fit.
		/// </summary>
		[DataMemberAttribute()]
	  public UInt64  PonteiroFilial{ get;set;}
		[DataMemberAttribute()]
		public UInt64 PonteiroTabPrecosProduto { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroTabPrecosServico { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCondicaoPagto { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroFormaPagto { get; set; }
		/// <summary>
		/// Byte switches default to 0 when unset or absent on deserialization. The class holds no
		/// logic relating a switch to any other member.
		/// </summary>
		[DataMemberAttribute()]
		public Byte UtilizaTabPrecosDiferenciada { get; set; }
		[DataMemberAttribute()]
		public Byte UtilizaPagamentoDiferenciado { get; set; }
		[DataMemberAttribute()]
		public Byte UtilizaDescontoDiferenciado { get; set; }
		[DataMemberAttribute()]
		public Byte LimiteDescontoEmPercentual { get; set; }
		[DataMemberAttribute()]
		public Byte UtilizaDefinicaoNFCeDiferenciada { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeExigirClienteCadastrado { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeExigirVendedorCadastrado { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeAlertarEstoqueNegativo { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeSolicitarCpfCnpj { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeHabilitarCampoDescontoUnitario { get; set; }
		[DataMemberAttribute()]
		public Byte SomarQtdeItensIguais { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeEfetuarVendaAoInformarProdServ { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeIniciarFocoCampoQtd { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeUtilizarLocalLote { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeAutoGerarNFCeAposRecebimento { get; set; }
		[DataMemberAttribute()]
		public Byte NFCeManterCFOPPedido { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroOperacaoComercial { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroNaturezaProduto { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroNaturezaMercadoria { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroNaturezaSubstTribitaria { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroNaturezaServico { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroLocalES { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroClassificacaoProduto { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroClassificacaoMercadoria { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroClassificacaoSubstTributaria { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroClassificacaoServico { get; set; }
		/// <summary>
		/// The document, CFOP and client pointers have no same-named member in DadosMestre, so they
		/// cannot be copied across from it.
		/// </summary>
		[DataMemberAttribute()]
		public UInt64 PonteiroDocumentoNFe { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCFOPInterno { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCFOPInterestadual { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCliente { get; set; }
		/// <summary>
		/// CSTIPI is text, so a code with leading zeros keeps them through serialization.
		/// </summary>
		[DataMemberAttribute()]
		public string CSTIPI { get; set; }
		[DataMemberAttribute()]
		public UInt16 NFCeNrViasSangria { get; set; }
		[DataMemberAttribute()]
		public UInt16 NFCeNrViasSuprimento { get; set; }
		[DataMemberAttribute()]
		public UInt16 NFCeNrViasAberturaFechamentoCaixa { get; set; }
		[DataMemberAttribute()]
		public UInt16 PonteiroMensagemNFCe { get; set; }
	}
}
