/*
 * A flat data contract with no behaviour: every value is stored exactly as assigned, and a data
 * contract serializer moves only the [DataMember] properties. Monetary amounts travel as strings,
 * identifiers and timestamps as unsigned integers, and status markers as bytes, so parsing, range
 * checks and consistency between related members are left to whoever fills or reads an instance.
 * Nested objects and arrays start as null and stay null when they are absent from the input. No
 * Order is set, so members serialize alphabetically: reordering the declarations below does not
 * change the output, but renaming a property does.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosPedido
    {
        /// <summary>
        /// Nested contracts default to null, and deserialization leaves them null when the element
        /// is missing, so a reader must test each one before touching its members.
        /// </summary>
        [DataMember] public string Observacoes { get; set; }
        [DataMember] public DadosIntermediador Intermediador { get; set; }
        [DataMember] public DadosVolume Volume { get; set; }
        [DataMember] public DadosInfoExtra InfoExtra { get; set; }
        /// <summary>
        /// The amounts from here to ValorCOFINS are strings, so assignment does no decimal parsing,
        /// rounding or sign check. Both "10,50" and "10.50" are accepted unchanged, and the totals
        /// below are not recomputed from their parts.
        /// </summary>
        [DataMember] public string ValorDescontoProduto { get; set; }
        [DataMember] public string ValorDescontoServico { get; set; }
        [DataMember] public string ValorFrete { get; set; }
        [DataMember] public string ValorSeguro { get; set; }
        [DataMember] public string ValorDespesasAcessorias { get; set; }
        [DataMember] public string ValorDesconto { get; set; }
        [DataMember] public string ValorAcrescimo { get; set; }
        [DataMember] public string ValorIPI { get; set; }
        [DataMember] public string ValorIRRF { get; set; }
        [DataMember] public string ValorPISRetido { get; set; }
        [DataMember] public string ValorCOFINSRetido { get; set; }
        [DataMember] public string ValorCSLLRetido { get; set; }
        [DataMember] public string ValorINSS { get; set; }
        [DataMember] public string ValorISSRetido { get; set; }
        [DataMember] public string ValorICMS { get; set; }
        [DataMember] public string ValorICMSST { get; set; }
        [DataMember] public string ValorFCP { get; set; }
        [DataMember] public string ValorFCPST { get; set; }
        [DataMember] public string ValorICMSSUFRAMA { get; set; }
        [DataMember] public string ValorTotalAPagar { get; set; }
        [DataMember] public string ValorTotalPedido { get; set; }
        [DataMember] public string ValorTotalLiberado { get; set; }
        [DataMember] public string ValorTotalAFaturar { get; set; }
        [DataMember] public string ValorTotalProdutos { get; set; }
        [DataMember] public string ValorTotalServicos { get; set; }
        [DataMember] public string ValorPIS { get; set; }
        [DataMember] public string ValorCOFINS { get; set; }
        /// <summary>
        /// From here on, the unsigned members default to 0 when missing, so after deserialization 0
        /// cannot be told apart from an unset value.
        /// </summary>
        [DataMember] public ulong Posicao { get; set; }
        [DataMember] public ulong ChaveComposta { get; set; }
        [DataMember] public ulong PonteiroCliente { get; set; }
        [DataMember] public ulong PonteiroClassificacao { get; set; }
        [DataMember] public ulong ChaveRomaneio { get; set; }
        [DataMember] public ulong QuemGerou { get; set; }
        /// <summary>
        /// This is declared ulong here, while DadosPedidoLight has a ushort PonteiroOPComerciais
        /// with different capitalisation. The two are separate member names on the wire, and
        /// copying this value across narrows it: 70000, for example, does not fit in ushort's
        /// 0..65535.
        /// </summary>
        [DataMember] public ulong PonteiroOpComerciais { get; set; }
        [DataMember] public ulong NSU { get; set; }
        [DataMember] public ulong PonteiroContato { get; set; }
        [DataMember] public ulong PonteiroVolume { get; set; }
        [DataMember] public ulong PonteiroClienteLocalEntrega { get; set; }
        [DataMember] public ulong PonteiroMunicipio { get; set; }
        /// <summary>
        /// Timestamps named DataHora are ulong, while plain dates such as
        /// DataGeracaoPedidosIndustria are strings, so the two kinds need different handling; the
        /// class fixes neither encoding.
        /// </summary>
        [DataMember] public ulong DataHoraLiberacaoFaturamento { get; set; }
        [DataMember] public string DataGeracaoPedidosIndustria { get; set; }
        [DataMember] public ulong DataHoraAnaliseLiberada { get; set; }
        [DataMember] public ushort PonteiroTipoCobranca { get; set; }
        [DataMember] public ushort PonteiroCondicaoPagamento { get; set; }
        [DataMember] public ushort PonteiroCFOP { get; set; }
        [DataMember] public ushort PonteiroSitServico { get; set; }
        /// <summary>
        /// Filial is a ushort here. DadosPedidoLight has a ushort PonteiroFilial instead, and
        /// DadosParametrosGeraArquivoPAF has a ulong one. Any mapping between these names happens
        /// outside these classes, and a ulong above 65535 does not fit a ushort.
        /// </summary>
        [DataMember] public ushort Filial { get; set; }
        [DataMember] public string DataEmissao { get; set; }
        [DataMember] public string DataEntrega { get; set; }
        [DataMember] public string DataCompetencia { get; set; }
        [DataMember] public ushort UsuarioLiberouFaturamento { get; set; }
        [DataMember] public ushort PtrDocICMSST { get; set; }
        [DataMember] public ushort DiasVencimentoICMSST { get; set; }
        [DataMember] public ushort PonteiroHistorico { get; set; }
        /// <summary>
        /// This holds whole numbers only: a ushort spans 0 to 65535, and nothing here limits it to
        /// 100 or ties it to DescontoProdutosEmPercentual and DescontoServicosEmPercentual further
        /// down.
        /// </summary>
        [DataMember] public ushort PercentualDescontoProduto { get; set; }
        [DataMember] public ushort PercentualDescontoServico { get; set; }
        [DataMember] public ulong DataHoraGravacao { get; set; }
        [DataMember] public ulong DataHoraUltimaAlteracao { get; set; }
        [DataMember] public ulong DataHoraCancelamento { get; set; }
        [DataMember] public ushort UsuarioLiberouAnalise { get; set; }
        [DataMember] public ushort UsuarioGravou { get; set; }
        [DataMember] public ushort UsuarioAlterou { get; set; }
        [DataMember] public string CodigoProprio { get; set; }
        [DataMember] public string OrdemCompraCliente { get; set; }
        [DataMember] public string JustificativaCancelamento { get; set; }
        [DataMember] public string ComplementoHistorico { get; set; }
        /// <summary>
        /// Byte members accept any value from 0 to 255, and the flags below are not restricted to 0
        /// and 1. Readers that test for 1 rather than for nonzero can disagree on a value such as
        /// 2.
        /// </summary>
        [DataMember] public byte NumeroParcelas { get; set; }
        [DataMember] public byte QuemTransporta { get; set; }
        [DataMember] public byte FretePagoPeloEmitente { get; set; }
        [DataMember] public byte PedidoAtendido { get; set; }
        [DataMember] public byte PedidoCancelado { get; set; }
        [DataMember] public byte FoiEmitidaNotaFiscal { get; set; }
        [DataMember] public byte PedidoFoiLiberado { get; set; }
        [DataMember] public byte PedidoFoiTotalmenteFaturado { get; set; }
        [DataMember] public byte TipoRateio { get; set; }
        [DataMember] public byte ViaTransporte { get; set; }
        [DataMember] public byte OrigemPedido { get; set; }
        [DataMember] public byte PedidoAlterado { get; set; }
        [DataMember] public byte FixarDatasVencimentoPedidoNaNF { get; set; }
        [DataMember] public byte FixarDataFaturamentoPedidoNaNF { get; set; }
        /// <summary>
        /// As a byte, QuantidadeGravacoes cannot represent counts above 255.
        /// </summary>
        [DataMember] public byte QuantidadeGravacoes { get; set; }
        [DataMember] public byte PedidoExcluido { get; set; }
        [DataMember] public byte FaturamentoBloqueado { get; set; }
        [DataMember] public byte OrigemGravacao { get; set; }
        [DataMember] public byte PedidoBloqueado { get; set; }
        [DataMember] public byte SomarICMSSTPrimeiraParcela { get; set; }
        [DataMember] public byte SomarIPIPrimeiraParcela { get; set; }
        [DataMember] public byte PedidoEmAnalise { get; set; }
        [DataMember] public byte PedidoImpresso { get; set; }
        [DataMember] public byte StatusAutorizacaoComercial { get; set; }
        [DataMember] public byte StatusSituacaoProducao { get; set; }
        [DataMember] public byte IndComprador { get; set; }
        [DataMember] public byte QtdExportacoes { get; set; }
        [DataMember] public byte PedidoRascunho { get; set; }
        [DataMember] public byte IndConsumidorFinal { get; set; }
        [DataMember] public byte DescontoProdutosEmPercentual { get; set; }
        [DataMember] public byte DescontoServicosEmPercentual { get; set; }
        [DataMember] public ulong PonteiroFluxo { get; set; }
        [DataMember] public ulong PonteiroFluxoItem { get; set; }
        [DataMember] public byte IntegrarFN { get; set; }
        [DataMember] public byte GerouTituloEfetivoFN { get; set; }
        [DataMember] public byte IntegrouFN { get; set; }
        [DataMember] public byte IntegrarCN { get; set; }
        [DataMember] public byte IntegrouCN { get; set; }
        [DataMember] public byte IntegrarESReserva { get; set; }
        [DataMember] public byte IntegrouESReserva { get; set; }
        [DataMember] public byte CamposLocalEntregaInformados { get; set; }
        [DataMember] public byte TipoEnderecoLocalEntregaCliente { get; set; }
        [DataMember] public byte DesconsiderarAcrescimoCondPagto { get; set; }
        [DataMember] public byte DesconsiderarDescontoCondPagto { get; set; }
        /// <summary>
        /// These nested contracts are also null unless assigned or present in the input.
        /// </summary>
        [DataMember] public DadosRetencoesPrimeiraParcela RetencoesPrimeiraParcela { get; set; }
        [DataMember] public DadosDMED DMED { get; set; }
        [DataMember] public string ValorUnitarioFrete { get; set; }
        /// <summary>
        /// Arrays stay null when absent and may also arrive empty, so code iterating them must
        /// treat null and zero-length alike. No member here ties ListaItens or ListaFaturas to
        /// NumeroParcelas or to the totals.
        /// </summary>
        [DataMember] public DadosKit[] ListaKit { get; set; }
        [DataMember] public DadosPedidoItem[] ListaItens { get; set; }
        [DataMember] public DadosPedidoFatura[] ListaFaturas { get; set; }
        [DataMember] public DadosRateioContaEmpresarial[] ListaRateioEmpresarial { get; set; }
        [DataMember] public DadosHistoricoAutorizacaoComercial[] ListaHistoricoAutorizacaoComercial { get; set; }
        /// <summary>
        /// ListaVendedores and ListaRepresentantes share the element type
        /// DadosVendedorRepresentante, so an element's role is known only from the array that holds
        /// it; moving an element between them changes its meaning without any type error.
        /// </summary>
        [DataMember] public DadosVendedorRepresentante[] ListaVendedores { get; set; }
        [DataMember] public DadosVendedorRepresentante[] ListaRepresentantes { get; set; }
        [DataMember] public DadosDocumentoDesconto[] ListaDescontoProduto { get; set; }
    }
}
