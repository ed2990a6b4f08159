/*
 * Access entry that adds NomeRelatorio, set to empty after the base constructor applies its
 * defaults.
 */
namespace CRClient.Models
{
    public class RelatorioFavorito : DefinicaoAcesso
    {
        public RelatorioFavorito()
            : base()
        {
            NomeRelatorio = string.Empty;
        }

        public string NomeRelatorio { get; set; }
    }
}
