/*
 * Declares a serializable record for one document: its identifiers and pointers, initial and final
 * numbers, typographic lot numbers and dates, code, description, model, series, a set of byte
 * status fields, and two arrays of DadosDocumentoItem. It holds no logic. Data moves in and out
 * only through DataContract serialization of the DataMember properties.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosDocumento
    {
        [DataMember]
        public ulong Ponteiro { get; set; }
        [DataMember]
        public string DataValidadeLoteTipografico { get; set; }
        [DataMember]
        public string DataFinal { get; set; }
        [DataMember]
        public ulong NumeroInicial { get; set; }
        [DataMember]
        public ulong NumeroFinal { get; set; }
        [DataMember]
        public ulong PonteiroFilial { get; set; }
        [DataMember]
        public ulong NumeroTipograficoInicial { get; set; }
        [DataMember]
        public ulong NumeroTipograficoFinal { get; set; }
        [DataMember]
        public string Codigo { get; set; }
        [DataMember]
        public string Descricao { get; set; }
        [DataMember]
        public string ModeloNovo { get; set; }
        [DataMember]
        public string Serie { get; set; }
        /// <summary>
        /// These fields are bytes rather than bools, so the contract carries whatever value from 0
        /// to 255 the sender sets.
        /// </summary>
        [DataMember]
        public byte NFMercadoriaProdutos { get; set; }
        [DataMember]
        public byte NFServicos { get; set; }
        [DataMember]
        public byte NFEntrada { get; set; }
        [DataMember]
        public byte NFSaida { get; set; }
        [DataMember]
        public byte FormatoImpressaoDANFE { get; set; }
        [DataMember]
        public byte Bloqueado { get; set; }
        [DataMember]
        public byte Inativo { get; set; }
        /// <summary>
        /// Neither array is marked IsRequired, so a payload that omits one deserializes to null
        /// rather than an empty array.
        /// </summary>
        [DataMember]
        public DadosDocumentoItem[] ItemDANFE { get; set; }
        [DataMember]
        public DadosDocumentoItem[] ItemAdicional { get; set; }
    }
}
