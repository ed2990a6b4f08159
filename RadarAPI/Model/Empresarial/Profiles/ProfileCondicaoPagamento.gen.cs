/*
 * Maps payment conditions and their installments to read DTOs, and the filter and module DTOs to
 * domain types, each in one direction.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CondicaoPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileCondicaoPagamento : WKProfile
    {
        public ProfileCondicaoPagamento()
        {
            // The module pair uses CreateFlagEnumMap rather than CreateMap, from the DTO to the
            // domain type.
            CreateFlagEnumMap<ModuloCondicaoPagamentoDto, ModuloCondicaoPagamento>();
            CreateMap<ParcelaCondicaoPagamento, ReadParcelaCondicaoPagamentoDto>();
            CreateMap<CondicaoPagamentoModel, ReadCondicaoPagamentoDto>();
            CreateMap<CondicaoPagamentoFiltroDto, CondicaoPagamentoFiltro>();
        }
    }
}
