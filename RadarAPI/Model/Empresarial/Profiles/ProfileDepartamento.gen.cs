/*
 * Registers two one-way maps for departments: the stored model to its read DTO, and the filter DTO
 * to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Departamento;
using Radar.API.Model.Empresarial.Dtos.V1.Departamento;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileDepartamento : WKProfile
    {
        public ProfileDepartamento()
        {
            CreateMap<DepartamentoModel, ReadDepartamentoDto>();
            CreateMap<DepartamentoFiltroDto, DepartamentoFiltro>();
        }
    }
}
