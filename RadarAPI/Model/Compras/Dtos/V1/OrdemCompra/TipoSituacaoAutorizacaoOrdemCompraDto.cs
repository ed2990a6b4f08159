/*
 * DTO authorization states, numbered 1 (Pendente) to 4 (Vetada) like the Dados counterpart.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoSituacaoAutorizacaoOrdemCompraDto
    {
        Pendente = 1,

        Autorizada,

        AutorizadaNaDataInformada,

        Vetada
    }
}
