/*
 * A plain container for version and update state, holding the architecture to consider, current,
 * target and server version data, an update URL, and two flags. It has no behaviour beyond its
 * defaults.
 */
using System;

namespace CRClient.Models
{
    public enum VersaoConsiderar { x32, x64 }
    public class Compatibilidade
    {
        public VersaoConsiderar VersaoConsiderar { get; set; }
        public VersaoData VersaoDataClientAtual { get; set; }
        public Boolean DeveAtualizar { get; set; }
        public VersaoData VersaoDataClientAtualizar { get; set; }
        public String DownloadURLAtualizar { get; set; }
        public Boolean Compativel { get; set; }
        public VersaoData VersaoDataServidor { get; set; }

        /// <summary>
        /// Defaults are x32, fresh VersaoData objects (never null), an empty URL, and both flags
        /// false until a caller sets them.
        /// </summary>
        public Compatibilidade()
        {
            VersaoConsiderar = VersaoConsiderar.x32;
            VersaoDataClientAtual = new VersaoData();
            DeveAtualizar = false;
            VersaoDataClientAtualizar = new VersaoData();
            DownloadURLAtualizar = "";
            Compativel = false;
            VersaoDataServidor = new VersaoData();
        }
    }
}
