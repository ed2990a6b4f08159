/*
 * Registers the Comercial AutoMapper maps in the shared configuration that Program builds.
 * Invoices and orders flow from model to read DTO for responses. Filter DTOs flow the other way,
 * from the request to the domain filter.
 */
using AutoMapper;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

namespace Radar.API.Model.Comercial.Profiles
{
    /// <summary>
    /// Os mapas do módulo Comercial: cada modelo para o DTO de leitura da versão 1, e cada DTO de filtro para o filtro.
    /// </summary>
    public static class ComercialProfiles
    {
        /// <summary>
        /// Program calls this once from its AddAutoMapper setup, next to the other modules. Program
        /// then runs AssertConfigurationIsValid, so a destination member left without a source here
        /// stops the API at startup.
        /// </summary>
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            // Filter maps run from request to domain, the reverse of the read maps below, so Find
            // receives a NotaFiscalFiltro built from the request.
            mapperConfig.CreateMap<NotaFiscalFiltroDto, NotaFiscalFiltro>();
            mapperConfig.CreateMap<NotaFiscalComplemento, ReadNotaFiscalComplementoDto>();
            // The invoice's nested parts are mapped by the maps around this one. Each nested type
            // needs its own map in this configuration, and their order here does not matter
            // because the configuration is built only after every registration.
            mapperConfig.CreateMap<NotaFiscalModel, ReadNotaFiscalDto>();
            mapperConfig.CreateMap<NotaFiscalFaturamento, ReadNotaFiscalFaturamentoDto>();
            mapperConfig.CreateMap<NotaFiscalFaturamentoParcela, ReadNotaFiscalFaturamentoParcelaDto>();
            mapperConfig.CreateMap<NotaFiscalInformacaoAdicional, ReadNotaFiscalInformacaoAdicionalDto>();
            mapperConfig.CreateMap<NotaFiscalIntermediador, ReadNotaFiscalIntermediadorDto>();
            mapperConfig.CreateMap<NotaFiscalItem, ReadNotaFiscalItemDto>();
            mapperConfig.CreateMap<NotaFiscalItemFci, ReadNotaFiscalItemFciDto>();
            mapperConfig.CreateMap<NotaFiscalItemLiberacaoEstoque, ReadNotaFiscalItemLiberacaoEstoqueDto>();
            mapperConfig.CreateMap<NotaFiscalItemLiberacaoEstoqueLote, ReadNotaFiscalItemLiberacaoEstoqueLoteDto>();
            mapperConfig.CreateMap<NotaFiscalItemLiberacaoEstoqueOrigem, ReadNotaFiscalItemLiberacaoEstoqueOrigemDto>();
            mapperConfig.CreateMap<NotaFiscalItemLiberacaoEstoqueVolume, ReadNotaFiscalItemLiberacaoEstoqueVolumeDto>();
            mapperConfig.CreateMap<NotaFiscalItemPedidoCompra, ReadNotaFiscalItemPedidoCompraDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoDevolvido, ReadNotaFiscalItemTributoDevolvidoDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoIcms, ReadNotaFiscalItemTributoIcmsDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoIcmsSt, ReadNotaFiscalItemTributoIcmsStDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoIcmsUfDestino, ReadNotaFiscalItemTributoIcmsUfDestinoDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoIpi, ReadNotaFiscalItemTributoIpiDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoPisCofins, ReadNotaFiscalItemTributoPisCofinsDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributoPisCofinsSt, ReadNotaFiscalItemTributoPisCofinsStDto>();
            mapperConfig.CreateMap<NotaFiscalItemTributos, ReadNotaFiscalItemTributosDto>();
            mapperConfig.CreateMap<NotaFiscalLocalEmbarque, ReadNotaFiscalLocalEmbarqueDto>();
            mapperConfig.CreateMap<NotaFiscalLocalEntrega, ReadNotaFiscalLocalEntregaDto>();
            mapperConfig.CreateMap<NotaFiscalRateio, ReadNotaFiscalRateioDto>();
            // The order maps cover three steps: the filter from the request, the model to its read
            // view, and PedidoTotal for the nested Total.
            mapperConfig.CreateMap<PedidoFiltroDto, PedidoFiltro>();
            mapperConfig.CreateMap<PedidoModel, ReadPedidoDto>();
            mapperConfig.CreateMap<PedidoTotal, ReadPedidoTotalDto>();
        }
    }
}
