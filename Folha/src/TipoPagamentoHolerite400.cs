/*
 * Maps each holerite payment kind to a single uppercase letter, each labelled through
 * EnumDescricao for display.
 */
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
    enum TipoPagamentoHolerite400
    {
        /// <summary>
        /// The codes run through the alphabet in declaration order, 'A' to 'U' with no gaps, across
        /// 21 members. As enum values they range from 65 for PrimeiraParcela13 to 85 for
        /// PagamentoNormal.
        /// </summary>
        [EnumDescricao("13º Primeira Parcela")]
        PrimeiraParcela13 = 'A',

        [EnumDescricao("13º Segunda Parcela")]
        SegundaParcela13 = 'B',

        [EnumDescricao("14º Salário")]
        Salario14 = 'C',

        [EnumDescricao("Folha Normal Parcial")]
        FolhaNormalParcial = 'D',

        [EnumDescricao("Folha Normal")]
        FolhaNormal = 'E',

        [EnumDescricao("Prêmio")]
        Premio = 'F',

        [EnumDescricao("Férias")]
        Ferias = 'G',

        [EnumDescricao("Bônus")]
        Bonus = 'H',

        [EnumDescricao("Complemento")]
        Complemento = 'I',

        [EnumDescricao("Adiantamento")]
        Adiantamento = 'J',

        [EnumDescricao("Antecipação")]
        Antecipacao = 'K',

        [EnumDescricao("Comprovante 1")]
        Comprovante1 = 'L',

        [EnumDescricao("Comprovante 2")]
        Comprovante2 = 'M',

        [EnumDescricao("Comprovante 3")]
        Comprovante3 = 'N',

        [EnumDescricao("Comprovante 4")]
        Comprovante4 = 'O',

        [EnumDescricao("Pagamento")]
        Pagamento = 'P',

        [EnumDescricao("Gratificação")]
        Gratificacao = 'Q',

        [EnumDescricao("PLR")]
        PLR = 'R',

        [EnumDescricao("Abono Salarial")]
        AbonoSalarial = 'S',

        [EnumDescricao("Pagamento Parcial")]
        PagamentoParcial = 'T',

        [EnumDescricao("Pagamento Normal")]
        PagamentoNormal = 'U'
    }
}
