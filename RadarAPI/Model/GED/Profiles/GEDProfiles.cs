/*
 * Register accepts an AutoMapper configuration but adds no mappings, leaving it unchanged.
 */
using AutoMapper;

namespace Radar.API.Model.GED.Profiles
{
    public static class GEDProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
        }
    }
}
