/*
 * Configures one-way maps for product categories. The type DTO and both filter DTOs become domain
 * values, and the stored category model becomes its read DTO; no map here runs in reverse.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CategoriaProduto;
using Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileCategoriaProduto : WKProfile
    {
        public ProfileCategoriaProduto()
        {
            CreateMap<TipoCategoriaProdutoDto, TipoCategoriaProduto>();
            CreateMap<GrupoCategoriaProdutoFiltroDto, GrupoCategoriaProdutoFiltro>();
            CreateMap<CategoriaProdutoModel, ReadCategoriaProdutoDto>();
            CreateMap<CategoriaProdutoFiltroDto, CategoriaProdutoFiltro>();
        }
    }
}
