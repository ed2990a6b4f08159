/*
 * Holds one entry of DadosDocumento's ItemDANFE or ItemAdicional arrays: a description plus a byte
 * value.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosDocumentoItem
    {
        [DataMember]
        public string Descricao { get; set; }
        [DataMember]
        public byte ComponenteDANFE { get; set; }
    }
}
