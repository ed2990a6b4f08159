/*
 * Declares the serializable data contracts for order filters, order baixa items and requests,
 * installments, commercial-authorization history, commissions and document discounts, all
 * exchanged through DataContractSerializer. Only properties marked DataMember are written, each
 * under its own property name, so renaming a property changes the message format that existing
 * clients expect. DadosPedidoFiltro, DadosInfoBaixaPedido and DadosListaBaixaPedido derive from
 * ChaveSegurancaMember, and DadosBaixaPedido items travel inside DadosListaBaixaPedido.Lista.
 * Amounts, quantities and most dates are strings, keys are ulong or ushort, and switches are byte,
 * and these classes do no conversion or validation.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    /// <summary>
    /// With no Name or Namespace on the attribute, the contract takes the class name and a
    /// namespace built from the CLR namespace ValriNex, so renaming or moving the class changes the
    /// wire contract; with no Order, members are written alphabetically, after the members
    /// inherited from ChaveSegurancaMember.
    /// </summary>
    [DataContract()]
    public class DadosPedidoFiltro : ChaveSegurancaMember
    {
        
		/// <summary>
		/// Each Inicial/Final pair is sent as two independent strings; this class neither parses
		/// them nor checks that the lower bound is not above the upper one.
		/// </summary>
		[DataMember()]
		public string ValorInicial { get; set; }
        
		[DataMember()]
		public string ValorFinal { get; set; }
        
		/// <summary>
		/// Nested contract: if the incoming message omits it, the property stays null, so readers
		/// must check it before dereferencing.
		/// </summary>
		[DataMember()]
		public DadosInfoExtra InfoExtra { get; set; }
        
		[DataMember()]
		public string DataGeracaoPedidoIndustriaInicial { get; set; }
        
		[DataMember()]
		public string DataGeracaoPedidoIndustriaFinal { get; set; }
        
		/// <summary>
		/// A numeric member missing from the incoming message keeps its default of 0, so a received
		/// 0 cannot be told apart from an omitted one.
		/// </summary>
		[DataMember()]
		public ulong PonteiroProduto { get; set; }
        
		[DataMember()]
		public ulong PonteiroServico { get; set; }
        
		[DataMember()]
		public ulong PonteiroCliente { get; set; }
        
		[DataMember()]
		public ulong PonteiroRepresentante { get; set; }
        
		[DataMember()]
		public ulong ContaClassificacao { get; set; }
        
		[DataMember()]
		public ulong ChaveCompostaInicial { get; set; }
        
		[DataMember()]
		public ulong ChaveCompostaFinal { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneioInicial { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneioFinal { get; set; }
        
		[DataMember()]
		public ulong ChaveOrcamentoInicial { get; set; }
        
		[DataMember()]
		public ulong ChaveOrcamentoFinal { get; set; }
        
		[DataMember()]
		public ulong ChaveOrcamentoOrigem { get; set; }
        
		[DataMember()]
		public ulong ChaveNFOrigem { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneioOrigem { get; set; }
        
		[DataMember()]
		public ulong NSU { get; set; }
        
		[DataMember()]
		public ulong PosHeaderInfoPlus { get; set; }
        
		/// <summary>
		/// The member name on the wire is exactly DalteRelrencial, so its spelling must be kept as
		/// is for existing senders and receivers to match.
		/// </summary>
		[DataMember()]
		public ulong DalteRelrencial { get; set; }
        
		[DataMember()]
		public ulong PonteiroFluxoPedido { get; set; }
        
		[DataMember()]
		public ulong PonteiroProcessoPedido { get; set; }
        
		[DataMember()]
		public ulong PonteiroSituacaoPedido { get; set; }
        
		[DataMember()]
		public ulong PonteiroUltSituacaoApontadaPedido { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneioIgnorar { get; set; }
        
		[DataMember()]
		public ulong SituacaoPedidoLeituraPedidos { get; set; }
        
		[DataMember()]
		public string DataCancelamentoInicial { get; set; }
        
		[DataMember()]
		public string DataCancelamentoFinal { get; set; }
        
		[DataMember()]
		public string DataLiberacaoInicial { get; set; }
        
		[DataMember()]
		public string DataLiberacaoFinal { get; set; }
        
		[DataMember()]
		public string DataEntregaInicial { get; set; }
        
		[DataMember()]
		public string DataEntregaFinal { get; set; }
        
		[DataMember()]
		public string DataEntregaLeituraPedidos { get; set; }
        
		[DataMember()]
		public string DataInicial { get; set; }
        
		[DataMember()]
		public string DataFinal { get; set; }
        
		[DataMember()]
		public string DataInicialLeituraPedidos { get; set; }
        
		[DataMember()]
		public string DataFinalLeituraPedidos { get; set; }
        
		/// <summary>
		/// Unlike the string date members above, this timestamp is a ulong, so it needs different
		/// handling from the Data...Inicial/Final strings.
		/// </summary>
		[DataMember()]
		public ulong DataHoraUltimaAlteracao { get; set; }
        
		/// <summary>
		/// ushort members range from 0 to 65535; assigning from a wider type needs an explicit
		/// cast, and in an unchecked context 65536 becomes 0.
		/// </summary>
		[DataMember()]
		public ushort PonteiroFilial { get; set; }
        
		[DataMember()]
		public ushort PonteiroVendedor { get; set; }
        
		[DataMember()]
		public ushort PonteiroItemGrade1 { get; set; }
        
		[DataMember()]
		public ushort PonteiroItemGrade2 { get; set; }
        
		[DataMember()]
		public ushort PonteiroItemGrade3 { get; set; }
        
		[DataMember()]
		public ushort PonteiroUnicoCFOP { get; set; }
        
		[DataMember()]
		public ushort PonteiroUnicoSitServico { get; set; }
        
		[DataMember()]
		public ushort QuantidadeClientes { get; set; }
        
		[DataMember()]
		public ushort PonteiroCategoria1 { get; set; }
        
		[DataMember()]
		public ushort PonteiroCategoria2 { get; set; }
        
		[DataMember()]
		public ushort PonteiroCategoria3 { get; set; }
        
		[DataMember()]
		public ushort StatusAutorizacaoComercial { get; set; }
        
		[DataMember()]
		public ushort StatusProducao { get; set; }
        
		[DataMember()]
		public ushort StatusGeracaoPedidoIndustria { get; set; }
        
		[DataMember()]
		public ushort StatusRascunho { get; set; }
        
		[DataMember()]
		public ushort PonteiroMotorista { get; set; }
        
		[DataMember()]
		public string CodigoProprioPedidoInicial { get; set; }
        
		[DataMember()]
		public string CodigoProprioPedidoFinal { get; set; }
        
		[DataMember()]
		public string CodigoOrcamento { get; set; }
        
		[DataMember()]
		public string PlacaVeiculo { get; set; }
        
		[DataMember()]
		public string OrdemCompraCliente { get; set; }
        
		[DataMember()]
		public string NumeroLote { get; set; }
        
		[DataMember()]
		public string Volume { get; set; }
        
		[DataMember()]
		public string Beneficiario { get; set; }
        
		/// <summary>
		/// These switches are bytes, not bools, so any value from 0 to 255 deserializes; what a
		/// nonzero value selects is left to the code that reads the filter.
		/// </summary>
		[DataMember()]
		public byte PedidoFaturado { get; set; }
        
		[DataMember()]
		public byte PedidoParcialmenteFaturado { get; set; }
        
		[DataMember()]
		public byte PedidoAtendido { get; set; }
        
		[DataMember()]
		public byte PedidoParcialmenteAtendido { get; set; }
        
		[DataMember()]
		public byte PedidoPendente { get; set; }
        
		[DataMember()]
		public byte PedidoCancelado { get; set; }
        
		[DataMember()]
		public byte PedidoBloqueado { get; set; }
        
		[DataMember()]
		public byte PedidoEmAnalise { get; set; }
        
		[DataMember()]
		public byte PedidoExcluido { get; set; }
        
		[DataMember()]
		public byte OrigemComercial { get; set; }
        
		[DataMember()]
		public byte OrigemWeb { get; set; }
        
		[DataMember()]
		public byte OrigemWebService { get; set; }
        
		[DataMember()]
		public byte OrigemImportacao { get; set; }
        
		[DataMember()]
		public byte OrigemOrcamento { get; set; }
        
		[DataMember()]
		public byte ApenasPedidoComProduto { get; set; }
        
		[DataMember()]
		public byte ApenasPedidoComServico { get; set; }
        
		[DataMember()]
		public byte PedidoImpresso { get; set; }
        
		[DataMember()]
		public byte PedidoAImprimir { get; set; }
        
		[DataMember()]
		public byte ListarGradesSubordinadas { get; set; }
        
		[DataMember()]
		public byte SituacaoPedidoApontada { get; set; }
        
		[DataMember()]
		public byte SomenteOperacoesPresenciaisParaNFCe { get; set; }
        
		[DataMember()]
		public byte IntegracaoPendente { get; set; }
        
		[DataMember()]
		public byte IntegracaoIntegrado { get; set; }
        
		[DataMember()]
		public byte PedidosParaProducao { get; set; }
        
		[DataMember()]
		public byte FiltroRomaneioTipoDocumento { get; set; }
        
		[DataMember()]
		public byte IgnorarVerificacaoFiliaisAtivas { get; set; }
        
		/// <summary>
		/// An omitted list stays null, while a list sent with no items arrives as an empty array,
		/// so code that iterates these arrays has to allow for both.
		/// </summary>
		[DataMember()]
		public ulong[] ListaCliente { get; set; }
        
		[DataMember()]
		public ulong[] ListaVendedor { get; set; }
        
		[DataMember()]
		public ulong[] ListaRepresentante { get; set; }
        
		[DataMember()]
		public ulong[] ListaTransportadora { get; set; }
        
		[DataMember()]
		public ulong[] ListaPonteiroCFOP { get; set; }
        
		[DataMember()]
		public ulong[] ListaPonteiroSitServico { get; set; }
        
		[DataMember()]
		public ulong[] ListaCategoria1 { get; set; }
        
		[DataMember()]
		public ulong[] ListaCategoria2 { get; set; }
        
		[DataMember()]
		public ulong[] ListaCategoria3 { get; set; }
        
		[DataMember()]
		public ulong[] ListaUsuarioGravou { get; set; }
    }

    /// <summary>
    /// Holds the billing, print and romaneio keys plus the redo switches for a baixa request; like
    /// the filter, it inherits ChaveSegurancaMember's members, which are serialized before its own.
    /// </summary>
    [DataContract()]
    public class DadosInfoBaixaPedido : ChaveSegurancaMember
    {
        
		[DataMember()]
		public ulong ChaveFaturamentoGravada { get; set; }
        
		[DataMember()]
		public ulong DataHoraGravacaoNF { get; set; }
        
		[DataMember()]
		public ulong ChaveNFImpressa { get; set; }
        
		[DataMember()]
		public ulong DataHoraImpressaoNF { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneio { get; set; }
        
		[DataMember()]
		public ulong PonteiroCaixa { get; set; }
        
		/// <summary>
		/// Byte switches and module bytes, 0 to 255 each; an omitted one reads as 0.
		/// </summary>
		[DataMember()]
		public byte CancelamentoNF { get; set; }
        
		[DataMember()]
		public byte ModuloChaveFaturamento { get; set; }
        
		[DataMember()]
		public byte ModuloChaveImpressa { get; set; }
        
		[DataMember()]
		public byte RomaneioPossuiDadosLiberacao { get; set; }
        
		[DataMember()]
		public byte RefazerPreBaixa { get; set; }
        
		[DataMember()]
		public byte RefazerReservas { get; set; }
    }

    /// <summary>
    /// One item of a baixa; it does not derive from ChaveSegurancaMember, so when items are sent in
    /// DadosListaBaixaPedido the inherited members appear once for the whole batch instead of once
    /// per item.
    /// </summary>
    [DataContract()]
    public class DadosBaixaPedido
    {
        
		/// <summary>
		/// Quantities and the unit value are strings; any number format, such as the decimal
		/// separator, is fixed by whoever builds and parses them, not by this class.
		/// </summary>
		[DataMember()]
		public string QtdBaixar { get; set; }
        
		[DataMember()]
		public string QtdProgramada { get; set; }
        
		[DataMember()]
		public string PIUnitaria { get; set; }
        
		[DataMember()]
		public ulong ChavePedido { get; set; }
        
		[DataMember()]
		public ulong ChaveRomaneio { get; set; }
        
		[DataMember()]
		public ulong OrigemLiberacao { get; set; }
        
		[DataMember()]
		public ulong ChaveApontamento { get; set; }
        
		[DataMember()]
		public ulong PonteiroLoteES { get; set; }
        
		[DataMember()]
		public ulong PonteiroVolumeES { get; set; }
        
		[DataMember()]
		public ulong PonteiroForLote { get; set; }
        
		[DataMember()]
		public ulong PonteiroCliEPTETPE { get; set; }
        
		[DataMember()]
		public ulong PonteiroForEPTETPE { get; set; }
        
		[DataMember()]
		public ulong PonteiroControleFCI { get; set; }
        
		[DataMember()]
		public ushort PonteiroLocalES { get; set; }
        
		[DataMember()]
		public ushort PonteiroLocalTransferenciaES { get; set; }
        
		/// <summary>
		/// The only signed member of this type, ranging from -32768 to 32767; an omitted value
		/// reads as 0, which cannot be told apart from an index of 0.
		/// </summary>
		[DataMember()]
		public short IdxItemPedido { get; set; }
        
		[DataMember()]
		public byte TipoProducao { get; set; }
        
		[DataMember()]
		public byte TipoEstoque { get; set; }
        
		[DataMember()]
		public byte TipoEstoqueTransf { get; set; }
        
		[DataMember()]
		public byte ConteudoImportado { get; set; }
        
		/// <summary>
		/// Byte switches for this item; values from 0 to 255 are accepted, and absent ones arrive
		/// as 0.
		/// </summary>
		[DataMember()]
		public byte SomenteConsistencia { get; set; }
        
		[DataMember()]
		public byte EhEstornoLiberacao { get; set; }
        
		[DataMember()]
		public byte RemoverVinculoRomaneio { get; set; }
        
		[DataMember()]
		public ulong PonteiroFornecedorClienteOrigem { get; set; }
        
		[DataMember()]
		public ulong PonteiroDocumentoMovOrigem { get; set; }
        
		[DataMember()]
		public byte CSTOrigem { get; set; }
    }
    
    [DataContract()]
    public class DadosListaBaixaPedido : ChaveSegurancaMember
    {
        
		/// <summary>
		/// Null when the element is absent and empty when sent without items; in both cases the
		/// batch holds no DadosBaixaPedido entries.
		/// </summary>
		[DataMember()]
		public DadosBaixaPedido[] Lista { get; set; }
    }

    /// <summary>
    /// A single installment with its card-payment strings; it has no base class, so it carries none
    /// of the ChaveSegurancaMember members itself.
    /// </summary>
    [DataContract()]
    public class DadosPedidoFatura
    {
        
		[DataMember()]
		public string ValorParcela { get; set; }
        
		[DataMember()]
		public string ValorDescontoCondicional { get; set; }
        
		[DataMember()]
		public string DataVencimento { get; set; }
        
		[DataMember()]
		public string DataValidadeDescCondicional { get; set; }
        
		/// <summary>
		/// Day count, percentage and payment-form pointer are ushort, limited to 0 to 65535; no
		/// scaling or range check is applied here.
		/// </summary>
		[DataMember()]
		public ushort QtdDiasDescontoCondicional { get; set; }
        
		[DataMember()]
		public ushort PercentualDescontoCondicional { get; set; }
        
		[DataMember()]
		public ushort PonteiroFormaPagamento { get; set; }
        
		[DataMember()]
		public string Observacao { get; set; }
        
		/// <summary>
		/// A byte limits the installment number to 0 to 255, so a 256th installment cannot be
		/// represented, and an unchecked cast from int 256 gives 0.
		/// </summary>
		[DataMember()]
		public byte NumeroParcela { get; set; }
        
		[DataMember()]
		public byte PonteiroTipoVencimento { get; set; }
        
		[DataMember()]
		public byte DescontoCondicionalEmValor { get; set; }
        
		[DataMember()]
		public byte ParcelaICMSST { get; set; }
        
		[DataMember()]
		public string NumeroCV { get; set; }
        
		[DataMember()]
		public string TID { get; set; }
        
		/// <summary>
		/// Same member name as DadosPedidoFiltro.NSU but typed string here, so values moving
		/// between the two need an explicit conversion.
		/// </summary>
		[DataMember()]
		public string NSU { get; set; }
        
		[DataMember()]
		public string Autorizacao { get; set; }
        
		[DataMember()]
		public string Rede { get; set; }
        
		[DataMember()]
		public string Administradora { get; set; }
    }

    /// <summary>
    /// One authorization entry: who acted, when, with which status byte, and an optional note.
    /// </summary>
    [DataContract()]
    public class DadosHistoricoAutorizacaoComercial
    {
        
		[DataMember()]
		public ushort PonteiroUsuario { get; set; }
        
		/// <summary>
		/// The timestamp is a ulong rather than a string date, matching DataHoraUltimaAlteracao in
		/// the filter.
		/// </summary>
		[DataMember()]
		public ulong DataHora { get; set; }
        
		[DataMember()]
		public byte StatusAutorizacao { get; set; }
        
		[DataMember()]
		public byte UsuarioFinal { get; set; }
        
		[DataMember()]
		public string Observacao { get; set; }
    }

    /// <summary>
    /// Commission data for one salesperson or representative, with separate receipt and billing
    /// figures.
    /// </summary>
    [DataContract()]
    public class DadosVendedorRepresentante
    {
        
		[DataMember()]
		public string ValorComissaoRecebimento { get; set; }
        
		[DataMember()]
		public string ValorComissaoFaturamento { get; set; }
        
		[DataMember()]
		public string BCComissaoRecebimento { get; set; }
        
		[DataMember()]
		public string BCComissaoFaturamento { get; set; }
        
		[DataMember()]
		public ulong PonteiroVendedorRepresentante { get; set; }
        
		/// <summary>
		/// The percentages are integers while the amounts and bases are strings; this class does
		/// not derive one from the other, so keeping them in step is up to the code that fills
		/// them.
		/// </summary>
		[DataMember()]
		public ushort PercentualComissaoRecebimento { get; set; }
        
		[DataMember()]
		public ushort PercentualComissaoFaturamento { get; set; }
    }

    /// <summary>
    /// Holds a discount as both a value and a percentage, together with a switch byte; nothing here
    /// keeps the value, the percentage and ValorTotalLiquido consistent with each other.
    /// </summary>
    [DataContract()]
    public class DadosDocumentoDesconto
    {
        
		[DataMember()]
		public string ValorDesconto { get; set; }
        
		[DataMember()]
		public string ValorTotalLiquido { get; set; }
        
		[DataMember()]
		public ushort PercDesconto { get; set; }
        
		[DataMember()]
		public byte DescontoEmPercentual { get; set; }
    }
}
