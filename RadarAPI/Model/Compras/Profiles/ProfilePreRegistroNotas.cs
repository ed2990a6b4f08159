/*
 * Declares AutoMapper maps for PreRegistroNotas: two type pairs map both ways, the model maps one
 * way to its Read Dto, and the incoming filter Dto maps to the filter.
 */
using Radar.API.Model.Compras.Dados.PreRegistroNotas;
using Radar.API.Model.Compras.Dtos.V1.PreRegistroNotas;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles
{
    public class ProfilePreRegistroNotas : WKProfile
    {
        public ProfilePreRegistroNotas()
        {
            CreateMap<TipoPreRegistroNotas, TipoPreRegistroNotaDto>().ReverseMap();
            CreateMap<TipoSituacaoPreRegistroNotas, TipoSituacaoPreRegistroNotasDto>().ReverseMap();
            CreateMap<PreRegistroNotasModel, ReadPreRegistroNotasDto>();
            CreateMap<PreRegistroNotasFiltroDto, PreRegistroNotasFiltro>();
        }
    }
}
