/*
 * Balance query built around a DadosESKeyProdutoFilial key, a byte TipoEstoque and two bool
 * permissions, on top of the members inherited from ChaveSegurancaMember.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESFiltroSaldosEstoque : ChaveSegurancaMember
    {
        [DataMember]
        public DadosESKeyProdutoFilial KeyProdutoFilial { get; set; }

        [DataMember]
        public byte TipoEstoque { get; set; }

        [DataMember]
        public bool PermitirSaldos { get; set; }

        [DataMember]
        public bool PermitirCustoMedio { get; set; }
    }
}
