/*
 * Register receives an AutoMapper configuration expression; its empty body adds no maps.
 */
using AutoMapper;

namespace Radar.API.Model.NFCe.Profiles
{
    public static class NFCeProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {

        }
    }
}
