/*
 * Maps accounting grades to read DTOs and the filter DTO to its filter, and maps the process type
 * in both directions through ReverseMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GradeContabil;
using Radar.API.Model.Empresarial.Dtos.V1.GradeContabil;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGradeContabil : WKProfile
    {
        public ProfileGradeContabil()
        {
            CreateMap<ProcessoGradeContabil, ProcessoGradeContabilDto>().ReverseMap();
            CreateMap<GradeContabilModel, ReadGradeContabilDto>();
            CreateMap<GradeContabilFiltroDto, GradeContabilFiltro>();
        }
    }
}
