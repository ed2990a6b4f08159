/*
 * Maps the stored InfoPlus register and its field models to read DTOs, and the incoming filter DTO
 * to its filter type, each in one direction only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CadastroInfoPlus;
using Radar.API.Model.Empresarial.Dtos.V1.CadastroInfoPlus;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileCadastroInfoPlus : WKProfile
    {
        public ProfileCadastroInfoPlus()
        {
            CreateMap<CampoCadastroInfoPlusModel, ReadCampoCadastroInfoPlusDto>();
            CreateMap<CadastroInfoPlusModel, ReadCadastroInfoPlusDto>();
            CreateMap<CadastroInfoPlusFiltroDto, CadastroInfoPlusFiltro>();
        }
    }
}
