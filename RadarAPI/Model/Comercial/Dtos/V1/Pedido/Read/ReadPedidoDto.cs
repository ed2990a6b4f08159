/*
 * Version 1 read view of an order, built from PedidoModel by AutoMapper. Total goes through the
 * PedidoTotal map, and the situation fields keep the model's enum types.
 */
using System;
using Radar.API.Model.Comercial.Dados.Pedido;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoDto
{
    public string Id { get; set; }
    public string Numero { get; set; }
    public string Codigo { get; set; }
    public string IdFilial { get; set; }
    public string IdCliente { get; set; }
    public DateOnly DataEntrega { get; set; }
    public ReadPedidoTotalDto Total { get; set; }
    public TipoSituacaoPedido Situacao { get; set; }
    public TipoSituacaoProducaoPedido SituacaoProducao { get; set; }
}
