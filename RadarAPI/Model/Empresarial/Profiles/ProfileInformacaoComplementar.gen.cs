/*
 * Maps complementary information models to read DTOs and the filter DTO to its filter, and maps
 * the type and group-filter types in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.InformacaoComplementar;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileInformacaoComplementar : WKProfile
    {
        public ProfileInformacaoComplementar()
        {
            CreateMap<TipoInformacaoComplementar, TipoInformacaoComplementarDto>().ReverseMap();
            // Written domain-first with ReverseMap, so GrupoInformacaoComplementarFiltro and its
            // DTO each convert into the other.
            CreateMap<GrupoInformacaoComplementarFiltro, GrupoInformacaoComplementarFiltroDto>().ReverseMap();
            CreateMap<InformacaoComplementarModel, ReadInformacaoComplementarDto>();
            CreateMap<InformacaoComplementarFiltroDto, InformacaoComplementarFiltro>();
        }
    }
}
