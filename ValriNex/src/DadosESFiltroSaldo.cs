/*
 * Balance query whose bool members turn individual outputs and detail levels on or off, added to
 * whatever ChaveSegurancaMember contributes.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESFiltroSaldo : ChaveSegurancaMember
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }

        /// <summary>
        /// This is wider than the ushort PonteiroFilial of DadosESKeyProdutoFilial. An unchecked
        /// narrowing cast wraps, so 70000 becomes 70000 - 65536 = 4464.
        /// </summary>
        [DataMember]
        public ulong PonteiroFilial { get; set; }

        [DataMember]
        public bool TipoEstoqueEP { get; set; }

        [DataMember]
        public bool RetornarQuantidade { get; set; }

        [DataMember]
        public bool RetornarPreBaixas { get; set; }

        [DataMember]
        public bool RetornarReservas { get; set; }

        [DataMember]
        public bool DetalheTerceiro { get; set; }

        [DataMember]
        public bool DetalheControleFCI { get; set; }

        [DataMember]
        public bool DisponivelParaVenda { get; set; }

        [DataMember]
        public bool IndisponivelParaVenda { get; set; }

        [DataMember]
        public bool DetalheLocalIndisponivel { get; set; }
    }
}
