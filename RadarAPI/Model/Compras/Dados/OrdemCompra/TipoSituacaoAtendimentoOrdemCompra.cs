/*
 * Fulfillment states of a purchase order counted from 1, so Cancelada is 4 and no member is 0.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public enum TipoSituacaoAtendimentoOrdemCompra
    {
        Pendente = 1,

        ParcialmenteAtendida,

        Atendida,

        Cancelada
    }
}
