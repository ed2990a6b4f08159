/*
 * Wraps an array of DadosESSaldoEstoque so the array serializes as a single object.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESListaSaldoEstoque
    {
        [DataMember]
        public DadosESSaldoEstoque[] Lista { get; set; }
    }
}
