/*
 * Registers the production order mappings in the constructor, grouped by direction: small type
 * pairs convert both ways, domain parts and the order model map only to their Read DTOs, Create
 * DTOs map only into domain types, and the filter DTO maps into the domain filter. AutoMapper uses
 * the map of a member's type when converting a containing object, so the part maps serve the
 * order-level maps at the end.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.OrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileOrdemProducao : WKProfile
{
    public ProfileOrdemProducao()
    {
        // ReverseMap also registers the opposite direction, so each pair here converts either way.
        CreateMap<TipoProducaoOrdemProducaoDto, TipoProducaoOrdemProducao>().ReverseMap();
        CreateMap<TipoSituacaoOrdemProducaoDto, TipoSituacaoOrdemProducao>().ReverseMap();
        CreateMap<TipoEspecieOrdemProducaoDto, TipoEspecieOrdemProducao>().ReverseMap();
        CreateMap<TipoAtendimentoOrdemProducaoDto, TipoAtendimentoOrdemProducao>().ReverseMap();
        // A second DTO maps to and from the same domain type as the line above.
        CreateMap<TipoAtendimentoOrdemProducaoCreateDto, TipoAtendimentoOrdemProducao>().ReverseMap();

        CreateMap<TipoSituacaoProcessoOrdemProducaoDto, TipoSituacaoProcessoOrdemProducao>().ReverseMap();
        CreateMap<TipoPeriodoFiltroOrdemProducaoDto, TipoPeriodoFiltroOrdemProducao>().ReverseMap();
        // This flag type goes through the base-class helper CreateFlagEnumMap instead of CreateMap
        // with ReverseMap.
        CreateFlagEnumMap<TipoSituacaoImpressaoOrdemProducaoDto, TipoSituacaoImpressaoOrdemProducao>();

        // One direction only: no map is registered for turning these Read DTOs back into the
        // domain types.
        CreateMap<DatasOrdemProducao, ReadDatasOrdemProducaoDto>();
        CreateMap<LocalLoteOrdemProducao, ReadLocalLoteOrdemProducaoDto>();
        CreateMap<PrevisaoOrdemProducao, ReadPrevisaoOrdemProducaoDto>();
        CreateMap<CancelamentoInterrupcaoOrdemProducao, ReadCancelamentoInterrupcaoOrdemProducaoDto>();
        CreateMap<AtendimentoOrdemProducao, ReadAtendimentoOrdemProducaoDto>();
        CreateMap<InsumoProcessoOrdemProducao, ReadInsumoProcessoOrdemProducaoDto>();
        CreateMap<InsumoProgramadoProcessoOrdemProducao, ReadInsumoProgramadoProcessoOrdemProducaoDto>();
        CreateMap<LoteInsumoOrdemProducao, ReadLoteInsumoOrdemProducaoDto>();
        CreateMap<PrevisaoProcessoOrdemProducao, ReadPrevisaoProcessoOrdemProducaoDto>();
        CreateMap<ProcessoOrdemProducao, ReadProcessoOrdemProducaoDto>();
        CreateMap<RecursoProcessoOrdemProducao, ReadRecursoProcessoOrdemProducaoDto>();
        CreateMap<InsumoSubstitutoOrdemProducao, ReadInsumoSubstitutoOrdemProducaoDto>();
        
        CreateMap<InformacoesExtrasOrdemProducao, ReadInformacoesExtrasOrdemProducaoDto>();
        // Extra information is the only part with a second, explicit map from its Read DTO back to
        // the domain type.
        CreateMap<ReadInformacoesExtrasOrdemProducaoDto, InformacoesExtrasOrdemProducao>();

        // Create DTOs map one way, into the domain types.
        CreateMap<CreatePrevisaoOrdemProducaoDto, PrevisaoOrdemProducao>();
        CreateMap<CreatePrevisaoProcessoOrdemProducaoDto, PrevisaoProcessoOrdemProducao>();
        CreateMap<CreateProcessoOrdemProducaoDto, ProcessoOrdemProducao>();
        CreateMap<CreateRecursoProcessoOrdemProducaoDto, RecursoProcessoOrdemProducao>();
        CreateMap<CreateAtendimentoOrdemProducaoDto, AtendimentoOrdemProducao>();
        CreateMap<CreateInformacoesExtrasOrdemProducaoDto, InformacoesExtrasOrdemProducao>();
        CreateMap<CreateLocalLoteOrdemProducaoDto, LocalLoteOrdemProducao>();
       
        CreateMap<OrdemProducaoModel, ReadOrdemProducaoDto>();
        CreateMap<CreateOrdemProducaoDto, OrdemProducaoModel>();
        CreateMap<OrdemProducaoFiltroDto, OrdemProducaoFiltro>();
    }
}
