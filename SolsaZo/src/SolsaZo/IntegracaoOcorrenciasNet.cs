using WK;

namespace SolsaZo
{
    /// <summary>
    /// Movement codes are listed out of numeric order. Zero means no movement was given.
    /// </summary>
    public enum EMovimentosDMCNet
    {
        MOVIMENTO_NAO_INFORMADO = 0,
        MOVIMENTO_FOLHA_FERIAS = 150,
        MOVIMENTO_FOLHA_EMPREGADOS = 146,
        MOVIMENTO_FOLHA_CALCULOS_EFETUAR_CALCULOS = 147,
        MOVIMENTO_FOLHA_AFASTAMENTO = 148,
        MOVIMENTO_FOLHA_RESCISAO_CALCULOS_INDIVIDUAL = 149
    }

    public interface IIntegracaoOcorrenciasNet : IBaseIntegracaoNet
    {
        EMovimentosDMCNet GetMovimento();
#if false // the window that implements the interface has none (README, "left out")
        /// <summary>
        /// A second composite key, separate from the GetChave key in the base interface.
        /// </summary>
        ChaveComposta GetChavePin();
#endif
    }
}
