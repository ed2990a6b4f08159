/*
 * Order search criteria on WKBaseFiltro: branch, code, client, and the order and production
 * statuses to match.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public class PedidoFiltro : WKBaseFiltro
    {
        public string IdFilial { get; set; }
        public string Codigo { get; set; }
        public string IdCliente { get; set; }
        /// <summary>
        /// Uses the same status types as PedidoModel's Situacao and SituacaoProducao.
        /// </summary>
        public TipoSituacaoPedido Situacoes { get; set; }
        public TipoSituacaoProducaoPedido SituacoesProducao { get; set; }
    }
}
