/*
 * Declares the process codes and document field codes for a document-management integration. It
 * also declares the interface an integration implements to report its process and supply document
 * fields through a ref parameter. Both enums set only their first value and number the rest
 * implicitly, so each value depends on member order.
 */
using WK;

namespace SolsaZo
{
    /// <summary>
    /// Only the first member is explicit, and the ten members run from 65 to 74. Inserting or
    /// reordering members changes the codes of every member after that point.
    /// </summary>
    public enum EGDProcessoNet
    {
        GD_PROCESSO_FP_EMPREGADOS_NET = 65,
        GD_PROCESSO_FP_EMPREGADOS_COMPLEMENTOS_NET,
        GD_PROCESSO_FP_EMPREGADOS_EXAMES_ASO_NET,
        GD_PROCESSO_FP_CALCULO_CONFERENCIA_INDIVIDUAL_NET,
        GD_PROCESSO_FP_AFASTAMENTO_NET,
        GD_PROCESSO_FP_CAT_NET,
        GD_PROCESSO_FP_CONVOCACAO_INTERMITENTE_NET,
        GD_PROCESSO_FP_FERIAS_NET,
        GD_PROCESSO_FP_RESCISAO_AVISO_NET,
        /// <summary>
        /// A new process belongs after this member, where it takes 75 without shifting existing
        /// codes.
        /// </summary>
        GD_PROCESSO_FP_RESCISAO_CALCULO_NET,
    }

