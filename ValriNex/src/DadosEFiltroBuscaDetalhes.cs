/*
 * Carries the filter values for a detail search as a serializable object. It derives from
 * ChaveSegurancaMember, so the inherited members travel with these fields. It holds only data.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosEFiltroBuscaDetalhes : ChaveSegurancaMember
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }
        [DataMember]
        public ulong IgnorarEsteQuemGerouES { get; set; }
        [DataMember]
        public long PonteiroIntegracaoES { get; set; }
        [DataMember]
        public long PosicaoLocal { get; set; }
        [DataMember]
        public long PosicaoLocalTitulo { get; set; }
        /// <summary>
        /// DetalhesZeradosInterno is a signed int, unlike the unsigned counters beside it, so
        /// negative values pass through unchanged.
        /// </summary>
        [DataMember]
        public int DetalhesZeradosInterno { get; set; }
        [DataMember]
        public ushort Filial { get; set; }
        [DataMember]
        public ushort NivelDetalhe { get; set; }
        [DataMember]
        public byte TipoEstoque { get; set; }
        [DataMember]
        public byte IntegracaoES { get; set; }
        [DataMember]
        public byte EhSugestaoES { get; set; }
        [DataMember]
        public byte AdicionarDmcsVinculados { get; set; }
        [DataMember]
        public byte FiltrarLocalUsuario { get; set; }
        [DataMember]
        public byte BuscarDadosUltimaEntrada { get; set; }
        /// <summary>
        /// This array sits alongside the single IgnorarEsteQuemGerouES value. When a payload omits
        /// it, it arrives as null, not empty.
        /// </summary>
        [DataMember]
        public ulong[] IgnorarEsteQuemGerou { get; set; }
    }
}
