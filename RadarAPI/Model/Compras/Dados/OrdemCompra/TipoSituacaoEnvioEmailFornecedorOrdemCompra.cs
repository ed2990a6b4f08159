/*
 * Supplier email sending state, where Vazio is 0, Pendente is 1 and Enviado is 2.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public enum TipoSituacaoEnvioEmailFornecedorOrdemCompra
    {
        Vazio = 0,
        
        Pendente = 1,

        Enviado,
    }
}
