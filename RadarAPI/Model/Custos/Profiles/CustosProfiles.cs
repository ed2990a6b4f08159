/*
 * Static AutoMapper registration hook whose body adds no mappings to the given configuration.
 */
using AutoMapper;

namespace Radar.API.Model.Custos.Profiles;

public static class CustosProfiles
{
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
    }
}
