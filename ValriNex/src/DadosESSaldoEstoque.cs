/*
 * Balance row holding a product position, initial and current quantities as text, and a ushort
 * PonteiroFilial. Lists of these travel inside DadosESListaSaldoEstoque.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESSaldoEstoque
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }

        [DataMember]
        public string QuantidadeInicial { get; set; }

        [DataMember]
        public string QuantidadeAtual { get; set; }

        [DataMember]
        public ushort PonteiroFilial { get; set; }
    }
}
