/*
 * Per-location stock figures paired with a key object and optional nested lot, volume and document
 * records. Every property is a DataMember, so each one is serialized under its exact property
 * name.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESDetalhesLocais
    {
        /// <summary>
        /// Amounts are carried as text, so a consumer must parse them before doing arithmetic, and
        /// a missing element deserializes to null.
        /// </summary>
        [DataMember]
        public string Quantidade { get; set; }

        [DataMember]
        public string Disponivel { get; set; }

        [DataMember]
        public string Indisponivel { get; set; }

        [DataMember]
        public string QtdPreBaixa { get; set; }

        [DataMember]
        public string ValorUltimaEntradaV8 { get; set; }

        [DataMember]
        public byte TipoEstoque { get; set; }

        [DataMember]
        public byte Inativo { get; set; }

        [DataMember]
        public DadosESKeyDetalhesLocais DadosKey { get; set; }

        /// <summary>
        /// The lowercase l in Dadoslote is part of the wire name, so renaming the property changes
        /// what is sent and read.
        /// </summary>
        [DataMember]
        public DadosESLote Dadoslote { get; set; }

        [DataMember]
        public DadosESVolume DadosVolume { get; set; }

        [DataMember]
        public DadosESDocumentoMovimento DadosDocumento { get; set; }

        [DataMember]
        public string NumeroControleFCI { get; set; }
    }
}
