/*
 * Describes a contract as returned on reads: scalar detail fields, some capped by MaxLength
 * annotations, plus nested DTOs for billing, add-ons, other information, installments, equipment,
 * products and service. It inherits whatever ReadDtoBaseInfoPlus supplies and adds only
 * properties, with no behaviour of its own.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato;

/// <summary>
/// As a record, two instances are equal when every property matches, but the List properties count
/// as equal only when both point to the same list instance.
/// </summary>
public record ReadContratoDto : ReadDtoBaseInfoPlus
{
    #region Details

    /// <summary>
    /// MaxLength is only checked when a DataAnnotations validator runs; assigning a longer string
    /// here is neither rejected nor truncated.
    /// </summary>
    [MaxLength(5)]
    public string Codigo { get; set; }

    [MaxLength(50)]
    public string Numero { get; set; }
    public string IdFilial { get; set; }
    public TipoContratoDto TipoContrato { get; set; }

    [MaxLength(50)]
    public string Aditivo { get; set; }

    [MaxLength(50)]
    public string ContratoOriginal { get; set; }
    public string IdCliente { get; set; }
    public string IdCliente2 { get; set; }

    [MaxLength(1000)]
    public string Descricao { get; set; }
    public double Valor { get; set; }
    public TipoFaturamentoDto TipoFaturamento { get; set; }
    public bool FaturamentoAutomatico { get; set; }
    public TipoIndexadorDto TipoIndexador { get; set; }
    public string IdIndice { get; set; }
    public TipoReajusteDto TipoReajuste { get; set; }
    public DateOnly DataContratoInicial { get; set; }
    public DateOnly DataContratoFinal { get; set; }
    public bool RenovacaoAutomatica { get; set; }
    public TipoSituacaoDto TipoSituacao { get; set; }
    /// <summary>
    /// DateOnly cannot be null, so an unset concluded, cancelled or inactive date reads as
    /// DateOnly.MinValue, 0001-01-01, rather than being absent.
    /// </summary>
    public DateOnly DataConcluido { get; set; }
    public DateOnly DataCancelado { get; set; }
    public DateOnly DataInativo { get; set; }
    public bool FaturarAte { get; set; }
    public DateOnly DataFaturarAte { get; set; }
    public string IdUsuario { get; set; }
    public DateOnly DataAssinatura { get; set; }

    #endregion Details

    /// <summary>
    /// Nested sections and lists stay null unless a caller assigns them.
    /// </summary>
    public ReadFaturamentoContratoDto Faturamento { get; set; }
    public List<ReadAdicionalContratoDto> Adicional { get; set; }
    public ReadOutrasInformacoesContratoDto OutrasInformacoes { get; set; }
    public ReadParcelamentoContratoDto Parcelamento { get; set; }
    public List<ReadEquipamentoContratoDto> Equipamentos { get; set; }
    public List<ReadProdutoContratoDto> Produtos { get; set; }
    public ReadServicoContratoDto Servico { get; set; }
}
