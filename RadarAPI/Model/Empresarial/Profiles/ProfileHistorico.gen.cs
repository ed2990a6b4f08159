/*
 * Maps history entries to read DTOs, create DTOs to new models, and the filter DTO to its filter;
 * this profile has no update map.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Historico;
using Radar.API.Model.Empresarial.Dtos.V1.Historico;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileHistorico : WKProfile
    {
        public ProfileHistorico()
        {
            CreateMap<HistoricoModel, ReadHistoricoDto>();
            CreateMap<HistoricoFiltroDto, HistoricoFiltro>();
            CreateMap<CreateHistoricoDto, HistoricoModel>();
        }
    }
}
