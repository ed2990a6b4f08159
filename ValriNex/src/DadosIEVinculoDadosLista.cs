/*
 * Wraps an array of DadosIEVinculoDados so the whole list serializes as one contract.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosIEVinculoDadosLista
    {
        [DataMember]
        public DadosIEVinculoDados[] Lista { get; set; }
    }
}
