/*
 * Identifies the company, user, session number and composite key for an integration.
 */
using WK;

namespace SolsaZo
{
    public interface IBaseIntegracaoNet
    {
        string GetEmpresa();
        uint GetUsuario();
        int GetNumeroSessao();
        ChaveComposta GetChave();
    }
}
