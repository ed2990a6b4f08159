/*
 * Exposes a static AutoMapper registration hook whose body adds no mappings to the given
 * configuration.
 */
using AutoMapper;

namespace Radar.API.Model.Orcamento.Profiles {
    public static class OrcamentoProfiles {
        public static void Register(IMapperConfigurationExpression mapperConfig) {
        }
    }
}
