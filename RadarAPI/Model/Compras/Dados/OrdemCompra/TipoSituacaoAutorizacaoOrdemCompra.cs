/*
 * Authorization states of a purchase order starting at 1, so Vetada carries the value 4.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public enum TipoSituacaoAutorizacaoOrdemCompra
    {
        Pendente = 1,

        Autorizada,

        AutorizadaNaDataInformada,

        Vetada
    }
}
