/*
 * Maps municipalities to read DTOs, create and update DTOs to models, and the filter DTO to its
 * filter. Only the update map chains IgnoreNullsOnSource, so create and update are configured
 * differently.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Municipio;
using Radar.API.Model.Empresarial.Dtos.V1.Municipio;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileMunicipio : WKProfile
    {
        public ProfileMunicipio()
        {
            CreateMap<MunicipioModel, ReadMunicipioDto>();
            CreateMap<CreateMunicipioDto, MunicipioModel>();
            CreateMap<UpdateMunicipioDto, MunicipioModel>().IgnoreNullsOnSource();
            CreateMap<MunicipioFiltroDto, MunicipioFiltro>();
        }
    }
}
