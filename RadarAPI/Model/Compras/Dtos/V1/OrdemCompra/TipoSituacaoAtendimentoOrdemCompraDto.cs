/*
 * DTO fulfillment states, numbered 1 to 4 exactly like the Dados counterpart.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoSituacaoAtendimentoOrdemCompraDto
    {
        Pendente = 1,

        ParcialmenteAtendida,

        Atendida,

        Cancelada
    }
}
