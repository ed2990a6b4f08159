/*
 * Registers one-way maps for production order types: the model into its read DTO, and the filter
 * DTO into the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.TipoOrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileTipoOrdemProducao : WKProfile
{
    public ProfileTipoOrdemProducao()
    {
        CreateMap<TipoOrdemProducaoModel, ReadTipoOrdemProducaoDto>();
        CreateMap<TipoOrdemProducaoFiltroDto, TipoOrdemProducaoFiltro>();       
    }
}
