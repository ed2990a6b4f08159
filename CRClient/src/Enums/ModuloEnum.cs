/*
 * DescriptionAttribute comes from System.ComponentModel. Values are implicit, so DF is 0 and each
 * following code is one higher.
 */
using System.ComponentModel;

namespace CRClient.Enums
{
    /// <summary>
    /// Módulos que o usuário acessa; a descrição é o texto do link em Módulos Disponíveis.
    /// </summary>
    public enum ModuloEnum
    {
        [Description("Dados Fiscais")] DF,
        [Description("Contabilidade")] CN,
        [Description("Estoque")] ES,
        [Description("Financeiro")] FN,
        [Description("Faturamento")] FT,
        [Description("Escrita Fiscal")] EF,
        [Description("Compras")] CM,
        [Description("Orçamento")] OR,
        [Description("Gestão Empresarial")] GE,
        [Description("Conciliação")] CL,
        [Description("Caixa")] CX,
        [Description("E-Commerce")] EC,
        [Description("Acompanhamento")] AC,
        [Description("Ponto")] PN,
        [Description("Patrimônio")] CP,
        [Description("Folha de Pagamento")] FP,
        [Description("IRPJ-LALUR")] IR,
        [Description("IN86")] IN,
        [Description("Executivo")] EX,
        [Description("Produção")] PP,
        [Description("Gerenciador de Documentos")] GD,
        [Description("Custos")] GC,
        [Description("Nota Fiscal")] NF,
        [Description("Cupom Fiscal")] CF,
        [Description("Qualidade")] CQ,
        [Description("Recursos Humanos")] RH,
        [Description("NFC-e")] CE,
        [Description("Manutenção")] MM,
        /// <summary>
        /// RW is last, with value 28 (29 members, counting from 0). Inserting a member anywhere
        /// else renumbers every later code, which matters wherever these codes are stored or sent
        /// as numbers.
        /// </summary>
        [Description("Radar Web")] RW
    }
}