    /// <summary>
    /// Numbered from 260 to 300 across its 41 members, each carrying an EnumDescricao label text
    /// next to its code.
    /// </summary>
    public enum EGDCampoNet
    {
        [EnumDescricao("Código Empregado")]
        GD_CAMPO_FP_CODIGO_EMPREGADO_NET = 260,
        [EnumDescricao("Nome Empregado")]
        GD_CAMPO_FP_NOME_EMPREGADO_NET,
        [EnumDescricao("CPF Empregado")]
        GD_CAMPO_FP_CPF_EMPREGADO_NET,
        [EnumDescricao("PIS Empregado")]
        GD_CAMPO_FP_PIS_EMPREGADO_NET,
        [EnumDescricao("Data Admissão")]
        GD_CAMPO_FP_DATA_ADMISSAO_EMPREGADO_NET,
        [EnumDescricao("Data Exame")]
        GD_CAMPO_FP_DATA_EXAME_NET,
        [EnumDescricao("Tipo")]
        GD_CAMPO_FP_TIPO_NET,
        [EnumDescricao("Data de Validade")]
        GD_CAMPO_FP_DATA_VALIDADE_NET,
        /// <summary>
        /// Implicit numbering continues one by one, so this ninth member is 268.
        /// </summary>
        [EnumDescricao("Competência Conf. Indiv.")]
        GD_CAMPO_FP_COMPETENCIA_CONF_IND_NET,
        [EnumDescricao("Tipo Folha Conf. Indiv.")]
        GD_CAMPO_FP_TIPO_FOLHA_CONF_IND_NET,
        [EnumDescricao("Data Pagamento Conf. Indiv.")]
        GD_CAMPO_FP_DATA_PAGAMENTO_CONF_IND_NET,
        [EnumDescricao("Situação Afastamento")]
        GD_CAMPO_FP_SITUACAO_AFAST_NET,
        [EnumDescricao("Data Início Afastamento")]
        GD_CAMPO_FP_DATA_INICIO_AFAST_NET,
        [EnumDescricao("Data Término Afastamento")]
        GD_CAMPO_FP_DATA_TERMINO_AFAST_NET,
        [EnumDescricao("Situação CAT")]
        GD_CAMPO_FP_SITUACAO_CAT_NET,
        [EnumDescricao("Número CAT")]
        GD_CAMPO_FP_NUMERO_CAT_NET,
        [EnumDescricao("Data Acidente CAT")]
        GD_CAMPO_FP_DATA_ACIDENTE_CAT_NET,
        [EnumDescricao("Data CI")]
        GD_CAMPO_FP_DATA_CONV_INT_NET,
        [EnumDescricao("Data Aceite CI")]
        GD_CAMPO_FP_DATA_ACEITE_CONV_INT_NET,
        [EnumDescricao("Data Recusa CI")]
        GD_CAMPO_FP_DATA_RECUSA_CONV_INT_NET,
        [EnumDescricao("Início Período Prest. CI")]
        GD_CAMPO_FP_INICIO_PERIODO_PRESTACAO_CONV_INT_NET,
        [EnumDescricao("Término Período Prest. CI")]
        GD_CAMPO_FP_TERMINO_PERIODO_PRESTACAO_CONV_INT_NET,
        /// <summary>
        /// The vacation fields run from 282 here to 291 at the 1/3 payment date.
        /// </summary>
        [EnumDescricao("Início Per. Aquisi. Férias")]
        GD_CAMPO_FP_INICIO_PERIODO_AQUISITIVO_FERIAS_NET,
        [EnumDescricao("Término Per. Aquisi. Férias")]
        GD_CAMPO_FP_TERMINO_PERIODO_AQUISITIVO_FERIAS_NET,
        [EnumDescricao("Início Per. Conc. Férias")]
        GD_CAMPO_FP_INICIO_PERIODO_CONCESSIVO_FERIAS_NET,
        [EnumDescricao("Término Per. Conc. Férias")]
        GD_CAMPO_FP_TERMINO_PERIODO_CONCESSIVO_FERIAS_NET,
        [EnumDescricao("Data Início Gozo Férias")]
        GD_CAMPO_FP_INICIO_DATA_GOZO_FERIAS_NET,
        [EnumDescricao("Data Término Gozo Férias")]
        GD_CAMPO_FP_TERMINO_DATA_GOZO_FERIAS_NET,
        [EnumDescricao("Data Início Abono Férias")]
        GD_CAMPO_FP_INICIO_DATA_ABONO_FERIAS_NET,
        [EnumDescricao("Data Término Abono Férias")]
        GD_CAMPO_FP_TERMINO_DATA_ABONO_FERIAS_NET,
        [EnumDescricao("Data Pagamento Férias")]
        GD_CAMPO_FP_DATA_PAGAMENTO_FERIAS_NET,
        [EnumDescricao("Data Pagamento 1/3 Férias")]
        GD_CAMPO_FP_DATA_PAGAMENTO_13_FERIAS_NET,
        [EnumDescricao("Data Comun. Aviso Prévio")]
        GD_CAMPO_FP_DATA_COMUNICACAO_AVISO_PREVIO_NET,
        [EnumDescricao("Motivo Aviso Prévio")]
        GD_CAMPO_FP_MOTIVO_AVISO_PREVIO_NET,
        [EnumDescricao("Data Início Aviso Prévio")]
        GD_CAMPO_FP_DATA_INICIO_AVISO_PREVIO_NET,
        [EnumDescricao("Data Término Aviso Prévio")]
        GD_CAMPO_FP_DATA_TERMINO_AVISO_PREVIO_NET,
        [EnumDescricao("Tipo Rescisão")]
        GD_CAMPO_FP_TIPO_RESCISAO_NET,
        [EnumDescricao("Motivo Rescisão")]
        GD_CAMPO_FP_MOTIVO_RESCISAO_NET,
        [EnumDescricao("Data Demissão Rescisão")]
        GD_CAMPO_FP_DATA_DEMISSAO_RESCISAO_NET,
        [EnumDescricao("Data Pagamento Rescisão")]
        GD_CAMPO_FP_DATA_PAGAMENTO_RESCISAO_NET,
        /// <summary>
        /// The last member takes 300, so a member added after it would get 301.
        /// </summary>
        [EnumDescricao("Data Demissão")]
        GD_CAMPO_FP_DATA_DEMISSAO_DESCRICAO
    }

    /// <summary>
    /// Adds the process and the document fields to the company, user, session and key supplied by
    /// the base interface.
    /// </summary>
    public interface IGDIntegracaoNet : IBaseIntegracaoNet
    {
        EGDProcessoNet GetProcesso();
        /// <summary>
        /// The ref parameter lets the implementation assign a new object to the caller's variable,
        /// not only change the one passed in.
        /// </summary>
        void GetCamposDoc(ref GDDocNet docNet);
    }
}
