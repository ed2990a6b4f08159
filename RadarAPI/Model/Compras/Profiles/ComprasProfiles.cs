/*
 * Adds four AutoMapper profiles to the given mapper configuration; if the configuration is null,
 * each null-conditional call is skipped and nothing is registered.
 */
using AutoMapper;
using Radar.API.Model.Core.Profiles;

namespace Radar.API.Model.Compras.Profiles
{
    public static class ComprasProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            mapperConfig?.AddProfile(new ProfilePreRegistroNotas());
            mapperConfig?.AddProfile(new ProfileOrdemCompra());
            mapperConfig?.AddProfile(new ProfileRegistroEntrada());
            mapperConfig?.AddProfile(new ProfileHistoricoMovimento());
        }
    }
}
