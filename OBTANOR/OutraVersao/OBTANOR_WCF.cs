/*
 * Declares COM-visible value types that carry postal shipping data across the COM boundary:
 * label-range requests, card services, sender and recipient addresses, a pre-posting list header,
 * and a postal object that nests recipient, national, additional-service and dimension records.
 * Nothing here has behavior; each type is a marshaling layout. Strings go out as BSTR, enums as
 * 4-byte integers and single-byte fields as signed bytes, so the COM side must declare matching
 * types in the same order. C# structs default to sequential layout, so reordering, adding or
 * removing fields changes what existing COM callers read.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace OBTANOR
{
    #region Comstruturas de conexão com a SOAP Resources

    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_SOLICITACAO_FAIXA_ETIQUETA
    {
        /// <summary>
        /// No MarshalAs here, so this marshals as a plain 64-bit unsigned integer; the COM client
        /// must declare an 8-byte field.
        /// </summary>
        public UInt64 ulQuantidadeEtiquetas;

        [MarshalAs(UnmanagedType.BStr)]
        public String IDServicoECT;



        /// <summary>
        /// The filler is part of the marshaled layout; removing it shrinks the struct that COM
        /// callers expect.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public String FillerBSTR;

    }


    /// <summary>
    /// One service entry; all three values travel as BSTR text, including the identifier and code.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_SERVICOS_CARTAO
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String IDServicoECT;
        [MarshalAs(UnmanagedType.BStr)]
        public String CodigoServicoECT;
        [MarshalAs(UnmanagedType.BStr)]
        public String DescricaoServicoECT;

        [MarshalAs(UnmanagedType.BStr)]
        public String FillerBSTR;
    }

    /// <summary>
    /// Sender record: the state enum comes first as a 32-bit integer, then two signed bytes, then
    /// the address and contact strings as BSTR.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_REMETENTE
    {
        [MarshalAs(UnmanagedType.I4)]
        public OBTANOR_SIGEPWEB_UF uf_remetente;



        /// <summary>
        /// I1 marshals as a signed 8-bit value, so only -128 to 127 fit.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public SByte numero_diretoria;

        [MarshalAs(UnmanagedType.I1)]
        public SByte Filler;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_contrato;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_administrativo;

        [MarshalAs(UnmanagedType.BStr)]
        public String nome_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String logradouro_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String complemento_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String bairro_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String cep_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String cidade_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String telefone_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String fax_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String email_remetente;

    }

    /// <summary>
    /// Recipient street data only; neighborhood, city, postal code and recipient state travel in
    /// REG_OBTANOR_SIGEPWEB_NACIONAL inside the same postal object.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DESTINATARIO
    {
        [MarshalAs(UnmanagedType.I4)]
        public OBTANOR_SIGEPWEB_UF uf_remetente;

        [MarshalAs(UnmanagedType.BStr)]
        public String logradouro_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_end_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String complemento_destinatario;
    }//REG_OBTANOR_SIGEPWEB_DESTINATARIO


    /// <summary>
    /// The COM side sees the integers: NAO_DEFINIDO is 0, Normal 1, Cancelado 2, Suspenso 3 and
    /// Irregular 4, so inserting a member before Irregular renumbers the ones after it.
    /// </summary>
    [ComVisible(true)]
    public enum REG_OBTANOR_SIGEPWEB_STATUS_CARTAO_POSTAGEM
    {
        NAO_DEFINIDO = 0,
        Normal = (NAO_DEFINIDO + 1),
        Cancelado,
        Suspenso,
        Irregular
    }//REG_OBTANOR_SIGEPWEB_STATUS_CARTAO_POSTAGEM

    #endregion

    #region Comstruturas de conexão com o cliente COM

    /// <summary>
    /// Every field, including valor_global, is a BSTR, so amounts and identifiers arrive as text
    /// and any parsing is up to the consumer.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_PLP
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String id_plp;

        [MarshalAs(UnmanagedType.BStr)]
        public String id_plp_cliente;

        [MarshalAs(UnmanagedType.BStr)]
        public String valor_global;

        [MarshalAs(UnmanagedType.BStr)]
        public String mcu_unidade_postagem;

        [MarshalAs(UnmanagedType.BStr)]
        public String nome_unidade_postagem;

        [MarshalAs(UnmanagedType.BStr)]
        public String FillerBSTR;

    }//REG_OBTANOR_SIGEPWEB_PLP


    /// <summary>
    /// The four nested records are embedded inline, in this order, ahead of the scalar fields; COM
    /// clients must lay out their matching structure the same way.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_OBJETO_POSTAL
    {
        //destinatario
        [MarshalAs(UnmanagedType.Struct)]
        public REG_OBTANOR_SIGEPWEB_DESTINATARIO destinatario;

        //nacional
        [MarshalAs(UnmanagedType.Struct)]
        public REG_OBTANOR_SIGEPWEB_NACIONAL nacional;
        //servico_adicional
        [MarshalAs(UnmanagedType.Struct)]
        public REG_OBTANOR_SIGEPWEB_SERVICO_ADICIONAL servico_adicional;
        //dimensao_objeto
        [MarshalAs(UnmanagedType.Struct)]
        public REG_OBTANOR_SIGEPWEB_DIMENSAO_OBJETO dimensao_objeto;

        /// <summary>
        /// Signed 8-bit status, followed by a one-byte filler before the first string field.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public SByte status_processamento;
        [MarshalAs(UnmanagedType.I1)]
        public SByte Filler;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_etiqueta;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_servico_postagem;

        /// <summary>
        /// Weight, charged value and posting date are carried as text, not numbers.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public String peso;

        [MarshalAs(UnmanagedType.BStr)]
        public String rt1;

        [MarshalAs(UnmanagedType.BStr)]
        public String rt2;

        [MarshalAs(UnmanagedType.BStr)]
        public String data_postagem_sara;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_comprovante_postagem;

        [MarshalAs(UnmanagedType.BStr)]
        public String valor_cobrado;
    }//REG_OBTANOR_SIGEPWEB_OBJETO_POSTAL


    /// <summary>
    /// Each measure is a 16-bit signed integer, so values above 32767 cannot be represented.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_DIMENSAO_OBJETO
    {
        [MarshalAs(UnmanagedType.I2)]
        public Int16 tipo_objeto_postal;

        [MarshalAs(UnmanagedType.I2)]
        public Int16 dimensao_altura;

        [MarshalAs(UnmanagedType.I2)]
        public Int16 dimensao_largura;

        [MarshalAs(UnmanagedType.I2)]
        public Int16 dimensao_comprimento;

        [MarshalAs(UnmanagedType.I2)]
        public Int16 dimensao_diametro;

    }//REG_OBTANOR_SIGEPWEB_DIMENSAO_OBJETO


    /// <summary>
    /// Up to four additional-service codes fit in fixed slots; there is no list, so a fifth code
    /// has nowhere to go.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_SERVICO_ADICIONAL
    {
        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_servico_adicional1;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_servico_adicional2;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_servico_adicional3;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_servico_adicional4;

        [MarshalAs(UnmanagedType.BStr)]
        public String valor_declarado;

        [MarshalAs(UnmanagedType.BStr)]
        public String FillerBSTR;
    }//REG_OBTANOR_SIGEPWEB_SERVICO_ADICIONAL


    /// <summary>
    /// The destination state marshals as a 32-bit integer like the sender's; the remaining address,
    /// invoice and charge values are all BSTR.
    /// </summary>
    [ComVisible(true)]
    public struct REG_OBTANOR_SIGEPWEB_NACIONAL
    {
        [MarshalAs(UnmanagedType.I4)]
        public OBTANOR_SIGEPWEB_UF uf_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String bairro_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String cidade_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String cep_destinatario;

        [MarshalAs(UnmanagedType.BStr)]
        public String codigo_usuario_postal;

        [MarshalAs(UnmanagedType.BStr)]
        public String centro_custo_cliente;

        [MarshalAs(UnmanagedType.BStr)]
        public String numero_nota_fiscal;

        [MarshalAs(UnmanagedType.BStr)]
        public String serie_nota_fiscal;

        [MarshalAs(UnmanagedType.BStr)]
        public String valor_nota_fiscal;

        [MarshalAs(UnmanagedType.BStr)]
        public String descricao_objeto;

        [MarshalAs(UnmanagedType.BStr)]
        public String valor_a_cobrar;
    }//REG_OBTANOR_SIGEPWEB_NACIONAL

    #endregion
}
