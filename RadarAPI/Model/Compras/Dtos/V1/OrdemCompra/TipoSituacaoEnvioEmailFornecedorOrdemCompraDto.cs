/*
 * DTO email sending state, where 0 is Vazio, 1 is Pendente and 2 is Enviado.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra
{
    public enum TipoSituacaoEnvioEmailFornecedorOrdemCompraDto
    {
        Vazio = 0,
        
        Pendente = 1,

        Enviado,
    }
}
