/*
 * Declares data-contract holder types plus one static check that compares a string with a constant
 * key. Each contract type has only public members and no logic, so no parsing, rounding, range
 * check or consistency rule runs here. Objects nest by reference: NFPagamentoForma holds arrays of
 * NFIndiceParcelaPagamento, NFTEF and NFCheque; NFParcela holds DFAdiantamento entries; NFCeStatus
 * holds NFeMensagem entries and two ChaveNFEStatus objects; NFCeRateio holds NFRateioGerencial
 * entries; NFCeKit holds a PosicaoProdutoServico. No DataMember sets Name or Order, so each
 * member's declared name is its wire name and DataContractSerializer orders members
 * alphabetically. Renaming a member therefore changes the serialized form, but reordering
 * declarations does not.
 */
using System;

namespace ValriNex {

  /// <summary>
  /// Spreads one identifier over three unsigned integers, two UInt64 and one UInt32. The type
  /// neither joins nor checks the parts. NFCeStatus uses it twice, for ChaveNFe and
  /// ChaveCFeSATCancelamento.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class ChaveNFEStatus {

    [System.Runtime.Serialization.DataMember]
    public UInt64 nNFe1 { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt64 nNFe2 { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt32 nNFe3 { get; set; }
  }

  /// <summary>
  /// DataContractSerializer does not run constructors, and these auto-properties have no
  /// initializers. An element missing from the input therefore leaves its member at the type
  /// default: null for the two strings, '\0' for IndicadorIntermediador and 0 for
  /// PonteiroIntermediador.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class CEIntermediador {

    [System.Runtime.Serialization.DataMember]
    public String IdentificacaoIntermediador { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Char IndicadorIntermediador { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroIntermediador { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String CNPJIntermediador { get; set; }
  }

  /// <summary>
  /// Carries no DataContract attribute, so it only holds a constant and a static comparison. A key
  /// value that must travel on the wire goes in ChaveSegurancaMember instead.
  /// </summary>
  public class ChaveSeguranca {

    /// <summary>
    /// Because this is a public const, each assembly that reads it gets the value copied in at
    /// compile time. Changing it requires rebuilding those assemblies too.
    /// </summary>
    public const String CHAVE_SEGURANCA = "00000000-0000-0000-0000-000000000000";
    
    /// <summary>
    /// Returns true only when String.CompareTo gives 0, meaning the argument sorts equal to
    /// CHAVE_SEGURANCA. CompareTo uses the current culture, so equality here is culture-aware
    /// rather than ordinal. For a null argument CompareTo returns a positive value, so null yields
    /// false and does not throw.
    /// </summary>
    public static Boolean EhChaveSegurancaValida(
      String sChaveSeguranca
    ) {
      return CHAVE_SEGURANCA.CompareTo(sChaveSeguranca) == 0;
    }
  }

  /// <summary>
  /// Wraps the key string in a contract so it can be serialized. Its value can be passed to
  /// ChaveSeguranca.EhChaveSegurancaValida, which is false for null.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class ChaveSegurancaMember {

    [System.Runtime.Serialization.DataMember]
    public String ChaveSeguranca { get; set; }
  }

  /// <summary>
  /// ChaveNF is a public field, not a property. DataContractSerializer serializes fields marked
  /// DataMember just like properties, so the wire shape is the same either way.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class ChavesAcumuloIRRFNFPS {

    [System.Runtime.Serialization.DataMember]
    public Int32 ChaveNF;
  }

  /// <summary>
  /// Has the same single member as ChavesAcumuloIRRFNFPS, but the class name sets a different
  /// data-contract name. A serialized instance of one therefore does not deserialize as the other
  /// at the root.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class ChavesAcumuloINSSNFPS {

    [System.Runtime.Serialization.DataMember]
    public Int32 ChaveNF;
  }

