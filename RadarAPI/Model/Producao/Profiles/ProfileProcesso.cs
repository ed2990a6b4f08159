/*
 * Registers one-way process maps: the model into its read DTO, the filter DTO into the domain
 * filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.Processo;
using Radar.API.Model.Producao.Dtos.V1.Processo;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileProcesso : WKProfile
{
    public ProfileProcesso()
    {
        CreateMap<ProcessoModel, ReadProcessoDto>();
        CreateMap<ProcessoFiltroDto, ProcessoFiltro>();
    }
}
