/*
 * Declares the WCF data contracts that carry configuration, cash-register, user, fiscal-document,
 * synchronization and payment-total data between service and client, with no behavior beyond
 * property storage. Configuration nests: DadosMestreNFe holds an array of per-branch
 * DadosMestreNFeFilial, and each of those holds three DadosMestreNFeFilialContingencia instances.
 * Filter classes carry query criteria, and the result classes come either alone or wrapped in a
 * Lista array. Many classes derive from ChaveSegurancaMember and inherit whatever it declares.
 * Amounts travel as String and timestamps as UInt64, so any parsing or arithmetic is left to the
 * code that reads them.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Runtime.Serialization;

namespace ValriNex
{
    /// <summary>
    /// Only properties marked [DataMember] are serialized, under their property names, so renaming
    /// a property changes the wire name the other side must match. Because no Order is given, the
    /// serializer sorts members alphabetically, so reordering them in source does not change the
    /// payload.
    /// </summary>
    [DataContract]
    public class DadosMestreNFeFilialContingencia
    {
        [DataMember]
        public string MensagemContingencia { get; set; }

        /// <summary>
        /// UInt16 limits the count to 0 through 65535, and the class applies no minimum. A value of
        /// zero passes through unchanged.
        /// </summary>
        [DataMember]
        public UInt16 TentativasParaContingencia { get; set; }

        /// <summary>
        /// The class does not fix the unit of this interval. It stores whatever number the sender
        /// supplies.
        /// </summary>
        [DataMember]
        public UInt16 IntervaloEntreAsTentativas { get; set; }

        /// <summary>
        /// The flags here are Byte rather than Boolean, so any value from 0 to 255 can be sent, and
        /// the class does not narrow it.
        /// </summary>
        [DataMember]
        public Byte HabilitarEmissaoContigencia { get; set; }

        [DataMember]
        public Byte TipoContigenciaForcar { get; set; }

        /// <summary>
        /// A char array rather than a single Char, so it can carry several type codes at once, or
        /// be null or empty. Each of those is a distinct state after serialization.
        /// </summary>
        [DataMember]
        public char[] TipoContigencia { get; set; }
    }
    /// <summary>
    /// Holds one branch's contingency settings as three independent instances, one per property
    /// below. Any of them can be null, and none shares data with the others.
    /// </summary>
    public class DadosMestreNFeFilial
    {
        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public DadosMestreNFeFilialContingencia ContingenciaNFe { get; set; }

        [DataMember]
        public DadosMestreNFeFilialContingencia ContingenciaNFCe { get; set; }

        [DataMember]
        public DadosMestreNFeFilialContingencia ContingenciaMDFe { get; set; }
    }

    /// <summary>
    /// Inherits the ChaveSegurancaMember members in addition to its own. With
    /// DataContractSerializer, members of the base class come before those of the derived class in
    /// the serialized order.
    /// </summary>
    public class DadosMestreNFe : ChaveSegurancaMember
    {
        [DataMember]
        public Byte TipoAmbiente { get; set; }

        [DataMember]
        public UInt16 DiasManterCopiaErros { get; set; }

        [DataMember]
        public UInt16 DiasManterCopiaEnvio { get; set; }

        /// <summary>
        /// These timestamps are strings, unlike the UInt64 timestamps in the caixa classes. Code
        /// that compares them with those values must convert them first.
        /// </summary>
        [DataMember]
        public String UltimaTransmissaoFaturamento { get; set; }

        [DataMember]
        public String UltimaVerificacaoBloqueio { get; set; }

        [DataMember]
        public String Bloqueio { get; set; }

        [DataMember]
        public String BloqueioFaturamento { get; set; }

        [DataMember]
        public String BloqueioComercialWK { get; set; }

        /// <summary>
        /// The array is not keyed, so finding a branch means scanning for its PonteiroFilial.
        /// Nothing here prevents two entries with the same pointer, or a null element.
        /// </summary>
        [DataMember]
        public DadosMestreNFeFilial[] MestreFilial { get; set; }
    }
    [DataContractAttribute]
    public class DadosFiliaisAtivas
    {
        [DataMember]
        public UInt64 PonteiroUsuario { get; set; }

        [DataMember]
        public UInt64 PonteiroFilialCabecalho { get; set; }

        /// <summary>
        /// A char array, so the active branches arrive as characters that the reader must
        /// interpret. Null and empty are both possible.
        /// </summary>
        [DataMember]
        public Char[] FiliaisAtivas { get; set; }
    }

    /// <summary>
    /// Fields of one cash-register session: opening, closing and the last ping of the sale screen
    /// as UInt64 values, plus the users and operators involved.
    /// </summary>
    [DataContract]
    public class DadosCaixaControle : ChaveSegurancaMember
    {
        [DataMember]
        public UInt64 DmcMovimentoCaixa { get; set; }

        [DataMember]
        public UInt64 DataHoraAberturaCaixa { get; set; }

        [DataMember]
        public UInt64 DataHoraFechamentoCaixa { get; set; }

        [DataMember]
        public UInt64 DataHoraPingTelaVenda { get; set; }

        [DataMember]
        public Byte TipoMovimentoCaixa { get; set; }

        /// <summary>
        /// As a Byte this count holds only 0 to 255. An increment from 255 in the default unchecked
        /// context yields 0.
        /// </summary>
        [DataMember]
        public Byte QuantidadeGravacoes { get; set; }

        /// <summary>
        /// User and operator pointers here are UInt16, while DadosUsuario.Ponteiro is UInt64.
        /// Copying 70000 across with an unchecked cast stores 4464, because 70000 minus 65536 is
        /// 4464.
        /// </summary>
        [DataMember]
        public UInt16 PonteiroUsuarioAberturaCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroOperadorAberturaCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroUsuarioFechamentoCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroOperadorFechamentoCaixa { get; set; }

        [DataMember]
        public UInt16 SessaoCaixa { get; set; }
    }
    /// <summary>
    /// Commercial parameters with no base class, unlike most request types here. The monetary
    /// thresholds are strings and the options are Byte flags.
    /// </summary>
    [DataContractAttribute]
    public class DadosMestreComercial
    {
        [DataMember]
        public String ValorTitulosEmAtrasoParaBloqueioNF { get; set; }

        [DataMember]
        public String ValorMinimoEmissaoNF { get; set; }

        [DataMember]
        public UInt16 DiasTitulosEmAtraso { get; set; }

        /// <summary>
        /// NomeCampoInfoExtras1 through 5 share numbering with UtilizarPedidoInfoExtras1 through 5
        /// further down. The class does not tie each name to its flag, so keeping the indexes
        /// aligned is up to the code that fills them.
        /// </summary>
        [DataMember]
        public String NomeCampoInfoExtras1 { get; set; }

        [DataMember]
        public String NomeCampoInfoExtras2 { get; set; }

        [DataMember]
        public String NomeCampoInfoExtras3 { get; set; }

        [DataMember]
        public String NomeCampoInfoExtras4 { get; set; }

        [DataMember]
        public String NomeCampoInfoExtras5 { get; set; }

        [DataMember]
        public Byte ConsiderarValorKitFaturamento { get; set; }

        [DataMember]
        public Byte AlterarValoresComposicaoKit { get; set; }

        [DataMember]
        public Byte BloqueiaNFPorCredito { get; set; }

        [DataMember]
        public Byte BloqueiaNFPorTitulosEmAtraso { get; set; }

        [DataMember]
        public Byte HouverTitulosEmAtraso { get; set; }

        [DataMember]
        public Byte HouverSaldoChequeDevolvidoNaoCompensado { get; set; }

        [DataMember]
        public Byte ConsiderarEmpresasGrupo { get; set; }

        [DataMember]
        public Byte ConsiderarFiliaisEmpresa { get; set; }

        [DataMember]
        public Byte DiminuirValorPedidosLimiteCredito { get; set; }

        [DataMember]
        public Byte CalcularRateioFretePorPesoLiquido { get; set; }

        [DataMember]
        public Byte CalcularRateioSeguroPorPesoLiquido { get; set; }

        [DataMember]
        public Byte CalcularRateioDespAcessoriasPorPesoLiquido { get; set; }

        [DataMember]
        public Byte FormatacaoParcelas { get; set; }

        [DataMember]
        public Byte MostrarParcelaQuandoUnica { get; set; }

        [DataMember]
        public Byte IncluirParcelasDadosAdicionais { get; set; }

        [DataMember]
        public Byte ListarApenasMovRepresentante { get; set; }

        [DataMember]
        public Byte ListarApenasMovVendedor { get; set; }

        [DataMember]
        public Byte ImpedirCancelamentoNFSeTitulosBaixadosFN { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoExtras1 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoExtras2 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoExtras3 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoExtras4 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoExtras5 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoComplementar1 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoComplementar2 { get; set; }

        [DataMember]
        public Byte UtilizarPedidoInfoComplementar3 { get; set; }
    }
    /// <summary>
    /// A user record whose Ponteiro is UInt64, a wider type than the UInt16 user pointers used in
    /// the caixa classes.
    /// </summary>
    [DataContractAttribute]
    public class DadosUsuario
    {
        [DataMember]
        public UInt64 Ponteiro { get; set; }

        [DataMember]
        public String Nome { get; set; }

        [DataMember]
        public String Apelido { get; set; }

        [DataMember]
        public String Senha { get; set; }

        [DataMember]
        public Byte TestarEnter { get; set; }

        [DataMember]
        public Byte UsuarioSupervisor { get; set; }

        /// <summary>
        /// Vendedor and representante pointers are UInt16, so they hold at most 65535.
        /// </summary>
        [DataMember]
        public UInt16 PonteiroVendedor { get; set; }

        [DataMember]
        public UInt16 PonteiroRepresentante { get; set; }
    }
    /// <summary>
    /// Query criteria for users. PonteiroFilial is UInt64 here, while the caixa and NF-e classes
    /// use UInt16 for the same kind of pointer.
    /// </summary>
    [DataContractAttribute]
    public class DadosUsuarioFiltro : ChaveSegurancaMember
    {
        [DataMember]
        public String Apelido { get; set; }
        [DataMember]
        public UInt64 PonteiroFilial { get; set; }
        [DataMember]
        public Int32 ModuloAcesso { get; set; }
        /// <summary>
        /// The include-deleted, supervisors-only and full-access filters are Char, but
        /// TrazerUsuariosInativos is Boolean. Callers set each one according to its own type.
        /// </summary>
        [DataMember]
        public Char TrazerUsuariosExcluidos { get; set; }
        [DataMember]
        public Boolean TrazerUsuariosInativos { get; set; }
        [DataMember]
        public Char TrazerSomenteUsuariosSupervisores { get; set; }
        [DataMember]
        public Char TrazerUsuariosComAcessoTotalModulos { get; set; }
    }
    /// <summary>
    /// One payment-method total for a cash closing. The amount is text, and the pointer selects the
    /// payment form.
    /// </summary>
    [DataContractAttribute]
    public class DadosFechamentoCaixaPagamento
    {
        [DataMember]
        public String Valor { get; set; }

        [DataMember]
        public UInt16 PonteiroFormaPagamento { get; set; }
    }
    /// <summary>
    /// The full closing of a cash session: the opening balance and the totals as strings, the
    /// opening and closing users, and a per-payment breakdown.
    /// </summary>
    [DataContractAttribute]
    public class DadosFechamentoCaixa : ChaveSegurancaMember
    {
        /// <summary>
        /// Posicao is UInt64 here, while DadosNF_NFe.Posicao is a signed Int64.
        /// </summary>
        [DataMember]
        public UInt64 Posicao { get; set; }

        [DataMember]
        public String AberturaCaixa { get; set; }

        [DataMember]
        public String TotalSuprimento { get; set; }

        [DataMember]
        public String TotalSangria { get; set; }

        [DataMember]
        public String TotalSangriaCheque { get; set; }

        [DataMember]
        public String TotalVenda { get; set; }

        [DataMember]
        public UInt16 PonteiroCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public UInt64 DataHoraAbertura { get; set; }

        [DataMember]
        public UInt16 PonteiroUsuarioAbertura { get; set; }

        [DataMember]
        public UInt16 PonteiroOperadorAbertura { get; set; }

        [DataMember]
        public UInt64 DataHoraFechamento { get; set; }

        [DataMember]
        public UInt16 PonteiroUsuarioFechamento { get; set; }

        [DataMember]
        public UInt16 PonteiroOperadorFechamento { get; set; }

        [DataMember]
        public UInt16 SessaoCaixa { get; set; }

        /// <summary>
        /// Nothing checks that these entries add up to TotalVenda. The array can be null, empty, or
        /// contain the same PonteiroFormaPagamento more than once.
        /// </summary>
        [DataMember]
        public DadosFechamentoCaixaPagamento[] ListaPagamento { get; set; }
    }

    /// <summary>
    /// Selects movements by time range, cash register, session, branch and type. The class does not
    /// require DataHoraInicial to be earlier than DataHoraFinal.
    /// </summary>
    [DataContractAttribute]
    public class DadosCaixaMovimentoFiltro : ChaveSegurancaMember
    {
        [DataMember]
        public UInt64 DataHoraInicial { get; set; }

        [DataMember]
        public UInt64 DataHoraFinal { get; set; }

        [DataMember]
        public UInt16 PonteiroCaixa { get; set; }

        [DataMember]
        public UInt16 SessaoCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public Byte TipoMovimento { get; set; }

        /// <summary>
        /// KeyTotalizacao is a Byte here but a UInt16 in DadosValorFormaPagamentoFiltro. Values
        /// above 255 fit only in the latter.
        /// </summary>
        [DataMember]
        public Byte KeyTotalizacao { get; set; }
    }

    /// <summary>
    /// A single cash movement. Chave is UInt64, while the register, branch, user and operator
    /// pointers are UInt16.
    /// </summary>
    [DataContractAttribute]
    public class DadosCaixaMovimento
    {
        [DataMember]
        public UInt64 DataHoraMovimento { get; set; }

        [DataMember]
        public String Valor { get; set; }

        [DataMember]
        public UInt64 Chave { get; set; }

        [DataMember]
        public UInt16 PonteiroCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public UInt16 PonteiroUsuario { get; set; }

        [DataMember]
        public UInt16 PonteiroOperador { get; set; }

        [DataMember]
        public Byte TipoMovimento { get; set; }

        [DataMember]
        public UInt16 SessaoCaixa { get; set; }
    }
    /// <summary>
    /// A result wrapper, so the whole list travels with the inherited ChaveSegurancaMember members.
    /// </summary>
    [DataContractAttribute]
    public class DadosListaCaixaMovimento : ChaveSegurancaMember
    {
        [DataMember]
        public DadosCaixaMovimento[] Lista { get; set; }
    }
    /// <summary>
    /// The wrappers from here on carry a single value or list in their own contract, and none
    /// inherits ChaveSegurancaMember.
    /// </summary>
    [DataContractAttribute]
    public class DadosListaNomesArquivos
    {
        [DataMember]
        public String[] Lista { get; set; }
    }
    [DataContractAttribute]
    public class DadosExisteArquivo
    {
        [DataMember]
        public Boolean Existe { get; set; }
    }

    /// <summary>
    /// The session number is UInt64, while the SessaoCaixa fields elsewhere are UInt16. Any value
    /// above 65535 does not fit them without loss.
    /// </summary>
    [DataContractAttribute]
    public class DadosGeraNumeroSessao
    {
        [DataMember]
        public UInt64 NumeroSessao { get; set; }
    }
    /// <summary>
    /// Used four times in DadosNF_NFe, once for each kind of fiscal event status.
    /// </summary>
    [DataContractAttribute]
    public class DadosStatusNFe
    {
        /// <summary>
        /// Protocolo is signed Int64, so negative values can be carried, and the class does not
        /// restrict them.
        /// </summary>
        [DataMember]
        public Int64 Protocolo { get; set; }

        /// <summary>
        /// The lowercase name is also the wire name, because DataMember gives no explicit Name.
        /// </summary>
        [DataMember]
        public UInt64 dataHora { get; set; }
    }

    /// <summary>
    /// One fiscal document with its content, its event statuses, and a series of Char markers for
    /// the processing steps.
    /// </summary>
    [DataContractAttribute]
    public class DadosNF_NFe
    {
        /// <summary>
        /// Both the XML and the PDF are char arrays, so the PDF travels as characters rather than
        /// as a byte array.
        /// </summary>
        [DataMember]
        public char[] XmlNFe { get; set; }

        [DataMember]
        public char[] PDF { get; set; }

        [DataMember]
        public Int64 Posicao { get; set; }

        [DataMember]
        public ChaveNFEStatus ChaveNfe { get; set; }

        /// <summary>
        /// Each status is a separate DadosStatusNFe reference. An event that has not occurred can
        /// leave it null.
        /// </summary>
        [DataMember]
        public DadosStatusNFe StatusAutorizacao { get; set; }

        [DataMember]
        public DadosStatusNFe StatusCancelamento { get; set; }

        [DataMember]
        public DadosStatusNFe StatusInutilizacao  { get; set; }

        [DataMember]
        public DadosStatusNFe StatusEPEC { get; set; }

        [DataMember]
        public String Valor { get; set; }

        [DataMember]
        public Int64 idLote { get; set; }

        [DataMember]
        public UInt64 PonteiroComercial { get; set; }

        [DataMember]
        public UInt64 PonteiroSessao { get; set; }

        /// <summary>
        /// PonteiroCaixa is UInt64 here but UInt16 in the caixa classes. Copying from this class
        /// into those needs a range check, or it truncates above 65535.
        /// </summary>
        [DataMember]
        public UInt64 PonteiroCaixa { get; set; }

        /// <summary>
        /// cStat is a plain Int32, and the class does not limit it to any set of codes.
        /// </summary>
        [DataMember]
        public Int32 cStat { get; set; }

        [DataMember]
        public UInt64 DataHoraInclusao { get; set; }

        [DataMember]
        public String DataEmissaoNFe { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public UInt16 PonteiroUsuario { get; set; }

        [DataMember]
        public UInt16 Versao { get; set; }

        [DataMember]
        public String Emitente { get; set; }

        [DataMember]
        public String Destinatario { get; set; }

        [DataMember]
        public String Base { get; set; }

        /// <summary>
        /// tpAmb is a Char, while DadosMestreNFe.TipoAmbiente is a Byte. Comparing the two needs an
        /// explicit conversion between a character and a number.
        /// </summary>
        [DataMember]
        public Char tpAmb { get; set; }

        [DataMember]
        public Char tpEmis { get; set; }

        /// <summary>
        /// Each ControleExecucao property is one Char marker for one step. Nothing enforces the
        /// order in which steps are marked, or any link between them.
        /// </summary>
        [DataMember]
        public Char ControleExecucaoAssinar { get; set; }

        [DataMember]
        public Char ControleExecucaoValidar { get; set; }

        [DataMember]
        public Char ControleExecucaoTransmitirLote { get; set; }

        [DataMember]
        public Char ControleExecucaoTimeoutTransmitirLote { get; set; }

        [DataMember]
        public Char ControleExecucaoConsultarRecibo { get; set; }

        [DataMember]
        public Char ControleExecucaoImprimir { get; set; }

        [DataMember]
        public Char ControleExecucaoGerarPDF { get; set; }

        [DataMember]
        public Char ControleExecucaoGuardar { get; set; }

        [DataMember]
        public Char ControleExecucaoDistribuir { get; set; }

        [DataMember]
        public Char ControleExecucaoDistribuirCancelamento { get; set; }

        [DataMember]
        public Char ControleExecucaoDistribuirCCe { get; set; }

        [DataMember]
        public Char ControleExecucaoDevolver { get; set; }

        [DataMember]
        public Char ControleExecucaoEnviadoPortalWK_Aut { get; set; }

        [DataMember]
        public Char ControleExecucaoEnviadoPortalWK_Can { get; set; }

        [DataMember]
        public Char ControleExecucaoEnviadoPortalWK_EvtCCe { get; set; }

        [DataMember]
        public Char ControleExecucaoEnviadoPortalWK_Inu { get; set; }

        [DataMember]
        public Char ControleExecucaoGerarPDFCancelamento { get; set; }

        [DataMember]
        public Char ControleExecucaoEPEC { get; set; }

        [DataMember]
        public Char ControleExecucaoEnviarNFCe { get; set; }

        /// <summary>
        /// The Falha markers are separate from the Imprimir, GerarPDF and GerarPDFCancelamento
        /// markers above, so one step can carry both a step marker and a failure marker.
        /// </summary>
        [DataMember]
        public Char ControleExecucaoFalhaImprimir { get; set; }

        [DataMember]
        public Char ControleExecucaoFalhaGerarPDF { get; set; }

        [DataMember]
        public Char ControleExecucaoFalhaGerarPDFCancelamento { get; set; }

        [DataMember]
        public Char GerouCCe { get; set; }

        [DataMember]
        public Char SincronizadoBaseCentral { get; set; }
    }
    /// <summary>
    /// The list travels together with the inherited ChaveSegurancaMember members.
    /// </summary>
    [DataContractAttribute]
    public class DadosListaNF_NFe : ChaveSegurancaMember
    {
        [DataMember]
        public DadosNF_NFe[] Lista { get; set; }
    }
    /// <summary>
    /// Holds one UInt64 timestamp per synchronized data area, plus the cash register they refer to.
    /// </summary>
    [DataContractAttribute]
    public class DadosInfoSincronizacao : ChaveSegurancaMember
    {
        [DataMember]
        public UInt64 DataHoraUltimoMovimento { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoBaseCentral { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoMestre { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoFilial { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoUsuario { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoEstadoMunicipio { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoFormaCondicaoPagamento { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoProdutoServico { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoCliente { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoNaturezaOperacao { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoAtalho { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoTabelaPreco { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoDocumento { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoOperacaoComercial { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoVendedor { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoUnidadeMedida { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoCaixa { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoPlanoPeriodoContabil { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoPromocaoCondicionada { get; set; }

        [DataMember]
        public UInt64 DataHoraAtualizacaoECF { get; set; }

        /// <summary>
        /// PonteiroCaixa is UInt64 here, matching DadosNF_NFe rather than the UInt16 of the caixa
        /// classes.
        /// </summary>
        [DataMember]
        public UInt64 PonteiroCaixa { get; set; }

        /// <summary>
        /// A UInt64 field that gives 64 independent bits. The class assigns no meaning to any bit.
        /// </summary>
        [DataMember]
        public UInt64 FlagsAtualizacao { get; set; }
    }
    /// <summary>
    /// Selects payment totals. It adds MeioPagamento and an NFCe Byte flag to the same time,
    /// register, session and branch criteria used by DadosCaixaMovimentoFiltro.
    /// </summary>
    [DataContractAttribute]
    public class DadosValorFormaPagamentoFiltro : ChaveSegurancaMember
    {
        [DataMember]
        public UInt64 DataHoraInicial { get; set; }

        [DataMember]
        public UInt64 DataHoraFinal { get; set; }

        [DataMember]
        public UInt16 PonteiroCaixa { get; set; }

        [DataMember]
        public UInt16 SessaoCaixa  { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        /// <summary>
        /// Typed as MeioPagamentoEnum, so only values of that enum can be assigned without a cast.
        /// </summary>
        [DataMember]
        public MeioPagamentoEnum MeioPagamento { get; set; }

        [DataMember]
        public Byte NFCe { get; set; }

        [DataMember]
        public UInt16 KeyTotalizacao { get; set; }
    }
    [DataContractAttribute]
    public class DadosValorFormaPagamento
    {
        /// <summary>
        /// The amount paid travels as text, so summing several entries needs parsing first.
        /// </summary>
        [DataMember]
        public String ValorPago { get; set; }

        [DataMember]
        public UInt64 DataHoraMovimento { get; set; }

        [DataMember]
        public UInt16 PonteiroCaixa { get; set; }

        [DataMember]
        public UInt16 PonteiroFilial { get; set; }

        [DataMember]
        public MeioPagamentoEnum MeioPagamento { get; set; }

        [DataMember]
        public UInt16 PonteiroFormaPagamento { get; set; }
    }
    /// <summary>
    /// Carries two independent arrays. The class does not require them to have the same length, or
    /// any order that links an entry in one to an entry in the other.
    /// </summary>
    [DataContractAttribute]
    public class DadosValorFormaPagamentoLista
    {
        [DataMember]
        public DadosValorFormaPagamento[] Lista { get; set; }

        [DataMember]
        public UInt64[] ListaPonteirosNFCe { get; set; }
    }
}
