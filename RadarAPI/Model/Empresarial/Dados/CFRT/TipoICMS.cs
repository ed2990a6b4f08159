/*
 * ICMS taxpayer status with three codes starting at 1.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoICMS : ushort
{
    Contribuinte = 1,
    Isento = 2,
    NaoContribuinte = 3,
}
