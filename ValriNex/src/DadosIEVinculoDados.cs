/*
 * Data contract pairing a 16-bit IE_E_CAMPO number with a free text string and a raw byte array
 * payload.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosIEVinculoDados
    {
        [DataMember]
        public UInt16 IE_E_CAMPO { get; set; }
        [DataMember]
        public string TextoLivre { get; set; }
        [DataMember]
        public byte[] arrBinaryData { get; set; }
    }
}
