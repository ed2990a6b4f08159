/*
 * Defines the holerite block indicator as single-character codes, each with a display description;
 * Nao is a space.
 */
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
    enum IndicadorBloqueioHolerite400
    {
        [EnumDescricao("Não")]
        Nao = ' ',

        [EnumDescricao("Sim")]
        Sim = 'S',

        [EnumDescricao("Dispensa")]
        Dispensa = 'D',

        [EnumDescricao("Reverter")]
        Reverter = 'A'
    }
}
