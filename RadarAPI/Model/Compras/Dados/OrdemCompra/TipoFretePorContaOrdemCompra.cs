/*
 * Lists who bears the freight on a purchase order, numbered 0 (Nenhum) through 6 (SemFrete).
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public enum TipoFretePorContaOrdemCompra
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
