/*
 * Exposes a static Register hook that takes an AutoMapper configuration expression and leaves it
 * unchanged.
 */
using AutoMapper;

namespace Radar.API.Model.Qualidade.Profiles
{
    public static class QualidadeProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
        }
    }
}
