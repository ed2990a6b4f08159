/*
 * Groups the ES output contracts: list wrappers around arrays of DadosESDetalhesLocais and
 * DadosESLocal, a key object for balance queries, and the balance results. In those results,
 * DadosESSaldos nests three DadosESSaldosES blocks. DadosESKeySaldosProdutos inherits from
 * ChaveSegurancaMember and embeds a product-branch key and a local-details key. None of the types
 * have behaviour.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    /// <summary>
    /// Wraps the array in a single root object for transfer. An omitted Lista deserializes to null.
    /// </summary>
    [DataContract]
    public class DadosESListaDetalhesLocais
    {
        [DataMember]
        public DadosESDetalhesLocais[] Lista { get; set; }
    }
    
    [DataContract]
    public class DadosESListaLocais
    {
        [DataMember]
        public DadosESLocal[] Lista { get; set; }
    }
    
    [DataContract]
    public class DadosESControleFCI
    {
        [DataMember]
        public string Numero { get; set; }
    }
    
    [DataContract]
    public class DadosESKeySaldosProdutos : ChaveSegurancaMember
    {
        [DataMember]
        public ulong IgnorarEsteQuemGerouES { get; set; }
        [DataMember]
        public long PonteiroIntegracaoES { get; set; }
        [DataMember]
        public byte IntegracaoES { get; set; }
        /// <summary>
        /// ConsolidarFiliais is a char whose accepted characters are not defined here, so producer
        /// and consumer must agree on them.
        /// </summary>
        [DataMember]
        public char ConsolidarFiliais { get; set; }
        [DataMember]
        public DadosESKeyProdutoFilial KeyProdutoFilial { get; set; }
        [DataMember]
        public DadosESKeyDetalhesLocais KeyDetalhesLocais { get; set; }
        /// <summary>
        /// DmcIgnorarQuemGerou is null, not empty, when absent from the payload.
        /// </summary>
        [DataMember]
        public ulong[] DmcIgnorarQuemGerou { get; set; }
    }
    
    /// <summary>
    /// Every figure is a string, so any sum or comparison on these balances needs parsing first.
    /// The number format is whatever the producer wrote.
    /// </summary>
    [DataContract]
    public class DadosESSaldosES
    {
        [DataMember]
        public string Quantidade { get; set; }
        [DataMember]
        public string Reserva { get; set; }
        [DataMember]
        public string Disponivel { get; set; }
        [DataMember]
        public string Indisponivel { get; set; }
        [DataMember]
        public string QtdProExt { get; set; }
        [DataMember]
        public string QtdProInt { get; set; }
        [DataMember]
        public string PreBaixaExt { get; set; }
        [DataMember]
        public string PreBaixaInt { get; set; }
        [DataMember]
        public string Disponivel_Ext { get; set; }
        [DataMember]
        public string Disponivel_Int { get; set; }
        [DataMember]
        public string Indisponivel_Ext { get; set; }
        [DataMember]
        public string Indisponivel_Int { get; set; }
        [DataMember]
        public string ValorMedioV8 { get; set; }
        [DataMember]
        public string SaldoMonetario { get; set; }
        [DataMember]
        public string SaldoAVP { get; set; }
    }
    
    [DataContract]
    public class DadosESSaldos
    {
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }
        [DataMember]
        public ushort QtdVolumes { get; set; }
        /// <summary>
        /// The same DadosESSaldosES shape is reused for three blocks, and each can be null on its
        /// own when missing from the payload.
        /// </summary>
        [DataMember]
        public DadosESSaldosES SaldosEP { get; set; }
        [DataMember]
        public DadosESSaldosES SaldosEPT { get; set; }
        [DataMember]
        public DadosESSaldosES SaldosETPE { get; set; }
    }
}
