/*
 * Stock location record: identifying text, byte switches, ushort filial pointers, long account
 * pointers, observation text and two nested lists. Many on/off values are bytes, so the shown code
 * does not restrict them to 0 and 1. TemObservacao and Observacao are independent members, so
 * nothing here keeps them consistent with each other.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESLocal
    {
        [DataMember]
        public ulong OrdenacaoEstocagem { get; set; }

        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Nome { get; set; }

        [DataMember]
        public string Classificacao { get; set; }

        [DataMember]
        public byte Tipo { get; set; }

        [DataMember]
        public byte ConsumoProprio { get; set; }

        [DataMember]
        public byte Expedicao { get; set; }

        [DataMember]
        public byte EPT { get; set; }

        [DataMember]
        public byte ETPE { get; set; }

        [DataMember]
        public ushort PonteiroFilial { get; set; }

        [DataMember]
        public ushort PonteiroFilialAtendente { get; set; }

        [DataMember]
        public byte Inativo { get; set; }

        [DataMember]
        public byte LocalExclusivo { get; set; }

        [DataMember]
        public ushort DiasTempoReposicao { get; set; }

        [DataMember]
        public byte TemObservacao { get; set; }

        [DataMember]
        public long PonteiroContaEstoque { get; set; }

        [DataMember]
        public long PonteiroContaCusto { get; set; }

        [DataMember]
        public long Posicao { get; set; }

        [DataMember]
        public long PonteiroRequisitante { get; set; }

        [DataMember]
        public byte LocalIndisponivelParaVenda { get; set; }

        [DataMember]
        public byte LocalIndisponivelParaMRP { get; set; }

        [DataMember]
        public string Observacao { get; set; }

        [DataMember]
        public byte ControlarAcesso { get; set; }

        [DataMember]
        public byte Excluido { get; set; }

        [DataMember]
        public byte MonitorarPontoRequisicao { get; set; }

        [DataMember]
        public byte PermitirVendasComSaldoNegativoEstoque { get; set; }

        /// <summary>
        /// Each DadosESLocalProdutos entry carries its own product position, so one location can
        /// list many products. A null array and an empty array stay distinct after serialization.
        /// </summary>
        [DataMember]
        public DadosESLocalProdutos[] ListaLocalProdutos { get; set; }

        /// <summary>
        /// These are plain ulong identifiers, and this type does not reject duplicates.
        /// </summary>
        [DataMember]
        public ulong[] ListaUsuarios { get; set; }
    }
}
