/*
 * Summary of a sales order built on WKBaseParaDados. It holds number and code as separate strings,
 * branch and client ids, delivery date, a totals object, and order and production statuses.
 */
using Radar.API.Model.Core;
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public class PedidoModel : WKBaseParaDados
    {
        public string Numero { get; set; }
        public string Codigo { get; set; }
        public string IdFilial { get; set; }
        public string IdCliente { get; set; }
        public DateOnly DataEntrega { get; set; }
        /// <summary>
        /// Total has no initializer, so it is null until assigned.
        /// </summary>
        public PedidoTotal Total { get; set; }
        public TipoSituacaoPedido Situacao { get; set; }
        public TipoSituacaoProducaoPedido SituacaoProducao { get; set; }
    }
}
