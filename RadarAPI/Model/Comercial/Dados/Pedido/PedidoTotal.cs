/*
 * Holds an order's total value, reached through PedidoModel.Total.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public class PedidoTotal
    {
        public Double ValorTotal { get; set; }
    }
}
