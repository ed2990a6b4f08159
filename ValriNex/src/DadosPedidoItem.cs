/*
 * Data contract for a DadosPedidoItem record, serialized member by member under the property names
 * through data contract attributes, so renaming a property changes the contract. Amounts,
 * quantities, bases and most dates are carried as strings, so their numeric format is set by
 * whoever fills them. Rates and many other values are unsigned 16-bit integers or one-byte values,
 * and some indicators are Char. Nested contracts and four arrays attach related records to the
 * item. With no IsRequired settings, members missing on input keep their defaults: zero, '\0' or
 * null.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosPedidoItem
    {
        /// <summary>
        /// Nested contract that is null when absent on input, so readers must check it before use.
        /// </summary>
        [DataMember]
        public DadosIndice RegIndice { get; set; }
        [DataMember]
        public PosicaoProdutoServico PosicaoProdutoServico { get; set; }
        /// <summary>
        /// Quantities are strings, so this contract does no parsing, rounding or range check on
        /// them.
        /// </summary>
        [DataMember]
        public string QuantidadeVenda { get; set; }
        [DataMember]
        public string QuantidadeEquivalente { get; set; }
        /// <summary>
        /// The V8 suffix is shared with ValorAcrescimoPrecoVendaV8 and
        /// ValorLimiteDescontoAprovadoV8. CasasDecimaisVlrUnitario is a separate byte member, and
        /// nothing here applies it to these strings.
        /// </summary>
        [DataMember]
        public string ValorUnitarioV8 { get; set; }
        [DataMember]
        public string DescontoUnitarioV8 { get; set; }
        [DataMember]
        public string IPIUnitario { get; set; }
        [DataMember]
        public string ValorIPI { get; set; }
        [DataMember]
        public string ValorIRRF { get; set; }
        [DataMember]
        public string ValorPISRetido { get; set; }
        [DataMember]
        public string ValorCOFINSRetido { get; set; }
        [DataMember]
        public string ValorCSLLRetido { get; set; }
        [DataMember]
        public string ValorINSS { get; set; }
        [DataMember]
        public string ValorAcrescimoPrecoVendaV8 { get; set; }
        [DataMember]
        public string ValorISSRetido { get; set; }
        [DataMember]
        public string ValorFinalVenda { get; set; }
        [DataMember]
        public string QuantidadeEntregue { get; set; }
        [DataMember]
        public string QuantidadeLiberada { get; set; }
        [DataMember]
        public string QuantidadeVolumes { get; set; }
        [DataMember]
        public string QuantidadeProgramada { get; set; }
        [DataMember]
        public string QuantidadeRomaneio { get; set; }
        [DataMember]
        public string ValorICMS { get; set; }
        [DataMember]
        public string ValorFCP { get; set; }
        [DataMember]
        public string ValorICMSSUFRAMA { get; set; }
        [DataMember]
        public string ValorICMSST { get; set; }
        [DataMember]
        public string ValorFCPST { get; set; }
        [DataMember]
        public string BCICMSPautado { get; set; }
        [DataMember]
        public string BCICMSSTPautado { get; set; }
        [DataMember]
        public string PercentualRedBCICMSOperInterna { get; set; }
        [DataMember]
        public string PercentualRedAcreBaseCalculoICMS { get; set; }
        [DataMember]
        public string ValorLimiteDescontoAprovadoV8 { get; set; }
        /// <summary>
        /// Only PonteiroTaxaConversao among this class's Ponteiro members is 64-bit. The other four
        /// are 16-bit, so they hold only 0–65535.
        /// </summary>
        [DataMember]
        public UInt64 PonteiroTaxaConversao { get; set; }
        [DataMember]
        public UInt16 PonteiroTabelaPrecos { get; set; }
        [DataMember]
        public UInt16 PonteiroUnMedidaVenda { get; set; }
        [DataMember]
        public UInt16 PonteiroUnMedidaEquivalente { get; set; }
        [DataMember]
        public UInt16 PonteiroCFOP { get; set; }
        /// <summary>
        /// Unlike the string amounts, this is an unsigned 16-bit integer with whole values 0–65535.
        /// DescontoEmPercentual further down is a separate byte member.
        /// </summary>
        [DataMember]
        public UInt16 PercentualDescontoUnitario { get; set; }
        [DataMember]
        public string DataPedidoCompra { get; set; }
        /// <summary>
        /// Rates from here to ReducaoBCIPI are unsigned 16-bit integers (0–65535), and this
        /// contract stores no scale or decimal count for them.
        /// </summary>
        [DataMember]
        public UInt16 AliquotaICMS_ISS { get; set; }
        [DataMember]
        public UInt16 AliquotaFCP { get; set; }
        [DataMember]
        public UInt16 AliquotaICMSST { get; set; }
        [DataMember]
        public UInt16 AliquotaFCPST { get; set; }
        [DataMember]
        public UInt16 ReducaoBaseCalculoSST { get; set; }
        [DataMember]
        public UInt16 AcrescimoBaseCalculoSST { get; set; }
        [DataMember]
        public UInt16 AliquotaIRRF { get; set; }
        [DataMember]
        public UInt16 AliquotaPISRetido { get; set; }
        [DataMember]
        public UInt16 AliquotaCOFINSRetido { get; set; }
        [DataMember]
        public UInt16 AliquotaCSLLRetido { get; set; }
        [DataMember]
        public UInt16 AliquotaINSS { get; set; }
        [DataMember]
        public UInt16 AliquotaISSRetido { get; set; }
        [DataMember]
        public UInt16 ReducaoBCIPI { get; set; }
        /// <summary>
        /// DataEntrega and DataPedidoCompra are strings, while DataHoraCancelamento is an unsigned
        /// 64-bit number, so the two kinds of date are encoded differently.
        /// </summary>
        [DataMember]
        public string DataEntrega { get; set; }
        [DataMember]
        public UInt64 DataHoraCancelamento { get; set; }
        [DataMember]
        public UInt16 UsuarioCancelou { get; set; }
        [DataMember]
        public string Complemento { get; set; }
        [DataMember]
        public string NumeroPedidoCompra { get; set; }
        [DataMember]
        public string NumeroOrdemCompra { get; set; }
        [DataMember]
        public string CodigoTributacaoIPI { get; set; }
        /// <summary>
        /// These one-byte members accept any value from 0 to 255; the contract does not restrict
        /// them to particular values.
        /// </summary>
        [DataMember]
        public Byte DescontoEmPercentual { get; set; }
        [DataMember]
        public Byte Reservar { get; set; }
        [DataMember]
        public Byte LivreDeCobranca { get; set; }
        [DataMember]
        public Byte ItemCancelado { get; set; }
        [DataMember]
        public Byte ItemProduto { get; set; }
        [DataMember]
        public Byte CasasDecimaisVlrUnitario { get; set; }
        [DataMember]
        public Byte ItemFaturado { get; set; }
        [DataMember]
        public Byte IPIUnitarioEmValor { get; set; }
        [DataMember]
        public Byte Kit { get; set; }
        [DataMember]
        public Byte PermiteAlterarComposicao { get; set; }
        [DataMember]
        public Byte IRRFAgenciaPropaganda { get; set; }
        [DataMember]
        public Byte IntegrarNoEstoque { get; set; }
        [DataMember]
        public Byte SituacaoTributariaParaSugestaoNF { get; set; }
        [DataMember]
        public Byte PercRedAcrBCICMSAcrescimo { get; set; }
        [DataMember]
        public Byte AcrescimoPrecoVendaEmModoPercentual { get; set; }
        [DataMember]
        public Byte AcrescimoPrecoVendaEmModoAcrescimo { get; set; }
        [DataMember]
        public string CodSituacaoTributariaICMS { get; set; }
        /// <summary>
        /// _nItemPed is serialized under that exact name, leading underscore included.
        /// </summary>
        [DataMember]
        public string _nItemPed { get; set; }
        /// <summary>
        /// CodigoKit here is a byte, while DadosKit.CodigoKit is 16-bit, so a kit code above 255
        /// cannot be copied into this member unchanged.
        /// </summary>
        [DataMember]
        public Byte CodigoKit { get; set; }
        /// <summary>
        /// Char indicator that stays '\0' when not supplied.
        /// </summary>
        [DataMember]
        public Char ForaMunicipioSedeEmpresa { get; set; }
        [DataMember]
        public string BCPIS { get; set; }
        [DataMember]
        public string ValorPIS { get; set; }
        [DataMember]
        public string FatorIncidenciaPIS { get; set; }
        /// <summary>
        /// The PIS and COFINS groups mirror each other, except that this PIS indicator is a Char
        /// while FatorIncidenciaCOFINSValorPercentual is a byte.
        /// </summary>
        [DataMember]
        public Char FatorIncidenciaPISValorPercentual { get; set; }
        [DataMember]
        public Byte CSTPIS { get; set; }
        [DataMember]
        public string BCCOFINS { get; set; }
        [DataMember]
        public string ValorCOFINS { get; set; }
        [DataMember]
        public string FatorIncidenciaCOFINS { get; set; }
        [DataMember]
        public Byte FatorIncidenciaCOFINSValorPercentual { get; set; }
        [DataMember]
        public Byte CSTCOFINS { get; set; }
        [DataMember]
        public string CodigoProprioItem { get; set; }
        /// <summary>
        /// Product and service suggested taxes are separate nested contracts, and either may be
        /// null.
        /// </summary>
        [DataMember]
        public DadosImpostosProduto ImpostosSugeridosProduto { get; set; }
        [DataMember]
        public DadosImpostosServico ImpostosSugeridosServico { get; set; }
        /// <summary>
        /// Each of the four arrays may be null or empty, so readers must handle both cases before
        /// iterating.
        /// </summary>
        [DataMember]
        public DadosPedidoItemLiberacao[] ListaLiberacao { get; set; }
        [DataMember]
        public DadosPedidoItemComposicao[] ListaComposicao { get; set; }
        [DataMember]
        public DadosHistoricoMoeda[] ListaHistoricoMoeda { get; set; }
        [DataMember]
        public DadosRateioContaEmpresarial[] ListaRateioEmpresarial { get; set; }
    }
}
