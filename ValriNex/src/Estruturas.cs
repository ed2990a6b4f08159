/*
 * Declares two serializable data contracts that describe one NFCe line item. NFCeItem holds the
 * line's quantity, price, totals and tax fields, and it can reference a product part
 * (NFCeItemProduto), the service part declared here (NFCeItemServico) and an array of NFCeRateio.
 * Nothing here makes the product and service parts exclusive. Only members marked DataMember are
 * serialized, each under its own property name because no Name is given, so renaming a property
 * changes the contract. Neither class contains any logic, parsing or cross-field validation.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{  
	/// <summary>
	/// Holds the service-specific values of a line item. Its members have no Order, so
	/// DataContractSerializer writes them in alphabetical order rather than declaration order.
	/// </summary>
	[DataContract]
	public class NFCeItemServico
	{
		/// <summary>
		/// Detalhes and QuantidadeDetalhes are set separately, and nothing keeps the count equal to
		/// the array length. If the element is absent from the input, Detalhes is null after
		/// deserialization.
		/// </summary>
		[DataMember]
		public ItemServicoDetalhes[] Detalhes { get; set; }
		
		[DataMember]
		public DFImpostosServico ImpostosSugeridos { get; set; }

		/// <summary>
		/// PonteiroServico and lPonteiroServico are separate members with different integer types.
		/// A value above Int32.MaxValue fits here but not in lPonteiroServico, and nothing copies
		/// one into the other.
		/// </summary>
		[DataMember]
		public uint PonteiroServico { get; set; }

		[DataMember]
		public ushort PonteiroSituacaoServico { get; set; }

		[DataMember]
		public ushort AliquotaISS { get; set; }

		/// <summary>
		/// Amounts in these classes are strings, so no numeric conversion or rounding happens here.
		/// The text format is whatever the code filling them writes, and any arithmetic must parse
		/// them first.
		/// </summary>
		[DataMember]
		public String ValorISS { get; set; }

		[DataMember]
		public PisCofinsItem Pis { get; set; }

		[DataMember]
		public PisCofinsItem COFINS { get; set; }

		[DataMember]
		public String ComplementoServico { get; set; }

		[DataMember]
		public String CodigoTributacaoISS { get; set; }

		[DataMember]
		public String ValorUnitarioServico { get; set; }

		[DataMember]
		public String DescontoUnitarioServico { get; set; }

		[DataMember]
		public String ValorIRRF { get; set; }

		[DataMember]
		public String ValorBCINSS { get; set; }

		[DataMember]
		public String ValorReducaoBCINSS { get; set; }

		[DataMember]
		public String ValorINSS { get; set; }

		[DataMember]
		public String ValorBCISS { get; set; }

		[DataMember]
		public String OutrasISS { get; set; }

		[DataMember]
		public String ValorTotalLiquido { get; set; }

		[DataMember]
		public String ValorTotalServico { get; set; }

		[DataMember]
		public String ValorISSRetido { get; set; }

		[DataMember]
		public String ValorPISRetido { get; set; }

		[DataMember]
		public String ValorCOFINSRetido { get; set; }

		[DataMember]
		public String ValorCSLLRetido { get; set; }

		[DataMember]
		public String ValorBC_IRRF { get; set; }

		[DataMember]
		public String ValorBCISSRetido { get; set; }

		[DataMember]
		public String ValorTotalAproximadoTributosItem { get; set; }

		[DataMember]
		public String TotalAproximadoTributosCadServ { get; set; }

		[DataMember]
		public String ValorTotalAproximadoTributosFederaisItem { get; set; }

		[DataMember]
		public String TotalAproximadoTributosFederaisCadServ { get; set; }

		[DataMember]
		public String ValorTotalAproximadoTributosMunicipaisItem { get; set; }

		[DataMember]
		public String TotalAproximadoTributosMunicipaisCadServ { get; set; }

		[DataMember]
		public String BCOutrosValores { get; set; }

		[DataMember]
		public String OutrosValores { get; set; }

		[DataMember]
		public String ValorDescontoProporcional { get; set; }

		[DataMember]
		public String ValorAcrescimoProporcional { get; set; }

		[DataMember]
		public String ValorFreteProporcional { get; set; }

		[DataMember]
		public String ValorSeguroProporcional { get; set; }

		[DataMember]
		public String ValorDespesasAcessoriasProporcional { get; set; }

		[DataMember]
		public String QuantidadeEquivalente { get; set; }

		[DataMember]
		public String ValorLimiteDescontoAprovadov8 { get; set; }

		/// <summary>
		/// An Int32 can hold negative values, unlike the uint PonteiroServico.
		/// </summary>
		[DataMember]
		public Int32 lPonteiroServico { get; set; }

		[DataMember]
		public Int32 CodigoReceitaPIS { get; set; }

		[DataMember]
		public Int32 CodigoReceitaCOFINS { get; set; }

		[DataMember]
		public Int32 CodigoReceitaCSLL { get; set; }

		[DataMember]
		public Int32 CodigoReceitaIRRF { get; set; }

		[DataMember]
		public Int32 CodigoServicoRPS { get; set; }

		[DataMember]
		public Int32 ContaContabilSPED { get; set; }

		[DataMember]
		public Int32 DalteRelrencialSPED { get; set; }

		[DataMember]
		public Int32 PtrNaturezaReceita { get; set; }

		[DataMember]
		public Int32 PtrEFDREINF { get; set; }

		[DataMember]
		public Int32 PonteiroTaxaConversao { get; set; }

		[DataMember]
		public ushort AliquotaIRRF { get; set; }

		[DataMember]
		public ushort AliquotaINSS { get; set; }

		[DataMember]
		public ushort AliquotaPISRetido { get; set; }

		[DataMember]
		public ushort AliquotaCOFINSRetido { get; set; }

		[DataMember]
		public ushort AliquotaCSLLRetido { get; set; }

		[DataMember]
		public ushort PercentualDesconto { get; set; }

		[DataMember]
		public ushort PonteiroTabelaPrecosServico { get; set; }

		[DataMember]
		public ushort QuantidadeRateioServico { get; set; }

		[DataMember]
		public ushort AliquotaISSRetido { get; set; }

		[DataMember]
		public ushort PercentualReducaoBCINSS { get; set; }

		[DataMember]
		public ushort PercentualReducaoBCISS { get; set; }

		[DataMember]
		public ushort QuantidadeDetalhes { get; set; }

		[DataMember]
		public ushort PonteiroTipoRecolhimento { get; set; }

		[DataMember]
		public ushort AliquotaOutrosValores { get; set; }

		[DataMember]
		public ushort PonteiroUnMedidaEquivalente { get; set; }

		/// <summary>
		/// Serialized under the contract name Type. As a ushort it only accepts 0 to 65535, so a
		/// larger or negative value in the input makes deserialization fail.
		/// </summary>
		[DataMember]
		public ushort Type { get; set; }

		[DataMember]
		public ushort QuantidadeNFsOrigem { get; set; }

		[DataMember]
		public byte PonteiroSitTribServico { get; set; }

		[DataMember]
		public byte QtdDeducoesINSS { get; set; }

		[DataMember]
		public byte QtdDeducoesISS { get; set; }

		[DataMember]
		public byte QtdDeducoesIRRF { get; set; }

		/// <summary>
		/// Members typed as char default to '\0' when they are absent from the serialized data.
		/// That default differs from any printable flag value that callers may compare against.
		/// </summary>
		[DataMember]
		public char IRRFAgenciaPropaganda { get; set; }

		[DataMember]
		public char ForaMunicipioSedeEmpresa { get; set; }

		[DataMember]
		public char PISNaoCumulativo { get; set; }

		[DataMember]
		public char COFINSNaoCumulativo { get; set; }

		[DataMember]
		public char NaturezaUtilizadaParaVenda { get; set; }

		[DataMember]
		public char CalcularValorAproximadoTributos { get; set; }

		[DataMember]
		public char TotalAproximadoTributosCadServEmValor { get; set; }

		[DataMember]
		public char TotalAproximadoTributosFederaisCadServEmValor { get; set; }

		[DataMember]
		public char TotalAproximadoTributosMunicipaisCadServEmValor { get; set; }

		[DataMember]
		public char ItemPromocao { get; set; }
	}


	/// <summary>
	/// Represents one line of the document. Its tax fields sit beside the nested ItemProduto and
	/// ItemServico parts, and the shown code never reconciles the two.
	/// </summary>
	[DataContract]
	public class NFCeItem
	{		
		[DataMember]
		public NFCeItemProduto ItemProduto { get; set; }

		[DataMember]
		public NFCeItemServico ItemServico { get; set; }

		/// <summary>
		/// May be null or empty after deserialization; code that reads it must handle both cases.
		/// </summary>
		[DataMember]
		public NFCeRateio[] Rateios { get; set; }

		[DataMember]
		public string Complemento { get; set; }

		[DataMember]
		public String BaseCalculoPIS { get; set; }

		[DataMember]
		public String ValorPIS { get; set; }

		[DataMember]
		public String BaseCalculoCOFINS { get; set; }

		[DataMember]
		public String ValorCOFINS { get; set; }

		[DataMember]
		public String ValorCOFINSST { get; set; }

		[DataMember]
		public String ValorPISST { get; set; }
		
		/// <summary>
		/// AliquotaICMS_ISS is an integer while the values derived from it are strings, so any
		/// scale applied to this number is not expressed in the type.
		/// </summary>
		[DataMember]
		public UInt16 AliquotaICMS_ISS { get; set; }

		[DataMember]
		public String ValorBCICMS_ISS { get; set; }

		[DataMember]
		public String ValorRedAcrUnitarioBCICMS_ISS { get; set; }

		[DataMember]
		public String PercRedAcrBCICMS_ISS { get; set; }

		/// <summary>
		/// Paired with PercRedAcrBCICMS_ISS. The flag and the percentage string are set
		/// independently, and nothing here enforces that they agree.
		/// </summary>
		[DataMember]
		public bool PercRedAcrBCICMS_ISSEhAcrescimo { get; set; }

		[DataMember]
		public String ValorICMS_ISS { get; set; }

		[DataMember]
		public UInt16 CSTPIS { get; set; }

		[DataMember]
		public UInt16 CSTCOFINS { get; set; }

		[DataMember]
		public String FatorIncidenciaCOFINS { get; set; }

		/// <summary>
		/// Paired with FatorIncidenciaCOFINS in the same way that FatorIncidenciaPISValorPercentual
		/// is paired with FatorIncidenciaPIS. Each bool is stored independently of its string.
		/// </summary>
		[DataMember]
		public bool FatorIncidenciaCOFINSValorPercentual { get; set; }

		[DataMember]
		public String FatorIncidenciaPIS { get; set; }

		[DataMember]
		public bool FatorIncidenciaPISValorPercentual { get; set; }

		[DataMember]
		public String ClassificacaoFiscal { get; set; }

		[DataMember]
		public Byte PonteiroSituacaoTributariaICMS { get; set; }

		[DataMember]
		public String Quantidade { get; set; }

		[DataMember]
		public String ValorUnitarioV8 { get; set; }

		[DataMember]
		public String ValorDescontoUnitarioV8 { get; set; }

		[DataMember]
		public UInt16 PonteiroTabelaPrecos { get; set; }

		[DataMember]
		public String ValorTotal { get; set; }

		[DataMember]
		public bool DescontoEmModoPercentual { get; set; }

		/// <summary>
		/// The Integrar members are bytes, not bools, so they can carry any value from 0 to 255.
		/// Only the consuming code gives those values meaning.
		/// </summary>
		[DataMember]
		public byte IntegrarNoEstoque { get; set; }

		[DataMember]
		public byte IntegrarNaContabilidade { get; set; }

		[DataMember]
		public byte IntegrarNoFinanceiro { get; set; }

		[DataMember]
		public byte IntegrarNaEscritaFiscal { get; set; }

		/// <summary>
		/// EhItemPromocao belongs to the line, while NFCeItemServico has its own ItemPromocao. The
		/// two are separate serialized members and are not synchronized.
		/// </summary>
		[DataMember]
		public char EhItemPromocao { get; set; }

		[DataMember]
		public char EhItemTroca { get; set; }

		[DataMember]
		public UInt16 PonteiroUnidadeMedida { get; set; }

		/// <summary>
		/// The proportional values appear both here and in NFCeItemServico under the same names.
		/// Each class serializes its own copy, so a change to one copy does not reach the other.
		/// </summary>
		[DataMember]
		public String ValorDescontoProporcional { get; set; }

		[DataMember]
		public String ValorAcrescimoProporcional { get; set; }

		[DataMember]
		public String ValorFreteProporcional { get; set; }

		[DataMember]
		public String ValorSeguroProporcional { get; set; }

		[DataMember]
		public String ValorDespesasAcessoriasProporcional { get; set; }

	}
}
