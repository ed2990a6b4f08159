/*
 * Order total returned inside ReadPedidoDto, mapped from PedidoTotal.
 */
using System;
using Radar.API.Model.Comercial.Dados.Pedido;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoTotalDto
{
    public Double ValorTotal { get; set; }
}
