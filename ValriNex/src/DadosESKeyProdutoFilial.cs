/*
 * Key that pairs a product position with a ushort PonteiroFilial; DadosESFiltroSaldosEstoque uses
 * it as KeyProdutoFilial.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESKeyProdutoFilial : ChaveSegurancaMember
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }

        [DataMember]
        public ushort PonteiroFilial { get; set; }
    }
}
