/*
 * A reduced data contract with no logic, serialized member by member through its [DataMember]
 * properties, and the element type of DadosListaPedidoLight.Lista. Many names match DadosPedido,
 * but several types differ, so values cannot be copied across by assignment alone. Amounts remain
 * strings and flags remain bytes, and nothing here validates or derives them.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosPedidoLight
    {
        [DataMember] public DadosInfoExtra InfoExtra { get; set; }
        [DataMember] public DadosVolume Volume { get; set; }
        /// <summary>
        /// String amounts are not parsed, and none of these totals is computed from the others in
        /// this class, so they agree only if the producer made them agree.
        /// </summary>
        [DataMember] public string ValorTotalAPagar { get; set; }
        [DataMember] public string ValorTotalPedido { get; set; }
        [DataMember] public string ValorTotalLiberado { get; set; }
        [DataMember] public string ValorTotalAFaturar { get; set; }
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
        [DataMember] public string ValorPIS { get; set; }
        [DataMember] public string ValorCOFINS { get; set; }
        [DataMember] public string ValorISSRetido { get; set; }
        [DataMember] public string ValorINSS { get; set; }
        [DataMember] public string ValorICMS { get; set; }
        [DataMember] public string ValorICMSST { get; set; }
        [DataMember] public string ValorTotalProdutos { get; set; }
        [DataMember] public string ValorTotalServicos { get; set; }
        [DataMember] public string DataGeracaoPedidosIndustria { get; set; }
        [DataMember] public ulong QuemGerou { get; set; }
        /// <summary>
        /// These five members are signed long, while DadosPedido declares PonteiroCliente,
        /// PonteiroContato and NSU as ulong. Converting a ulong above long.MaxValue
        /// (9223372036854775807) overflows, or throws under checked arithmetic, and a negative long
        /// has no ulong equivalent.
        /// </summary>
        [DataMember] public long ChavePedido { get; set; }
        [DataMember] public long PonteiroCliente { get; set; }
        [DataMember] public long PonteiroRepresentante { get; set; }
        [DataMember] public long PonteiroContato { get; set; }
        [DataMember] public long NSU { get; set; }
        /// <summary>
        /// These are stored as plain numbers rather than arrays, and nothing here ties them to any
        /// list, so they are only as accurate as the producer's count.
        /// </summary>
        [DataMember] public ulong QuantidadeVendedores { get; set; }
        [DataMember] public ulong QuantidadeRepresentantes { get; set; }
        [DataMember] public ulong PonteiroMunicipio { get; set; }
        [DataMember] public ushort PonteiroCondicaoPagamento { get; set; }
        /// <summary>
        /// PonteiroVendedor and PonteiroFilial are ushort, limited to 0..65535, whereas
        /// DadosParametrosGeraArquivoPAF.PonteiroFilial is ulong.
        /// </summary>
        [DataMember] public ushort PonteiroVendedor { get; set; }
        [DataMember] public ushort PonteiroFilial { get; set; }
        [DataMember] public string DataEmissao { get; set; }
        [DataMember] public string DataEntrega { get; set; }
        /// <summary>
        /// DataHora members are ulong and default to 0 when absent. DataEmissao, DataEntrega and
        /// the other DataEntrega members below are strings, so comparing dates means parsing them
        /// first.
        /// </summary>
        [DataMember] public ulong DataHoraGravacao { get; set; }
        [DataMember] public ulong DataHoraUltimaAlteracao { get; set; }
        [DataMember] public ulong DataHoraCancelamento { get; set; }
        /// <summary>
        /// These are held independently of DataEntrega, and the class does not check that
        /// DataEntregaMaisAntiga is no later than DataEntregaMaisRecente.
        /// </summary>
        [DataMember] public string DataEntregaMaisAntiga { get; set; }
        [DataMember] public string DataEntregaMaisRecente { get; set; }
        [DataMember] public string DataCompetencia { get; set; }
        [DataMember] public ushort UsuarioLiberouFaturamento { get; set; }
        [DataMember] public ushort UsuarioGravou { get; set; }
        [DataMember] public ushort UsuarioCancelou { get; set; }
        [DataMember] public ushort PonteiroCFOP { get; set; }
        [DataMember] public ushort PonteiroSitServico { get; set; }
        [DataMember] public ushort UsuarioLiberouAnalise { get; set; }
        [DataMember] public ushort PtrDocICMSST { get; set; }
        [DataMember] public ushort DiasVencimentoICMSST { get; set; }
        [DataMember] public ushort UsuarioAutorizacaoComercial { get; set; }
        /// <summary>
        /// This is spelled PonteiroOPComerciais and typed ushort, unlike DadosPedido's ulong
        /// PonteiroOpComerciais, so the serialized names differ by case and wide values do not fit.
        /// </summary>
        [DataMember] public ushort PonteiroOPComerciais { get; set; }
        [DataMember] public string OrdemCompraCliente { get; set; }
        [DataMember] public string CodigoProprio { get; set; }
        /// <summary>
        /// Byte markers accept 0 to 255 with no restriction to 0 and 1, and a missing member
        /// deserializes to the default of 0.
        /// </summary>
        [DataMember] public byte PedidoAtendido { get; set; }
        [DataMember] public byte PedidoCancelado { get; set; }
        [DataMember] public byte FoiEmitidaNotaFiscal { get; set; }
        [DataMember] public byte PedidoFoiLiberado { get; set; }
        [DataMember] public byte PedidoFoiTotalmenteFaturado { get; set; }
        [DataMember] public byte OrigemPedido { get; set; }
        [DataMember] public byte PedidoAlterado { get; set; }
        [DataMember] public byte QuemTransporta { get; set; }
        [DataMember] public byte FixarDatasVencimentoPedidoNaNF { get; set; }
        [DataMember] public byte QuantidadeGravacoes { get; set; }
        [DataMember] public byte PedidoExcluido { get; set; }
        [DataMember] public byte NumeroParcelas { get; set; }
        [DataMember] public byte FretePagoPeloEmitente { get; set; }
        [DataMember] public byte ViaTransporte { get; set; }
        [DataMember] public byte PedidoBloqueado { get; set; }
        [DataMember] public byte PedidoEmAnalise { get; set; }
        [DataMember] public byte PedidoImpresso { get; set; }
        [DataMember] public byte StatusAutorizacaoComercial { get; set; }
        [DataMember] public byte FaturamentoBloqueado { get; set; }
        [DataMember] public byte StatusSituacaoProducao { get; set; }
        [DataMember] public byte PedidoRascunho { get; set; }
        [DataMember] public byte IntegrarFN { get; set; }
        [DataMember] public byte GerouTituloEfetivoFN { get; set; }
        [DataMember] public byte IntegrouFN { get; set; }
        [DataMember] public byte IntegrarCN { get; set; }
        [DataMember] public byte IntegrouCN { get; set; }
    }
}
