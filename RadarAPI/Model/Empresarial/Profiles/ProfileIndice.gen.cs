/*
 * Configures index and index-value maps: models to read DTOs, create and update DTOs to models,
 * the filter DTO to its filter, and the format and increment types in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Indice;
using Radar.API.Model.Empresarial.Dtos.V1.Indice;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileIndice : WKProfile
    {
        public ProfileIndice()
        {
            CreateMap<IndiceFormato, IndiceFormatoDto>().ReverseMap();
            CreateMap<IndiceTipoIncremento, IndiceTipoIncrementoDto>().ReverseMap();
            CreateMap<ValorIndice, ReadValorIndiceDto>();
            CreateMap<IndiceModel, ReadIndiceDto>();
            CreateMap<CreateValorIndiceDto, ValorIndice>();
            CreateMap<CreateIndiceDto, IndiceModel>();
            // The two update maps chain IgnoreNullsOnSource, while the create maps above do not.
            CreateMap<UpdateValorIndiceDto, ValorIndice>().IgnoreNullsOnSource();
            CreateMap<UpdateIndiceDto, IndiceModel>().IgnoreNullsOnSource();
            CreateMap<IndiceFiltroDto, IndiceFiltro>();
        }
    }
}
