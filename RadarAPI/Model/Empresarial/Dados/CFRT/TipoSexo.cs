/*
 * Sex codes 1 and 2; zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoSexo : ushort
{
    Feminino = 1,
    Masculino = 2,
}
