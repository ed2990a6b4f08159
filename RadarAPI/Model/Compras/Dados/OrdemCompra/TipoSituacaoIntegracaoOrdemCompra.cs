namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    /// <summary>
    /// Integration state with both values set explicitly: Integrada is 1 and Pendente is 2.
    /// </summary>
    public enum TipoSituacaoIntegracaoOrdemCompra
    {
        Integrada = 1,

        Pendente = 2,
    }
}
