/*
 * Module access entry with no members beyond those it inherits from DefinicaoAcesso.
 */
namespace CRClient.Models
{
    public class AcessoModulo : DefinicaoAcesso
    {
        public AcessoModulo()
            : base()
        {
        }
    }
}
