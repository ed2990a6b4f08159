/*
 * Describes one invoice line. It holds the product or service with its price table, operation
 * nature, units and SPED account, the sale and stock quantities, unit price, discounts and total.
 * Nested objects carry its FCI, purchase-order reference, taxes, stock releases and
 * apportionments.
 */
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItem
    {
        // Produto e comercial
        public ProdutoServicoModel ProdutoServico { get; set; }
        public string IdTabelaPreco { get; set; }
        public string IdNaturezaOperacao { get; set; }
        public string IdUnidadeVenda { get; set; }
        public string IdUnidadeEstoque { get; set; }
        public string IdContaSped { get; set; }
        public string Complemento { get; set; }

        // Fiscal
        public string ClassificacaoFiscal { get; set; }
        /// <summary>
        /// Quantity is kept in both the sale unit and the stock unit, matching IdUnidadeVenda and
        /// IdUnidadeEstoque.
        /// </summary>
        public double QuantidadeVenda { get; set; }
        public double QuantidadeEstoque { get; set; }
        public Double ValorUnitario { get; set; }
        /// <summary>
        /// Discount is held as a percentage, a unit value and a total value, and nothing here
        /// derives one from another.
        /// </summary>
        public Double PercentualDesconto { get; set; }
        public Double ValorDescontoUnitario { get; set; }
        public Double ValorDescontoTotal { get; set; }
        /// <summary>
        /// These two flags are stored as plain booleans next to the discount values, and no logic
        /// here acts on them.
        /// </summary>
        public bool DescontoEmPercentual { get; set; }
        public bool DescontoPorTotal { get; set; }
        public Double ValorTotal { get; set; }
        public bool LivreDeCobranca { get; set; }
        public Double PesoLiquidoUnitario { get; set; }
        public int QuantidadeVolumes { get; set; }
        /// <summary>
        /// Being a uint, it reads zero when no referred item number is assigned.
        /// </summary>
        public uint ItemNfReferida { get; set; }

        public NotaFiscalItemFci Fci { get; set; }
        public NotaFiscalItemPedidoCompra PedidoCompra { get; set; }
        public NotaFiscalItemTributos Tributos { get; set; }
        /// <summary>
        /// A line can be released from several stock entries, each with its own quantity; null
        /// until assigned.
        /// </summary>
        public List<NotaFiscalItemLiberacaoEstoque> LiberacoesEstoque { get; set; }
        public List<NotaFiscalRateio> Rateios { get; set; }
    }
}
