/*
 * Data contract of two strings, a 16-bit IndicadorIntermediador and a 64-bit
 * PonteiroIntermediador, each serialized under its property name.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosIntermediador
    {
        [DataMember]
        public string IdentificacaoIntermediador { get; set; }
        [DataMember]
        public UInt16 IndicadorIntermediador { get; set; }
        [DataMember]
        public UInt64 PonteiroIntermediador { get; set; }
        [DataMember]
        public string CNPJIntermediador { get; set; }
    }
}
