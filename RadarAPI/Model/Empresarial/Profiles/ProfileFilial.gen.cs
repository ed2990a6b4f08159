/*
 * Registers the branch maps: the stored model to its read DTO, and the filter DTO to its domain
 * filter, both in one direction.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Filial;
using Radar.API.Model.Empresarial.Dtos.V1.Filial;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFilial : WKProfile
    {
        public ProfileFilial()
        {
            CreateMap<FilialModel, ReadFilialDto>();
            CreateMap<FilialFiltroDto, FilialFiltro>();
        }
    }
}
