/*
 * Declares the AutoMapper maps for OrdemCompra inside a WKProfile constructor. The Tipo types map
 * in both directions, the model tree maps one way to Read Dtos for output, the filter Dto maps to
 * the filter, and Create Dtos map one way back to the model tree. A root map such as
 * OrdemCompraModel to ReadOrdemCompraDto reaches nested members through the maps registered for
 * their types, which is why each nested type gets its own pair here.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra;
using Radar.API.Model.Compras.Dtos.V1.OrdemCompra;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles
{
    public class ProfileOrdemCompra : WKProfile
    {
        public ProfileOrdemCompra()
        {
            // ReverseMap also adds the opposite map, so each of these types converts in both the
            // read and the create direction with a single line.
            CreateMap<TipoFretePorContaOrdemCompra, TipoFretePorContaOrdemCompraDto>().ReverseMap();
            CreateMap<TipoSituacaoAtendimentoOrdemCompra, TipoSituacaoAtendimentoOrdemCompraDto>().ReverseMap();
            CreateMap<TipoSituacaoAutorizacaoOrdemCompra, TipoSituacaoAutorizacaoOrdemCompraDto>().ReverseMap();
            CreateMap<TipoSituacaoEnvioEmailFornecedorOrdemCompra, TipoSituacaoEnvioEmailFornecedorOrdemCompraDto>().ReverseMap();
            CreateMap<TipoSituacaoIntegracaoOrdemCompra, TipoSituacaoIntegracaoOrdemCompraDto>().ReverseMap();
            CreateMap<TipoTributoItemOrdemCompra, TipoTributoItemOrdemCompraDto>().ReverseMap();
            CreateMap<OrdemCompraModel, ReadOrdemCompraDto>();
            // This map runs the other way from its neighbours: the incoming filter Dto becomes the
            // filter object.
            CreateMap<OrdemCompraFiltroDto, OrdemCompraFiltro>();
            CreateMap<AutorizacaoOrdemCompra, ReadAutorizacaoOrdemCompraDto>();
            CreateMap<CondicaoPagamentoOrdemCompra, ReadCondicaoPagamentoOrdemCompraDto>();
            CreateMap<EntregaOrdemCompra, ReadEntregaOrdemCompraDto>();
            CreateMap<TransporteOrdemCompra, ReadTransporteOrdemCompraDto>();
            CreateMap<ItemOrdemCompra, ReadItemOrdemCompraDto>();
            CreateMap<RateioGerencialOrdemCompra, ReadRateioGerencialOrdemCompraDto>();
            CreateMap<ParcelaCondicaoPagamentoOrdemCompra, ReadParcelaCondicaoPagamentoOrdemCompraDto>();
            CreateMap<RateioItemOrdemCompra, ReadRateioItemOrdemCompraDto>();
            CreateMap<TotaisOrdemCompra, ReadTotaisOrdemCompraDto>();
            CreateMap<TributoItemOrdemCompra, ReadTributoItemOrdemCompraDto>();
            CreateMap<RelacionamentoGerencialOrdemCompra, ReadRelacionamentoGerencialOrdemCompraDto>();

            // Create maps go only from Dto to model; there is no map from a model type back to a
            // Create Dto, so AutoMapper throws if asked to map that way.
            CreateMap<CreateCondicaoPagamentoOrdemCompraDto, CondicaoPagamentoOrdemCompra>();
            CreateMap<CreateEntregaOrdemCompraDto, EntregaOrdemCompra>();
            CreateMap<CreateTransporteOrdemCompraDto, TransporteOrdemCompra>();
            CreateMap<CreateParcelaCondicaoPagamentoOrdemCompraDto, ParcelaCondicaoPagamentoOrdemCompra>();
            CreateMap<CreateRateioItemOrdemCompraDto, RateioItemOrdemCompra>();
            CreateMap<CreateTotaisOrdemCompraDto, TotaisOrdemCompra>();
            CreateMap<CreateTributoItemOrdemCompraDto, TributoItemOrdemCompra>();
            CreateMap<CreateRateioGerencialOrdemCompraDto, RateioGerencialOrdemCompra>();
            CreateMap<CreateRelacionamentoGerencialOrdemCompraDto, RelacionamentoGerencialOrdemCompra>();
            CreateMap<CreateItemOrdemCompraDto, ItemOrdemCompra>();
            CreateMap<CreateOrdemCompraDto, OrdemCompraModel>();
        }
    }
}
