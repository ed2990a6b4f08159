/*
 * Search settings for stock detail lookups. The type only holds data and enforces nothing, so any
 * rule about valid combinations belongs to the code that reads it. Most switches are bytes rather
 * than bools, so any value from 0 to 255 survives a round trip.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESFiltroBuscaDetalhes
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
        /// This array sits beside the single ulong IgnorarEsteQuemGerouES. Its elements are signed,
        /// so copying values between the two needs an explicit conversion. A null array comes back
        /// as null, not as an empty array.
        /// </summary>
        [DataMember]
        public long[] IgnorarEsteQuemGerou { get; set; }
    }
}
