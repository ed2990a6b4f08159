/*
 * Order search criteria as received by the API, which AutoMapper copies onto the PedidoFiltro that
 * DomainPedido.Find applies.
 */
using System;
using Radar.API.Model.Comercial.Dados.Pedido;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class PedidoFiltroDto
{
    public string IdFilial { get; set; }
    public string Codigo { get; set; }
    public string IdCliente { get; set; }
    public TipoSituacaoPedido Situacoes { get; set; }
    public TipoSituacaoProducaoPedido SituacoesProducao { get; set; }
}
