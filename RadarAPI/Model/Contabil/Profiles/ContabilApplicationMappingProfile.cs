/*
 * Registers AutoMapper maps for accounting entries: models to read DTOs for output, a filter DTO
 * to its filter type for queries, and create DTOs to models for input.
 */
using Radar.API.Model.Contabil.Dados.LancamentoContabil;
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Contabil.Dtos.V1.LancamentoContabil;

namespace Radar.API.Model.Contabil.Profiles
{
    public static class ContabilProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            // A null configuration is skipped silently, so no profile is added and no error is
            // raised.
            if (mapperConfig != null)
            {
                //Lançamento Contábil
                mapperConfig.AddProfile(new ProfileLancamentoContabil());
            }
        }
    }

    public class ProfileLancamentoContabil : WKProfile
    {
        public ProfileLancamentoContabil()
        {
            // The entry, its account lines and its apportionment each get their own map, and
            // AutoMapper matches their members by name.
            CreateMap<LancamentoContabilModel, ReadLancamentoContabilDto>();
            CreateMap<LancamentoContaModel, ReadLancamentoContaDto>();
            CreateMap<RateioContabilModel, ReadRateioContabilDto>();

            CreateMap<LancamentoContabilFiltroDto, LancamentoContabilFiltro>();

            //Mapear os DTO table de --> para Entity
            CreateMap<CreateLancamentoContabilDto, LancamentoContabilModel>();
            CreateMap<CreateLancamentoContaDto, LancamentoContaModel>();
            CreateMap<CreateRateioContabilDto, RateioContabilModel>();
        }
    }
}
