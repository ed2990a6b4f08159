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
/// Equality on this record compares every member, but the lists compare by reference, not by their
/// items. Members of value type (double, DateOnly, enums, bool) can never be null, so [Required] on
/// them always passes; an omitted date arrives as DateOnly's minimum value and an omitted Valor as
/// 0.
/// </summary>
public record CreateContratoDto: CreateInfoPlusDtoBase
{
    
    /// <summary>
    /// Número do Contrato
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string Numero { get; set; }

    /// <summary>
    /// No validation attributes, so null or a string of any length is accepted.
    /// </summary>
    public string IdFilial { get; set; }

    /// <summary>
    /// Tipo de Contrato
    /// </summary>
    public TipoContratoDto TipoContrato { get; set; }

    /// <summary>
    /// Número do Aditivo
    /// </summary>
    [MaxLength(50)]
    public string Aditivo { get; set; }

    /// <summary>
    /// Número Original
    /// </summary>
    [MaxLength(50)]
    public string ContratoOriginal { get; set; }

    /// <summary>
    /// Id do Cliente
    /// </summary>
    [Required]
    public string IdCliente { get; set; }

    /// <summary>
    /// Optional, unlike IdCliente, and has no length limit.
    /// </summary>
    public string IdCliente2 { get; set; }

    /// <summary>
    /// Descrição do Contrato
    /// </summary>
    [Required]
    [MaxLength(1000)]
    public string Descricao { get; set; }

    /// <summary>
    /// Valor Contrato
    /// </summary>
    [Required]
    public double Valor { get; set; }

    /// <summary>
    /// Tipo de Faturamento
    /// </summary>
    [Required]
    public TipoFaturamentoDto TipoFaturamento { get; set; }

    /// <summary>
    /// Faturamento Automático
    /// </summary>
    public bool FaturamentoAutomatico { get; set; }

    /// <summary>
    /// Tipo de Indexador
    /// </summary>
    [Required]
    public TipoIndexadorDto TipoIndexador { get; set; }

    /// <summary>
    /// Índice
    /// </summary>
    public string IdIndice { get; set; }

    /// <summary>
    /// Tipo de Reajuste
    /// </summary>
    [Required]
    public TipoReajusteDto TipoReajuste { get; set; }

    /// <summary>
    /// Data de inicio do contrato
    /// </summary>
    [Required]
    public DateOnly DataContratoInicial { get; set; }

    /// <summary>
    /// Data final do contrato
    /// </summary>
    [Required]
    public DateOnly DataContratoFinal { get; set; }

    /// <summary>
    /// Renovação Automática
    /// </summary>
    public bool RenovacaoAutomatica { get; set; }

    /// <summary>
    /// Situação do Contrato
    /// </summary>
    [Required]
    public TipoSituacaoDto TipoSituacao { get; set; }

    /// <summary>
    /// Data de conclusão do contrato
    /// </summary>
    public DateOnly DataConcluido { get; set; }

    /// <summary>
    /// Data do cancelamento do contrato
    /// </summary>
    public DateOnly DataCancelado { get; set; }

    /// <summary>
    /// Data de inconclusão do contrato
    /// </summary>
    public DateOnly DataInativo { get; set; }

    /// <summary>
    /// FLAG utilizada para marcar que o obrigatoriamente os itens deste contrato serão faturado até a data intermediária da data inicial e final deste contrato
    /// </summary>
    public bool FaturarAte { get; set; } = false;

    /// <summary>
    /// Data ao qual será calculado este contrato para faturar.
    /// </summary>
    public DateOnly DataFaturarAte { get; set; }

    /// <summary>
    /// Id Responsável
    /// </summary>
    public string IdUsuario { get; set; }

    /// <summary>
    /// Data da Assinatura
    /// </summary>
    public DateOnly DataAssinatura { get; set; }

    /// <summary>
    /// Carries no attributes, so it may be null.
    /// </summary>
    public CreateFaturamentoContratoDto Faturamento { get; set; }

    /// <summary>
    /// May be null or empty; no attribute bounds the number of items.
    /// </summary>
    public List<CreateAdicionalContratoDto> Adicional { get; set; }

    public CreateOutrasInformacoesContratoDto OutrasInformacoes { get; set; }

    /// <summary>
    /// May be null or empty, and the item count has no bound.
    /// </summary>
    public List<CreateProdutoContratoDto> Produtos { get; set; }
    /// <summary>
    /// Single object, not a list, and it may be null.
    /// </summary>
    public CreateServicoContratoDto Servico { get; set; }
    public CreateParcelamentoContratoDto Parcelamento { get; set; }

    /// <summary>
    /// May be null or empty, like the other lists.
    /// </summary>
    public List<CreateEquipamentoContratoDto> Equipamentos { get; set; }
}
