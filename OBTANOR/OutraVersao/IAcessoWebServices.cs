using System;
using System.Runtime.InteropServices;

namespace OBTANOR
{
    /// <summary>
    /// Tipo de objeto a ser informado no JSON de contrato.
    /// </summary>
    [ComVisible(true)]
    public enum OBTANOR_SIGEPWEB_TIPO_OBJETO
    {
        /// <summary>
        /// Envelope
        /// </summary>
        Envelope = 1,
        /// <summary>
        /// Pacote ou Caixa
        /// </summary>
        PacoteCaixa = 2,
        /// <summary>
        /// Rolo ou Cilindro
        /// </summary>
        RoloCilindro = 3
    }

    /// <summary>
    /// Interface COM de acesso aos web services.
    /// </summary>
    [ComVisible(true)]
    [Guid("02A5EBFC-D561-4958-96E9-32873499A170")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAcessoWebServices
    {
        /// <summary>
        /// The interface derives from IUnknown, so each method's place in this declaration order is
        /// its vtable slot. Native callers bind by slot, not by name. Inserting, removing or
        /// reordering methods here breaks every compiled client, and so does changing the interface
        /// Guid. New methods must go at the end. Every method returns a uint status code, with
        /// error text passed back through sErro. Here sErro is an out parameter, so its incoming
        /// value is never read. The product record is a sequential struct packed on 2-byte
        /// boundaries. It is made of fixed-length sbyte buffers whose SizeConst values define its
        /// byte layout. Changing any SizeConst, the Pack value or the field order changes every
        /// later offset and breaks the native side's view of the record.
        /// </summary>
        uint Inserir(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProduto);
        /// <summary>
        /// Takes the record twice, as the old values and as the new values, both in the same packed
        /// layout as in Inserir. Like Inserir, it sends its error text through an out parameter,
        /// unlike the methods below, which use ref.
        /// </summary>
        uint Alterar(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoDe, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoPara);
        /// <summary>
        /// ServicoDisponivel is passed by ref, so the caller supplies the variable and this call
        /// overwrites it with the availability result. A bool parameter on a COM interface with no
        /// MarshalAs marshals as VARIANT_BOOL by default. This differs from the 4-byte Win32 BOOL
        /// declared for the Homologacao field of the client record, so the two must not be treated
        /// as the same size on the native side.
        /// </summary>
        uint DisponibilidadeServico(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, REG_OBTANOR_SIGEPWEB_DISPONIBILIDADE_SERVICO servicoUtilizado, ref bool servicoDisponivel, ref string sErro);
        /// <summary>
        /// SizeParamIndex is zero-based and counts every parameter, so 1 points at iQuantidade,
        /// with dadosCliente at index 0. The marshaller reads the element count of servicosCartao
        /// from iQuantidade. Adding or reordering parameters before it silently points the size at
        /// the wrong argument. The count and the array must stay consistent in both directions.
        /// </summary>
        uint ServicosDisponiveisCartao(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, ref int iQuantidade, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ref REG_OBTANOR_SIGEPWEB_SERVICOS_CARTAO[] servicosCartao, ref string sErro);
        /// <summary>
        /// Only the client record and the error text cross this boundary, so no lookup result is
        /// returned through the signature itself.
        /// </summary>
        uint ConsultaEnderecoCEP(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, ref string sErro);
        /// <summary>
        /// The status record is passed by ref, so its string fields are marshalled in from the
        /// caller and written back on return.
        /// </summary>
        uint SituacaoCartaoPostagem(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, ref REG_OBTANOR_SIGEPWEB_STATUS_CARTAO_POSTAGEM statusCartao, ref string sErro);
        /// <summary>
        /// SizeParamIndex 2 points at ulQuantidade. Index 0 is dadosCliente and index 1 is
        /// regSolicitacao, so the label array length is taken from ulQuantidade. The count is a
        /// 64-bit unsigned value here, while the other array methods use a 32-bit int. Moving
        /// regSolicitacao or ulQuantidade breaks the array size binding.
        /// </summary>
        uint SolicitaFaixaEtiquetaPostagem(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, REG_OBTANOR_SIGEPWEB_SOLICITACAO_FAIXA_ETIQUETA regSolicitacao, ref ulong ulQuantidade, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref REG_OBTANOR_SIGEPWEB_ETIQUETA_POSTAGEM[] etiquetas, ref string sErro);
        /// <summary>
        /// Neither string array has a MarshalAs attribute. COM interop therefore marshals them as
        /// SAFEARRAYs, which carry their own length, so no separate count parameter is needed. Both
        /// arrays are by ref, so either may be replaced on return.
        /// </summary>
        uint DigitoVerificadorNumeroEtiquetaPostagem(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, ref string[] arrRastreamentosCalcular, ref string[] arrRastreamentosCalculados, ref string sErro);
        /// <summary>
        /// SizeParamIndex 2 points at iQuantidade. Index 0 is dadosCliente and index 1 is
        /// regCabecalho, so the postal object array length comes from iQuantidade. The header
        /// record nests the sender struct by value, so its field order is part of this call's
        /// layout too. The result record marks its bErro flag as VARIANT_BOOL, while the client
        /// record's Homologacao is a 4-byte BOOL. The two booleans have different native sizes.
        /// </summary>
        uint FechamentoPLP(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, REG_OBTANOR_SIGEPWEB_CORREIOSLOG regCabecalho, ref int iQuantidade, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref REG_OBTANOR_SIGEPWEB_OBJETO_POSTAL[] objetosPostais, ref string sArquivoGerado, ref REG_OBTANOR_SIGEPWEB_PLP regOut, ref string sErro);
        /// <summary>
        /// Like ConsultaEnderecoCEP, the signature returns only a status and error text. It carries
        /// no PLP identifier or XML output parameter.
        /// </summary>
        uint SolicitaXMLPLP(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE dadosCliente, ref string sErro);
    }

    /// <summary>
    /// Registro que informa a dimensão do objeto.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DIMENSAO_OBJETO
    {
        /// <summary>
        /// Informa o tipo do objeto:<br />
        ///  - Envelope<br />
        ///  - Pacote ou Caixa<br />
        ///  - Rolo ou Cilindro
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public OBTANOR_SIGEPWEB_TIPO_OBJETO tipo_objeto;
        /// <summary>
        /// Informa a altura da encomenda, incluindo embalagem.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int dimensao_altura;
        /// <summary>
        /// Informa a largura da encomenda, incluindo embalagem.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int dimensao_largura;
        /// <summary>
        /// Informa a comprimento da encomenda, incluindo embalagem, sendo o comprimento a soma do comprimento + o
        ///  perímetro(2 x largura + 2 * altura). 
        ///  Ex: minimo peso 300g - Apenas para as dimensoes de Largura, Altura e Comprimento.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int dimensao_comprimento;
        /// <summary>
        /// Informa o diametro da encomenda, incluindo embalagem - O tipo de objeto - Rolo ou Cilindro.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int dimensao_diametro;
    }

    /// <summary>
    /// Registro que informa os dados do cliente.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE
    {
        /// <summary>
        /// Homologacao da transacao (TRUE = HOMOLOGACAO, FALSE = PRODUCAO)
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool Homologacao;
        /// <summary>
        /// Usado apenas para "alinhamento".
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public sbyte Filler;
        /// <summary>
        /// Código Administrativo (campo obrigatório).
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CodAdministrativo;
        /// <summary>
        /// Número do Cartão de Postagem (apenas DR e para serviços SEDEX)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CartaoPostagem;
        /// <summary>
        /// Número do Contrato (apenas ECTPAC ou DR)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Contrato;
        /// <summary>
        /// CNPJ sem máscara (apenas ECTPAC e DR)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CNPJ;
        /// <summary>
        /// Usuário SIGEP WEB (apenas ECTPAC ou DR)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Usuario;
        /// <summary>
        /// Senha SIGEP WEB (apenas ECTPAC ou DR)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Senha;
    }


    /// <summary>
    /// Registro que informa os dados do destinatário.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DESTINATARIO
    {
        /// <summary>
        /// Destinatário
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string nome_destinatario;
        /// <summary>
        /// Telefone do destinatário.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string telefone_destinatario;
        /// <summary>
        /// Celular do destinatário.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string celular_destinatario;
        /// <summary>
        /// Email do destinatário.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string email_destinatario;
        /// <summary>
        /// logradouro do endereço de destino
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string logradouro_destinatario;
        /// <summary>
        /// Complemento do endereço (ex.: "Ao lado do posto", "Entregar no fundos") - (dado opcional)
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string complemento_destinatario;
        /// <summary>
        /// Numero do endereço.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string numero_end_destinatario;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro que informa os dados do remetente (preferencialmente deve utilizar os dados cadastrados na agência de postagem).
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_REMETENTE
    {
        /// <summary>
        /// Nome completo do Remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string nome_remetente;
        /// <summary>
        /// Endereço do Remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string logradouro_remetente;
        /// <summary>
        /// Numero do Endereço do Remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string numero_end_remetente;
        /// <summary>
        /// Complemento do Endereço do Remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string complemento_remetente;
        /// <summary>
        /// Bairro do Endereço do Remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bairro_remetente;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro de cabeçalho da PLP (remetente e forma de pagamento).
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_CORREIOSLOG
    {
        /// <summary>
        /// Dados do remetente.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public REG_OBTANOR_SIGEPWEB_REMETENTE remetente;
        /// <summary>
        /// Forma de pagamento.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string forma_pagamento;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }



    /// <summary>
    /// Registro que informa os dados de um serviço dos correios.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_SERVICOS_CARTAO
    {
        /// <summary>
        /// Codigo do serviço.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Codigo;
        /// <summary>
        /// Descrição do serviço.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Descricao;
    }

    /// <summary>
    /// Registro que informa os dados para consulta de disponibilidade de serviço.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DISPONIBILIDADE_SERVICO
    {
        /// <summary>
        /// CEP de origem a ser utilizado (Ex.: CEP da Agencia de Postagem).
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CEPOrigem;
        /// <summary>
        /// CEP de destino (Ex.: CEP do destino da encomenda).
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CEPDestino;
        /// <summary>
        /// Código do serviço a ser verificada a disponibilidade (Código retornado na tag ID_SERVICO do método SolicitaServicosPostagem).
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CodigoServico;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro que informa os dados de uma etiqueta de postagem no formato cliente.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_ETIQUETA_POSTAGEM
    {
        /// <summary>
        /// Etiqueta no formato cliente.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Etiqueta;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro que informa as informações resumidas de um contrato.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_STATUS_CARTAO_POSTAGEM
    {
        /// <summary>
        /// CEP da Agência de Postagem.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CEPAgencia;
        /// <summary>
        /// Descrição da Agência de Postagem.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string DescricaoAgencia;
        /// <summary>
        /// Descrição da Unidade de Postagem.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string DescricaoUnidadePostagem;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro que informa os dados de uma solicitação de faixa de etiquetas.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_SOLICITACAO_FAIXA_ETIQUETA
    {
        /// <summary>
        /// Informar o tipo da etiqueta que deve ser obtido. Para etiqueta PAC, o tipo de destino deve ser "L".
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string tipo_destino;
        /// <summary>
        /// Para serviço PAC, utilizar: "PAC"
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string codigo_administrativo;
        /// <summary>
        /// Informar o código do produto que deve ser obtido. Deve ser informado o código do produto retornado na tag "ID_SERVICO" do método SolicitaServicosPostagem.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string codigo_servico;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Registro que informa os dados principais de uma PLP.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_PLP
    {
        /// <summary>
        /// Número da PLP Fechada
        /// </summary>
        [MarshalAs(UnmanagedType.U8)]
        public ulong Id_PLP;
        /// <summary>
        /// Data e Hora do Fechamento da PLP
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string StrData_Hora;
        /// <summary>
        /// Indica se a PLP foi inserida com sucesso
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool bErro;
        /// <summary>
        /// UTILIZADO APENAS PARA ALINHAMENTO NA ESTRUTURA.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FillerBSTR;
    }

    /// <summary>
    /// Estrutura para produtos e categorias.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    [ComVisible(true)]
    public struct REG_OBTANOR_FENSAVIA_CADASTRO
    {
        /// <summary>
        /// ID do nivel 1 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 61)]
        public sbyte[] Codigo_Nivel1;
        /// <summary>
        /// Classificacao de despesa correspondente ao nivel 1 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
        public sbyte[] Classificacao_Nivel1;
        /// <summary>
        /// Descricao do nivel 1 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)]
        public sbyte[] Descricao_Nivel1;
        /// <summary>
        /// Nome do nivel 1 da categoria de produto.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)]
        public sbyte[] Nome_Nivel1;
        /// <summary>
        /// ID do nivel 2 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public sbyte[] Codigo_Nivel2;
        /// <summary>
        /// Classificacao de despesa correspondente ao nivel 2 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
        public sbyte[] Classificacao_Nivel2;
        /// <summary>
        /// Descricao do nivel 2 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)]
        public sbyte[] Descricao_Nivel2;
        /// <summary>
        /// Nome do nivel 2 da categoria de produto.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)]
        public sbyte[] Nome_Nivel2;
        /// <summary>
        /// ID do nivel 3 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public sbyte[] Codigo_Nivel3;
        /// <summary>
        /// Classificacao de despesa correspondente ao nivel 3 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
        public sbyte[] Classificacao_Nivel3;
        /// <summary>
        /// Descricao do nivel 3 da categoria.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)]
        public sbyte[] Descricao_Nivel3;
        /// <summary>
        /// Nome do nivel 3 da categoria de produto.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)]
        public sbyte[] Nome_Nivel3;
        /// <summary>
        /// Unidade de medida do produto.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public sbyte[] UnidadeMedida;
        /// <summary>
        /// Indica se o produto esta ativo (N - Ativo/S - Inativo).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public sbyte[] bInativo;
    }

}
