/*
 * Holds the xPed and nItemPed purchase-order references of an invoice item, both as strings.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemPedidoCompra
    {
        public string xPed { get; set; }
        public string nItemPed { get; set; }
    }
}
