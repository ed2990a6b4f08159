/*
 * Registers one-way maps for EFD-Reinf nature groups: the stored model to its read DTO, and the
 * incoming filter DTO to its domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GrupoNaturezaEFDReinf;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoNaturezaEFDReinf;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrupoNaturezaEFDReinf : WKProfile
    {
        public ProfileGrupoNaturezaEFDReinf()
        {
            CreateMap<GrupoNaturezaEFDReinfModel, ReadGrupoNaturezaEFDReinfDto>();
            CreateMap<GrupoNaturezaEFDReinfFiltroDto, GrupoNaturezaEFDReinfFiltro>();
        }
    }
}
