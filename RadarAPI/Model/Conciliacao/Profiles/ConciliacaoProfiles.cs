/*
 * Provides a static method that receives an AutoMapper configuration expression and adds no
 * mappings to it.
 */
using AutoMapper;

namespace Radar.API.Model.Conciliacao.Profiles;

public static class ConciliacaoProfiles
{
    public static void Register(
        IMapperConfigurationExpression mapperConfig
    )
    {
    }
}
