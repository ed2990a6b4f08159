/*
 * Lists the holerite file types as single-character codes, each with an EnumDescricao label:
 * loading, complementing, replacing, altering or deleting a lot or a single holerite, and
 * dismissing an employee.
 */
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
    enum TipoArquivoHolerite400
    {
        [EnumDescricao("Carga de lote de holerites do mês")]
        CargaLote = 'T',

        [EnumDescricao("Complemento de holerites do mês")]
        ComplementoHolerites = 'C',

        [EnumDescricao("Substituição de um lote processado")]
        SubstituicaoLote = 'S',

        [EnumDescricao("Alteração de holerites do mês")]
        AlteracaoHolertites = 'A',

        [EnumDescricao("Exclusão de um lote processado")]
        ExclusaoLote = 'X',

        [EnumDescricao("Exclusão de holerite individual")]
        ExclusaoHolerite = 'E',

        [EnumDescricao("Dispensa de funcionário")]
        DispensaFuncionario = 'D'
    }
}
