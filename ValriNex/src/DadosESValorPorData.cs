/*
 * A value held as text, with a long DataHora and a long ChaveMovimento. The lowercase v8Valor is
 * the exact wire name.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESValorPorData
    {
        [DataMember]
        public string v8Valor { get; set; }

        [DataMember]
        public long DataHora { get; set; }
        
        [DataMember]
        public long ChaveMovimento { get; set; }
    }
}
