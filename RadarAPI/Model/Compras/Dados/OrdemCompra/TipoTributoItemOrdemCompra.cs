/*
 * Tax kinds on an order item, numbered from Icms = 1 up to Irrf = 9.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public enum TipoTributoItemOrdemCompra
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
