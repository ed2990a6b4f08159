/*
 * Nationality codes 1 to 3, separating foreigners with and without a visa.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoNacionalidade : ushort
{
    Brasileiro = 1,
    EstrangeiroComVisto = 2,
    EstrangeiroSemVisto = 3,
}
