/*
 * DTO freight options, with the same names and numbers 0 to 6 as the Dados counterpart.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoFretePorContaOrdemCompraDto
    {
        Nenhum = 0,
        Remetente,
        Destinatario,
        Terceiro,
        ProprioPorContaRemetente,
        ProprioPorContaDestinatario,
        SemFrete
    }
}
