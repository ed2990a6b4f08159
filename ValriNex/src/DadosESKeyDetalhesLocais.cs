/*
 * Composite key nested as DadosKey inside DadosESDetalhesLocais, made of pointer fields, the text
 * PIUnitariaV4 and small type codes.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESKeyDetalhesLocais
    {
        [DataMember]
        public long PonteiroLote { get; set; }

        [DataMember]
        public long PonteiroForLote { get; set; }

        [DataMember]
        public long PonteiroForEPTETPE { get; set; }

        [DataMember]
        public long PonteiroCliEPTETPE { get; set; }

        [DataMember]
        public long PonteiroVolume { get; set; }

        [DataMember]
        public long PonteiroControleFCI { get; set; }

        [DataMember]
        public string PIUnitariaV4 { get; set; }

        /// <summary>
        /// This is a ushort here, while DadosESSaldoProdutoKey.PonteiroLocal is a ulong, so values
        /// above 65535 cannot be copied into this key without loss.
        /// </summary>
        [DataMember]
        public ushort PonteiroLocal { get; set; }

        [DataMember]
        public byte TipoProducao { get; set; }

        [DataMember]
        public byte TipoEstoque { get; set; }

        [DataMember]
        public char ConteudoImportado { get; set; }

        [DataMember]
        public long PonteiroDocumentoMovOrigem { get; set; }

        [DataMember]
        public long PonteiroFornecedorClienteOrigem { get; set; }
    }
}
