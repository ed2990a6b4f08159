/*
 * Registers the grade maps: model to read DTO and filter DTO to domain filter, in that direction
 * only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Grade;
using Radar.API.Model.Empresarial.Dtos.V1.Grade;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrade : WKProfile
    {
        public ProfileGrade()
        {
            CreateMap<GradeModel, ReadGradeDto>();
            CreateMap<GradeFiltroDto, GradeFiltro>();
        }
    }
}
