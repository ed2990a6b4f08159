/*
 * Declares the AutoMapper maps for RegistroEntrada inside a WKProfile constructor, in three
 * blocks. Tipo and Codigo types pair with their Enums Dtos in both directions, the model and its
 * nested types map one way to Read Dtos, and Create Dtos map one way back to the same types. Root
 * maps such as RegistroEntradaModel to ReadRegistroEntradaDto reach nested members through the
 * maps registered for their types. A nested type added to either Dto tree therefore needs its own
 * CreateMap here.
 */
using Radar.API.Model.Compras.Dados.RegistroEntrada;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles
{
    /// <summary>
    /// AutoMapper picks up these maps when an instance of this profile is added to a configuration,
    /// as ComprasProfiles.Register does.
    /// </summary>
    public class ProfileRegistroEntrada : WKProfile
    {
        public ProfileRegistroEntrada()
        {
            // The Enums Dtos are written as Dtos.V1.RegistroEntrada.Enums because no using imports
            // that namespace; inside Radar.API.Model.Compras.Profiles, the leading Dtos resolves
            // to Radar.API.Model.Compras.Dtos through the enclosing namespace. ReverseMap also
            // registers the Dto-to-type direction for each pair.
            CreateMap<TipoArmaDeFogo, Dtos.V1.RegistroEntrada.Enums.TipoArmaDeFogoDto>().ReverseMap();
            CreateMap<TipoAssinante, Dtos.V1.RegistroEntrada.Enums.TipoAssinanteDto>().ReverseMap();
            CreateMap<CodigoClasseConsumidoraEnergia, Dtos.V1.RegistroEntrada.Enums.CodigoClasseConsumidoraEnergiaDto>().ReverseMap();
            // The type and Dto names differ in case here (Inss against INSS); the pairing comes
            // from the generic arguments, not from matching names.
            CreateMap<TipoDeducaoInss, Dtos.V1.RegistroEntrada.Enums.TipoDeducaoINSSDto>().ReverseMap();
            CreateMap<TipoFinalidade, Dtos.V1.RegistroEntrada.Enums.TipoFinalidadeDto>().ReverseMap();
            CreateMap<TipoFretePorConta, Dtos.V1.RegistroEntrada.Enums.TipoFretePorContaDto>().ReverseMap();
            CreateMap<TipoIndicadorNF, Dtos.V1.RegistroEntrada.Enums.TipoIndicadorNFDto>().ReverseMap();
            CreateMap<TipoIntegrado, Dtos.V1.RegistroEntrada.Enums.TipoIntegradoDto>().ReverseMap();
            CreateMap<TipoLigacao, Dtos.V1.RegistroEntrada.Enums.TipoLigacaoDto>().ReverseMap();
            CreateMap<TipoNotaOrigem, Dtos.V1.RegistroEntrada.Enums.TipoNotaOrigemDto>().ReverseMap();
            CreateMap<TipoOperacao, Dtos.V1.RegistroEntrada.Enums.TipoOperacaoDto>().ReverseMap();
            CreateMap<TipoOperacaoVeiculo, Dtos.V1.RegistroEntrada.Enums.TipoOperacaoVeiculoDto>().ReverseMap();
            CreateMap<TipoEstoqueProducao, Dtos.V1.RegistroEntrada.Enums.TipoEstoqueProducaoDto>().ReverseMap();
            CreateMap<TipoReferencia, Dtos.V1.RegistroEntrada.Enums.TipoReferenciaDto>().ReverseMap();
            CreateMap<TipoSituacao, Dtos.V1.RegistroEntrada.Enums.TipoSituacaoDto>().ReverseMap();
            CreateMap<TipoTensao, Dtos.V1.RegistroEntrada.Enums.TipoTensaoDto>().ReverseMap();
            CreateMap<TipoTributo, Dtos.V1.RegistroEntrada.Enums.TipoTributoDto>().ReverseMap();
            CreateMap<TipoVencimento, Dtos.V1.RegistroEntrada.Enums.TipoVencimentoDto>().ReverseMap();
            CreateMap<TipoViaTransporte, Dtos.V1.RegistroEntrada.Enums.TipoViaTransporteDto>().ReverseMap();
            CreateMap<CodigoClasseConsumidoraComunicacao, Dtos.V1.RegistroEntrada.Enums.CodigoClasseConsumidoraComunicacaoDto>().ReverseMap();

            // Read block: each map goes from a stored type to its Read Dto only, with no reverse,
            // so this profile cannot map these Dtos back to model types.
            CreateMap<RegistroEntradaComplemento, ReadRegistroEntradaComplementoDto>();
            CreateMap<RegistroEntradaComplementoObservacoesLancamentoFiscal, ReadRegistroEntradaComplementoObservacoesLancamentoFiscalDto>();
            CreateMap<RegistroEntradaComunicacao, ReadRegistroEntradaComunicacaoDto>();
            CreateMap<RegistroEntradaCondicaoPagamento, ReadRegistroEntradaCondicaoPagamentoDto>();
            CreateMap<RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa, ReadRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto>();
            CreateMap<RegistroEntradaCondicaoPagamentoParcela, ReadRegistroEntradaCondicaoPagamentoParcelaDto>();
            CreateMap<RegistroEntradaDocumentoReferenciado, ReadRegistroEntradaDocumentoReferenciadoDto>();
            CreateMap<RegistroEntradaEnergia, ReadRegistroEntradaEnergiaDto>();
            CreateMap<RegistroEntradaItem, ReadRegistroEntradaItemDto>();
            CreateMap<RegistroEntradaItemDeclaracaoImportacao, ReadRegistroEntradaItemDeclaracaoImportacaoDto>();
            CreateMap<RegistroEntradaItemDespesa, ReadRegistroEntradaItemDespesaDto>();
            CreateMap<RegistroEntradaItemRateioEstoque, ReadRegistroEntradaItemRateioEstoqueDto>();
            CreateMap<RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao, ReadRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto>();
            CreateMap<RegistroEntradaItemOrdemCompra, ReadRegistroEntradaItemOrdemCompraDto>();
            CreateMap<RegistroEntradaItemRateioArma, ReadRegistroEntradaItemRateioArmaDto>();
            CreateMap<RegistroEntradaItemRateio, ReadRegistroEntradaItemRateioDto>();
            CreateMap<RegistroEntradaItemRateioGerencial, ReadRegistroEntradaItemRateioGerencialDto>();
            CreateMap<RegistroEntradaItemRateioMedicamento, ReadRegistroEntradaItemRateioMedicamentoDto>();
            CreateMap<RegistroEntradaItemRateioVeiculo, ReadRegistroEntradaItemRateioVeiculoDto>();
            // The EfdReinf service entry and its RetencaoAjuizadaProcesso entry are registered as
            // separate maps, because a nested type does not share its parent's map.
            CreateMap<RegistroEntradaItemServicoEfdReinf, ReadRegistroEntradaItemServicoEfdReinfDto>();
            CreateMap<RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso, ReadRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto>();
            CreateMap<RegistroEntradaItemTributoDeducaoBaseCalculo, ReadRegistroEntradaItemTributoDeducaoBaseCalculoDto>();
            CreateMap<RegistroEntradaItemTributo, ReadRegistroEntradaItemTributoDto>();
            // This is the root read map: mapping a RegistroEntradaModel yields a
            // ReadRegistroEntradaDto and uses the nested maps above and below it for matching
            // members. A CreateMap call's position in the constructor does not matter, since all
            // of them belong to one configuration.
            CreateMap<RegistroEntradaModel, ReadRegistroEntradaDto>();
            CreateMap<RegistroEntradaMunicipio, ReadRegistroEntradaMunicipioDto>();
            CreateMap<RegistroEntradaTotal, ReadRegistroEntradaTotalDto>();
            CreateMap<RegistroEntradaTransporte, ReadRegistroEntradaTransporteDto>();
            CreateMap<RegistroEntradaTransporteVeiculo, ReadRegistroEntradaTransporteVeiculoDto>();
            CreateMap<RegistroEntradaTransporteVolume, ReadRegistroEntradaTransporteVolumeDto>();
            // Unlike the lines around it, this map runs from a Dto to a model-side type: the
            // filter Dto becomes the RegistroEntradaFiltro object.
            CreateMap<RegistroEntradaFiltroDto, RegistroEntradaFiltro>();
            CreateMap<RegistroEntradaRelacionamentoGerencial, ReadRegistroEntradaRelacionamentoGerencialDto>();

            // Create block: each map runs from a Create Dto to its type only, and the block covers
            // the same thirty types as the read block, pairing each one with its Create Dto
            // instead of its Read Dto.
            CreateMap<CreateRegistroEntradaComplementoDto, RegistroEntradaComplemento>();
            CreateMap<CreateRegistroEntradaComplementoObservacoesLancamentoFiscalDto, RegistroEntradaComplementoObservacoesLancamentoFiscal>();
            CreateMap<CreateRegistroEntradaComunicacaoDto, RegistroEntradaComunicacao>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoDto, RegistroEntradaCondicaoPagamento>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto, RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoParcelaDto, RegistroEntradaCondicaoPagamentoParcela>();
            CreateMap<CreateRegistroEntradaDocumentoReferenciadoDto, RegistroEntradaDocumentoReferenciado>();
            CreateMap<CreateRegistroEntradaEnergiaDto, RegistroEntradaEnergia>();
            CreateMap<CreateRegistroEntradaItemDto, RegistroEntradaItem>();
            CreateMap<CreateRegistroEntradaItemDeclaracaoImportacaoDto, RegistroEntradaItemDeclaracaoImportacao>();
            CreateMap<CreateRegistroEntradaItemDespesaDto, RegistroEntradaItemDespesa>();
            CreateMap<CreateRegistroEntradaItemRateioEstoqueDto, RegistroEntradaItemRateioEstoque>();
            CreateMap<CreateRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto, RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao>();
            CreateMap<CreateRegistroEntradaItemOrdemCompraDto, RegistroEntradaItemOrdemCompra>();
            CreateMap<CreateRegistroEntradaItemRateioArmaDto, RegistroEntradaItemRateioArma>();
            CreateMap<CreateRegistroEntradaItemRateioDto, RegistroEntradaItemRateio>();
            CreateMap<CreateRegistroEntradaItemRateioGerencialDto, RegistroEntradaItemRateioGerencial>();
            CreateMap<CreateRegistroEntradaItemRateioMedicamentoDto, RegistroEntradaItemRateioMedicamento>();
            CreateMap<CreateRegistroEntradaItemRateioVeiculoDto, RegistroEntradaItemRateioVeiculo>();
            CreateMap<CreateRegistroEntradaItemServicoEfdReinfDto, RegistroEntradaItemServicoEfdReinf>();
            CreateMap<CreateRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto, RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso>();
            CreateMap<CreateRegistroEntradaItemTributoDeducaoBaseCalculoDto, RegistroEntradaItemTributoDeducaoBaseCalculo>();
            CreateMap<CreateRegistroEntradaItemTributoDto, RegistroEntradaItemTributo>();
            // This is the root create map: a CreateRegistroEntradaDto becomes a
            // RegistroEntradaModel, with nested members built through the create maps registered
            // for their types.
            CreateMap<CreateRegistroEntradaDto, RegistroEntradaModel>();
            CreateMap<CreateRegistroEntradaMunicipioDto, RegistroEntradaMunicipio>();
            CreateMap<CreateRegistroEntradaTotalDto, RegistroEntradaTotal>();
            CreateMap<CreateRegistroEntradaTransporteDto, RegistroEntradaTransporte>();
            CreateMap<CreateRegistroEntradaTransporteVeiculoDto, RegistroEntradaTransporteVeiculo>();
            CreateMap<CreateRegistroEntradaTransporteVolumeDto, RegistroEntradaTransporteVolume>();
            CreateMap<CreateRegistroEntradaRelacionamentoGerencialDto, RegistroEntradaRelacionamentoGerencial>();
        }
    }
}
