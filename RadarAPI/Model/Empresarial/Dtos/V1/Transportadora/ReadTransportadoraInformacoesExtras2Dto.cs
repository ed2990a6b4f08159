/*
 * Groups optional identifier strings linking the transportadora to classification, payment
 * condition, payment form, charge type and product and service price tables.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora;
public record ReadTransportadoraInformacoesExtras2Dto
    {
    public string? IdClassificacao { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdTabelaPrecoProduto { get; set; }
    public string? IdTabelaPrecoServico { get; set; }
    }
