/*
 * Hook into AutoMapper setup; Register leaves the passed configuration unchanged.
 */
using AutoMapper;

namespace Radar.API.Model.Manutencao.Profiles;

public static class ManutencaoProfiles
{
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
    }
}
