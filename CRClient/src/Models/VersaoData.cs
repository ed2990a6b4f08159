/*
 * VersaoData holds the parts of a version number and a compile date text, all zero or empty by
 * default. CompatibilidadeComponente groups three such versions with a download URL and an update
 * flag. A new CompatibilidadeComponente starts with zeroed versions, an empty URL and
 * DeveAtualizar false.
 */
namespace CRClient.Models
{
    public class VersaoData
    {
        public string VersaoDataCompilacao { get; set; }
        public int Build { get; set; }
        public int Major { get; set; }
        /// <summary>
        /// Typed short, like the same-named properties of System.Version, while the other parts are
        /// int.
        /// </summary>
        public short MajorRevision { get; set; }
        public int Minor { get; set; }
        public short MinorRevision { get; set; }
        public int Revision { get; set; }

        public VersaoData()
        {
            this.VersaoDataCompilacao = "";
            this.Build = 0;
            this.Major = 0;
            this.MajorRevision = 0;
            this.Minor = 0;
            this.MinorRevision = 0;
            this.Revision = 0;
        }
    }

    public class CompatibilidadeComponente
    {
        public VersaoData VersaoDataAtual { get; set; }
        public VersaoData VersaoDataAtualizar { get; set; }
        public VersaoData VersaoDataServidor { get; set; }
        public string DownloadURL { get; set; }
        public bool DeveAtualizar { get; set; }

        public CompatibilidadeComponente()
        {
            // Each VersaoData is its own instance, so changing the current one leaves the update
            // and server ones as they are.
            this.VersaoDataAtual = new VersaoData();
            this.VersaoDataAtualizar = new VersaoData();
            this.VersaoDataServidor = new VersaoData();
            this.DownloadURL = "";
            this.DeveAtualizar = false;
        }
    }
}
