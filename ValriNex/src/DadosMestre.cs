/*
 * Serializable master settings for the sales side: a viewing start date, discount and cash limits,
 * default price-table, payment and message pointers, scale barcode layout, and many pre-sale and
 * NFC-e behaviour switches. DadosMestreFilial carries many of the same members, but uses UInt64
 * where this class uses UInt16 for the four default pointers. Each property is a DataMember with
 * no explicit Name or Order, so serialized names equal property names.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
    [DataContractAttribute()]
    public class DadosMestre : ChaveSegurancaMember
    {
        [DataMemberAttribute()]
        public string DataVisualizacaoInicial { get; set; }
        /// <summary>
        /// The limits, like the start date, travel as strings, so their number and date format is
        /// fixed by the code that fills them, not here.
        /// </summary>
        [DataMemberAttribute()]
        public string LimiteDesconto { get; set; }
        [DataMemberAttribute()]
        public string LimiteDisponivelCaixa { get; set; }
        [DataMemberAttribute()]
        public UInt64 QtdImpressorasAutorizadas { get; set; }
        [DataMemberAttribute()]
        public UInt64 FlagAtualizacao { get; set; }
        [DataMemberAttribute()]
        public UInt64 TempoEntreImportacoes { get; set; }
        [DataMemberAttribute()]
        public UInt16 PonteiroTabPrecosProduto { get; set; }
        [DataMemberAttribute()]
        public UInt16 PonteiroTabPrecosServico { get; set; }
        [DataMemberAttribute()]
        public UInt16 PonteiroCondicaoPagto { get; set; }
        [DataMemberAttribute()]
        public UInt16 PonteiroFormaPagto { get; set; }
        /// <summary>
        /// The Balanca_CodigoBarras_* counts and type codes are UInt16 and stay 0 when unset. Their
        /// string companion, Balanca_CodigoBarras_Identificador, is declared further down; because
        /// serialization orders members alphabetically, that position has no effect on the output.
        /// </summary>
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_QtdDigitosVerificadores { get; set; }
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_QtdDigitosCodProduto { get; set; }
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_QtdDigitosInformacao { get; set; }
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_QtdDecimaisInformacao { get; set; }
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_TipoCodProduto { get; set; }
        [DataMemberAttribute()]
        public UInt16 Balanca_CodigoBarras_TipoInformacao { get; set; }
		/// <summary>
		/// Each Byte switch from here on is 0 when unset or when its element is absent from the
		/// serialized data, since no constructor runs on deserialization.
		/// </summary>
		[DataMemberAttribute()]
		public Byte UtilizaBalanca { get; set; }
		[DataMemberAttribute()]
        public Byte PreVendaInformarCliente { get; set; }
        [DataMemberAttribute()]
        public Byte PreVendaInformarVendedor { get; set; }
		[DataMemberAttribute()]
		public Byte PreVendaAlertarEstoqueNegativo { get; set; }
        [DataMemberAttribute()]
        public Byte PreVendaUtilizarLocalLote { get; set; }
        [DataMemberAttribute()]
        public string Balanca_CodigoBarras_Identificador { get; set; }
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
		public Byte PermiteTrocaTabPreco { get; set; }
		[DataMemberAttribute()]
		public Byte LimiteDescontoEmPercentual { get; set; }
		[DataMemberAttribute()]
		public Byte SugerirDescontoPorcentagem { get; set; }
		/// <summary>
		/// These copy counts are UInt16, so they range from 0, the unset value, to 65535.
		/// </summary>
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
