/*
 * Pairs a DadosESSaldoProdutoDado values object with its DadosESSaldoProdutoKey; either one may be
 * null after deserialization.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESSaldoProduto
    {
        [DataMember]
        public DadosESSaldoProdutoDado Dados { get; set; }

        [DataMember]
        public DadosESSaldoProdutoKey Key { get; set; }
    }
}
