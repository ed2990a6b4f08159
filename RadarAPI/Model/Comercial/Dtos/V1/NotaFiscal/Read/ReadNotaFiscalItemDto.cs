/*
 * One line of a nota: the product or service, pricing and fiscal ids, sale and stock quantities,
 * price and discount figures, and nested FCI, purchase-order, tax, stock-release and cost-centre
 * parts.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemDto
{
    /// <summary>
    /// In the tests NF1's second item has product-or-service tipo 1.
    /// </summary>
    public ProdutoServicoModel ProdutoServico { get; set; }
    public string IdTabelaPreco { get; set; }
    public string IdNaturezaOperacao { get; set; }
    public string IdUnidadeVenda { get; set; }
    public string IdUnidadeEstoque { get; set; }
    public string IdContaSped { get; set; }
    public string Complemento { get; set; }
    public string ClassificacaoFiscal { get; set; }
    public double QuantidadeVenda { get; set; }
    public double QuantidadeEstoque { get; set; }
    public Double ValorUnitario { get; set; }
    /// <summary>
    /// The discount is held as four figures plus two switches; this type computes none from the
    /// others. NF1's first item has ValorDescontoTotal 50.
    /// </summary>
    public Double PercentualDesconto { get; set; }
    public Double ValorDescontoUnitario { get; set; }
    public Double ValorDescontoTotal { get; set; }
    public bool DescontoEmPercentual { get; set; }
    public bool DescontoPorTotal { get; set; }
    public Double ValorTotal { get; set; }
    public bool LivreDeCobranca { get; set; }
    public Double PesoLiquidoUnitario { get; set; }
    public int QuantidadeVolumes { get; set; }
    public uint ItemNfReferida { get; set; }
    public ReadNotaFiscalItemFciDto Fci { get; set; }
    public ReadNotaFiscalItemPedidoCompraDto PedidoCompra { get; set; }
    public ReadNotaFiscalItemTributosDto Tributos { get; set; }
    /// <summary>
    /// Where the item's stock came from. NF1's first item has lot LT-2026-01, with origin id PED-1.
    /// </summary>
    public List<ReadNotaFiscalItemLiberacaoEstoqueDto> LiberacoesEstoque { get; set; }
    public List<ReadNotaFiscalRateioDto> Rateios { get; set; }
}
