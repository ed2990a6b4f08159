/*
 * DTO item tax kinds, Icms = 1 through Irrf = 9, in the Dados counterpart's order.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoTributoItemOrdemCompraDto
    {
        Icms = 1,

        Fcp,

        IcmsSt,

        FcpSt,

        IcmsDifa,

        Ipi,

        IssRetido,

        InssRetido,

        Irrf
    }
}
