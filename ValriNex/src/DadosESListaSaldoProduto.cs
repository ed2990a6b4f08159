/*
 * Wraps an array of DadosESSaldoProduto so the array serializes as a single object.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESListaSaldoProduto
    {
        [DataMember]
        public DadosESSaldoProduto[] Lista { get; set; }
    }
}
