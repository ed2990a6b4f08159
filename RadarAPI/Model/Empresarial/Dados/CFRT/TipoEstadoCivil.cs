/*
 * Marital status codes 1 to 6, stored in two bytes.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoEstadoCivil : ushort
{
    Solteiro = 1,
    Casado = 2,
    SeparadoJudicialmente = 3,
    Divorciado = 4,
    Convivente = 5,
    Viuvo = 6,
}
