/*
 * Registers the resource group maps: stored model to read DTO, and filter DTO to domain filter,
 * each in that one direction.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GrupoRecurso;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoRecurso;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrupoRecurso : WKProfile
    {
        public ProfileGrupoRecurso()
        {
            CreateMap<GrupoRecursoModel, ReadGrupoRecursoDto>();
            CreateMap<GrupoRecursoFiltroDto, GrupoRecursoFiltro>();
        }
    }
}
