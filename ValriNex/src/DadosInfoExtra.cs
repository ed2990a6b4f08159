/*
 * Data contract carrying three unsigned 64-bit numeric members and five free strings, all
 * serialized under their property names. Nothing here links the numbers to the strings. Unset
 * numbers stay zero and unset strings stay null.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosInfoExtra
    {
        [DataMember]
        public UInt64 PonteiroInfoComplementar1 { get; set; }
        [DataMember]
        public UInt64 PonteiroInfoComplementar2 { get; set; }
        [DataMember]
        public UInt64 PonteiroInfoComplementar3 { get; set; }
        [DataMember]
        public string InfoExtra1 { get; set; }
        [DataMember]
        public string InfoExtra2 { get; set; }
        [DataMember]
        public string InfoExtra3 { get; set; }
        [DataMember]
        public string InfoExtra4 { get; set; }
        [DataMember]
        public string InfoExtra5 { get; set; }
    }
}
