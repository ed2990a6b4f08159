/*
 * Access entry with no members beyond those it inherits from DefinicaoAcesso.
 */
namespace CRClient.Models
{
    public class UltimoAcesso : DefinicaoAcesso
    {
        public UltimoAcesso()
            : base()
        {
        }
    }
}
