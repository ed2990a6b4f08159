/*
 * DTO integration state whose explicit values 1 and 2 match the Dados counterpart.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoSituacaoIntegracaoOrdemCompraDto
    {
        Integrada = 1,

        Pendente = 2,
    }
}
