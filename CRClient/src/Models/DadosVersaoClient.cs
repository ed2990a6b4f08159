/*
 * Carries a file version and a download URL, and DeveVerificar can be set only inside this
 * assembly.
 */
namespace CRClient.Models
{
    public class DadosVersaoClient
    {
        public string FileVersion { get; set; }
        public string DownloadURL { get; set; }
        public bool DeveVerificar { get; internal set; }
    }
}
