/*
 * Registers production project maps: the situation type converts both ways through ReverseMap,
 * while the model maps only to its read DTO and the filter DTO only to the filter.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.ProjetoProducao;
using Radar.API.Model.Producao.Dtos.V1.ProjetoProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileProjetoProducao : WKProfile
{
    public ProfileProjetoProducao()
    {
        CreateMap<TipoSituacaoProjetoProducao, TipoSituacaoProjetoProducaoDto>().ReverseMap();
        CreateMap<ProjetoProducaoModel, ReadProjetoProducaoDto>();
        CreateMap<ProjetoProducaoFiltroDto, ProjetoProducaoFiltro>();
    }
}
