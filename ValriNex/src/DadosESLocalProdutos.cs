/*
 * Per-product entry for a location: Quantidade, PontoRequisicao and LoteRequisicao as text, plus a
 * char IncluirSubordinados whose allowed values the shown code does not limit.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESLocalProdutos
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }

        [DataMember]
        public string Quantidade { get; set; }

        [DataMember]
        public string PontoRequisicao { get; set; }

        [DataMember]
        public string LoteRequisicao { get; set; }

        [DataMember]
        public char IncluirSubordinados { get; set; }
    }
}
