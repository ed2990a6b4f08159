/*
 * Enums shared by the nota model and its read DTOs. Because the DTOs use these types directly and
 * the API writes enums as integers, each member's number is what clients see, so renumbering or
 * reordering a member changes the response. Members without explicit values count up from 0, or
 * from the last given value.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    /// <summary>Entrada ou saída; a filtros, a soma das duas.</summary>
    [Flags]
    public enum TipoNf { Entrada = 1, Saida = 2 }

    /// <summary>
    /// Numbering starts at 1, so the default 0 matches no member; the test's devolução nota NF4
    /// carries FinalidadeNf4.
    /// </summary>
    public enum TipoFinalidadeNf { Normal = 1, Complementar = 2, Ajuste = 3, FinalidadeNf4 = 4 }

    public enum TipoFinalidadeNfNormalComplemento { NotaNormal, NotaComplementar }

    public enum TipoFinalidadeNfAjusteComplemento { NotaDevolucao, NotaDeAjuste, AtivoImobilizado }

    public enum TipoGravacaoNf { Venda, Cancelamento, Inutilizacao }

    public enum TipoIndicadorPresencaCompradorNf
    {
        OperacaoNaoPresencial = 0,
        OperacaoPresencial = 1,
        OperacaoPelaInternet = 2,
        OperacaoPorTeleatendimento = 3,
        OperacaoEntregaDomicilio = 4,
        OperacaoPresencialForaEstablecimento = 5,
        /// <summary>
        /// The codes jump from 5 to 9; 6 to 8 have no member.
        /// </summary>
        OperacaoAlgumOutroTipoNaoPresencial = 9
    }

    public enum TipoIndicadorConsumidorFinalNf { Normal = 0, ConsumidorFinal = 1 }

    /// <summary>
    /// After Normal = 1 the rest follow: OfflineContigencia 2, SVCAN 3, SCVRS 4, SVCSP 5,
    /// OfflineFsda 6, OfflineFsia 7.
    /// </summary>
    public enum TipoEmissaoNfe { Normal = 1, OfflineContigencia, SVCAN, SCVRS, SVCSP, OfflineFsda, OfflineFsia }

    /// <summary>
    /// Implicit values 0 to 6, so Cancelada is 6.
    /// </summary>
    public enum TipoStatusNfe { Pendente, Autorizada, NaoAutorizada, Inutilizada, Denegada, EmProcessamento, Cancelada }

    public enum TipoMensagemNf { Contribuinte, Fisco }

    public enum TipoIndicadorIntermediadorNf { SemIntermediador, OperacaoEmSiteDeTerceiros }

    public enum TipoEstoqueLocalNf { Proprio, EmTerceiros, DeTerceiros }

    public enum TipoProducaoEstoqueNf { Nenhuma, Propria, PorTerceiros }

    public enum TipoMovimentoOrigemLiberacaoEstoqueNf { NotaFiscal, Pedido, Romaneio, Apontamento }

}