  /// <summary>
  /// Four UInt32 identifiers, read by NFCeKit.PosicaoProduto. These values cannot be null, so 0
  /// cannot be told apart from an element that was missing.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class PosicaoProdutoServico {
    [System.Runtime.Serialization.DataMember]
    public UInt32 Id { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt32 IdItemGrade1 { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 IdItemGrade2 { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 IdItemGrade3 { get; set; }
  }

  /// <summary>
  /// PonteiroFilial is unsigned, while Ponteiro and Posicao are signed Int32, so only the latter
  /// two can carry negative values. Instances travel in NFParcela.Adiantamentos.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class DFAdiantamento {

    /// <summary>
    /// Month and year share one UInt16, so any packing used must fit 0 to 65535.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public UInt16 MesAno { get; set; }

    /// <summary>
    /// Amounts are carried as text exactly as given; nothing here parses them, so no rounding or
    /// culture-specific decimal handling happens in this type.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public String Valor { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String ValorAberto { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroFilial { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Int32 Ponteiro { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Int32 Posicao { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Char Tipo { get; set; }
  }
  
  /// <summary>
  /// Date parts come in two forms: Vencimento and Pagamento are strings, while Mes, Periodo and Ano
  /// are numbers. Any Byte from 0 to 255 is accepted for Mes and Periodo, and any UInt16 for Ano.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class GNREFNPS {

    [System.Runtime.Serialization.DataMember]
    public String Valor { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt32 CodigoReceita { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 CodigoProdutoGNRE { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Vencimento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Pagamento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroNaturezaOperacao { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Convenio { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte Periodo { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte Mes { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 Ano { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoGNRE { get; set; }
  }

  /// <summary>
  /// Points to a municipality with a UInt16 and keeps address parts as strings. Text such as CEP
  /// keeps any leading zeros that a numeric type would drop.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class LocalPrestacaoServicoNFPS {

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroMunicipio { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Endereco { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Complemento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Bairro { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String CEP { get; set; }

    /// <summary>
    /// The lowercase first letter is part of the wire name, so renaming this member to match its
    /// neighbours changes the serialized element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public String cNumero { get; set; }
  }

  /// <summary>
  /// Quantity and both discount forms are strings, and the value and percentage discounts sit side
  /// by side with nothing here choosing between them. CasasDecimais is a Char, not a number.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFCeKit {
    
    [System.Runtime.Serialization.DataMember]
    public String Quantidade { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String DescontoTotalValor { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DescontoTotalPercentual { get; set; }
    
    /// <summary>
    /// Holds a reference to a nested PosicaoProdutoServico; it stays null after deserialization
    /// when the element is absent.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public PosicaoProdutoServico PosicaoProduto { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 CodigoKit { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Char CasasDecimais { get; set; }
  }

  [System.Runtime.Serialization.DataContract]
  public class NFCePedido {
    
    /// <summary>
    /// Signed Int32, unlike most pointer-style members here, which are unsigned.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Int32 ChavePedido { get; set; }
  }

  /// <summary>
  /// PonteiroFilial here is UInt16, while DFAdiantamento.PonteiroFilial is UInt32. A value above
  /// 65535 taken from there would not fit here without truncation.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFCeRateio {
    
    [System.Runtime.Serialization.DataMember]
    public String Valor { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Quantidade { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroContaEmpresarial { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroFilial { get; set; }

    /// <summary>
    /// Nested management splits with the same string Valor and Quantidade. Nothing here enforces
    /// that their values add up to this object's totals.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public NFRateioGerencial[] Gerenciais { get; set; }
  }

  /// <summary>
  /// Records state as separate Boolean flags, not one enum, so any combination can be represented.
  /// For example, NFeAutorizada and NFeCancelada can both be true, and nothing here keeps the flags
  /// mutually exclusive.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFCeStatus {

    /// <summary>
    /// Null after deserialization when the element is absent, so readers need a null check before
    /// iterating.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public NFeMensagem[] Mensagens { get; set; }

    [System.Runtime.Serialization.DataMember]
    public ChaveNFEStatus ChaveNFe { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public ChaveNFEStatus ChaveCFeSATCancelamento { get; set; }
    
    /// <summary>
    /// Date-times here are plain UInt64 values, not DateTime. Their encoding is a convention
    /// between whoever writes and reads them, and 0 is the value when absent.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public UInt64 DataHoraCFeSATCancelamento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt64 DataHoraAutorizacaoEPEC { get; set; }
    
    /// <summary>
    /// The emission and cancellation session numbers are both UInt32 and are independent of each
    /// other.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public UInt32 NumeroSessaoSATEmissao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 NumeroSessaoSATCancelamento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt64 DataHoraEntradaContingencia { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String URL { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ProtocoloAutorizacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ProtocoloCancelamentoInutilizacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ProtocoloAutorizacaoEPEC { get; set; }
    
    /// <summary>
    /// A single Char code; its allowed values are not constrained by this type.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Char TipoEmissaoNFe { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeAutorizada { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeDenegada { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeRejeitada { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeCancelada { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeInutilizada { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeDistribuida { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeImpressa { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeGerouPDF { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Boolean NFeEnviadaPortalWK { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean NFeAutorizadaEPEC { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean AutorizacaoNFeSolicitada { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean CancelamentoNFeSolicitado { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean CancelamentoNFeRejeitado { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean InutilizacaoNFeSolicitada { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Boolean InutilizacaoNFeRejeitada { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String JustificativaContingencia { get; set; }
  }

  /// <summary>
  /// Status is UInt16 and DataHoraMensagem is a UInt64, in the same raw integer form as the
  /// timestamps in NFCeStatus.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFeMensagem {

    [System.Runtime.Serialization.DataMember]
    public UInt16 Status { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt64 DataHoraMensagem { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Descricao { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Comentario { get; set; }
  }

  /// <summary>
  /// Money and dates are strings. Days and percentage are UInt16, so they hold whole numbers from 0
  /// to 65535 only, and any scaling is a convention outside this type. DescontoCondicionalEmValor
  /// and ParcelaICMSST are Bytes, so any value from 0 to 255 round-trips, not just 0 and 1.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFParcela {

    [System.Runtime.Serialization.DataMember]
    public String ValorRecebido { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorDescontoCondicional { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorParcela { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataVencimento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataValidadeDescontoCondicional { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 QuantidadeDiasDescontoCondicional { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 PercentualDescontoCondicional { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroFormaPagamento { get; set; }

    /// <summary>
    /// A Byte, so instalment numbers above 255 cannot be stored.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Byte NumeroParcela { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte PonteiroTipoVencimento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte DescontoCondicionalEmValor { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte ParcelaICMSST { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Observacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NumeroCV { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String TID { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NSU { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Autorizacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Rede { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Administradora { get; set; }

    /// <summary>
    /// Nested advances; null when absent after deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public DFAdiantamento[] Adiantamentos { get; set; }
  }

  /// <summary>
  /// TipoPessoa, SemNumero and EhExterior are Bytes rather than Booleans. Numbers and phone parts
  /// are strings, so formatting and leading zeros pass through unchanged.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFDadosCliente {

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroMunicipio { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CpfCnpjIDEstrangeiro { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String NomeCliente { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String CEP { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Endereco { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Numero { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Complemento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Bairro { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Telefone { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DDD { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Email { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoPessoa { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte SemNumero { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte EhExterior { get; set; }
  }

  /// <summary>
  /// IndiceParcela is a signed Int16, so negative values such as -1 can be carried. The received
  /// value is text.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFIndiceParcelaPagamento {
    
    [System.Runtime.Serialization.DataMember]
    public String ValorRecebidoParcela { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Int16 IndiceParcela { get; set; }
  }

  [System.Runtime.Serialization.DataContract]
  public class NFMensagemInformada {

    [System.Runtime.Serialization.DataMember]
    public String Mensagem { get; set; }
    
    /// <summary>
    /// A plain Boolean beside the message text.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Boolean IntegrarCampoObservacaoMTFiscal { get; set; }
  }

  /// <summary>
  /// The most deeply nested contract: one payment form holds three independent arrays of instalment
  /// indexes, TEF records and cheques. Any of them can be null after deserialization when its
  /// element is missing. The enum members are serialized through MeioPagamentoEnum and TipoTEFEnum.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFPagamentoForma {

    [System.Runtime.Serialization.DataMember]
    public String ValorPago { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String ValorTroco { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroFormaPagamento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte IndicadorEntrada { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte PagamentoCancelado { get; set; }

    [System.Runtime.Serialization.DataMember]
    public MeioPagamentoEnum MeioPagamento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public TipoTEFEnum TipoTEF { get; set; }

    /// <summary>
    /// A Byte flag kept separately from the Cheques array. Nothing here ties the flag to whether
    /// that array is empty or null.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Byte PossuiDadosCheque { get; set; }

    [System.Runtime.Serialization.DataMember]
    public NFIndiceParcelaPagamento[] IndicesParcelasPagamentos { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public NFTEF[] TEFs { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public NFCheque[] Cheques { get; set; }
  }

  /// <summary>
  /// NumeroIdentificacao is a signed Int64. Amounts, dates and times are strings, and the four
  /// receipt members are string arrays of any length, including null.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFTEF {

    [System.Runtime.Serialization.DataMember]
    public String ValorTotal { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorOriginal { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorTroco { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorDesconto { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Int64 NumeroIdentificacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataComprovante { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String HoraComprovante { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataPreDatado { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String RedeAdquirente { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NSU { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CodigoAutenticacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CodigoAutorizacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CodigoControle { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String NomeCartaoAdministradora { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String IdFilaIntegrador { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String ControlePagamentoIntegrador { get; set; }

    /// <summary>
    /// Signed Int16, so negative counts are representable.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Int16 QuantidadeParcelas { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte Comando { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte InterfaceTEF { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte TipoTransacao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte TipoFinanciamento { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoOperacaoPayGo { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoCartaoPayGo { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoFinanciamentoPayGo { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte SituacaoTEF { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte FlagModuloTef { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public Byte StatusConfirmacao { get; set; }

    /// <summary>
    /// A single Char, kept apart from the four string arrays that follow.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Char ViasComprovante { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String[] ViasUnicas { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String[] CuponsReduzidos { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String[] ViasClientes { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String[] ViasEstabelecimentos { get; set; }
  }

  /// <summary>
  /// DDDTelefone is a numeric UInt16 while Telefone is text. Bank, agency, account and cheque
  /// numbers are strings, so any leading zeros are preserved.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFCheque {

    [System.Runtime.Serialization.DataMember]
    public String ValorRecebido { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 NumeroSerie { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataEmissao { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DataVencimento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 DDDTelefone { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CodigoBanco { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NumeroAgencia { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NumeroConta { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String NumeroCheque { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String CpfCnpj { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Telefone { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String DigitoAgencia { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String DigitoConta { get; set; }

    [System.Runtime.Serialization.DataMember]
    public Byte TipoPessoa { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Mensagem { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String NomeTitular { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String NomeFavorecido { get; set; }

    [System.Runtime.Serialization.DataMember]
    public UInt16 PonteiroUsuario { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String DataRetirada { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String HoraRetirada { get; set; }

    /// <summary>
    /// A Byte rather than a Boolean, like the other flag-style members in these contracts.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Byte Retirado { get; set; }
  }

  /// <summary>
  /// Same Valor, Quantidade and PonteiroContaEmpresarial shape as NFCeRateio, plus a second UInt32
  /// pointer. Every member name, including PonteiroDalteRelrencial, is the wire name exactly as
  /// written.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class NFRateioGerencial {
    
    [System.Runtime.Serialization.DataMember]
    public String Valor { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String Quantidade { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroContaEmpresarial { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroDalteRelrencial { get; set; }
  }

  /// <summary>
  /// Commission values and bases are strings, and percentages are UInt16 whole numbers. Nothing
  /// here derives a value from a base and a percentage, so the fields can disagree.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class VendedorRepresentante {

    [System.Runtime.Serialization.DataMember]
    public String ValorComissaoRecebimento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String ValorComissaoFaturamento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String BCComissaoRecebimento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public String BCComissaoFaturamento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt32 PonteiroVendedorRepresentante { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 PercentualComissaoRecebimento { get; set; }
    
    [System.Runtime.Serialization.DataMember]
    public UInt16 PercentualComissaoFaturamento { get; set; }
  }
}
