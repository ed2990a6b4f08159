/*
 * Offers a static Register hook that receives an AutoMapper configuration expression; its body
 * leaves that configuration unchanged.
 */
using AutoMapper;

namespace Radar.API.Model.Executivo.Profiles
{
    public static class ExecutivoProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
        }
    }
}
