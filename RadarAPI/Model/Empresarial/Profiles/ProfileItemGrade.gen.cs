/*
 * Maps grade items and grade-item products to read DTOs, and each filter DTO to its filter. The
 * two entity kinds have separate, parallel pairs of one-way maps.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.ItemGrade;
using Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileItemGrade : WKProfile
    {
        public ProfileItemGrade()
        {
            CreateMap<ItemGradeModel, ReadItemGradeDto>();
            CreateMap<ItemGradeFiltroDto, ItemGradeFiltro>();
            CreateMap<ItemGradeProdutoModel, ReadItemGradeProdutoDto>();
            CreateMap<ItemGradeProdutoFiltroDto, ItemGradeProdutoFiltro>();
        }
    }
}
