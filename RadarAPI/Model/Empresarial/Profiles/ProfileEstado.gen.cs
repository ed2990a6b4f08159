/*
 * Configures state and per-state rate maps: models to read DTOs, create and update DTOs to models,
 * the filter DTO to its filter, and the two region types in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Estado;
using Radar.API.Model.Empresarial.Dtos.V1.Estado;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileEstado : WKProfile
    {
        public ProfileEstado()
        {
            CreateMap<RegiaoFiscalEstado, RegiaoFiscalEstadoDto>().ReverseMap();
            CreateMap<RegiaoGeograficaEstado, RegiaoGeograficaEstadoDto>().ReverseMap();
            CreateMap<EstadoAliquota, ReadEstadoAliquotaDto>();
            CreateMap<EstadoModel, ReadEstadoDto>();
            CreateMap<CreateEstadoAliquotaDto, EstadoAliquota>();
            CreateMap<CreateEstadoDto, EstadoModel>();
            // Only the two update maps chain IgnoreNullsOnSource from Radar.API.Model.Extensions,
            // while the create maps use plain CreateMap.
            CreateMap<UpdateEstadoAliquotaDto, EstadoAliquota>().IgnoreNullsOnSource();
            CreateMap<UpdateEstadoDto, EstadoModel>().IgnoreNullsOnSource();
            CreateMap<EstadoFiltroDto, EstadoFiltro>();
        }
    }
}
