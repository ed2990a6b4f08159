/*
 * Defines a domain type that reports type code 18014 to its base, answers both read-by-id and id
 * search with null, and on disposal releases unmanaged resources before passing the same disposing
 * flag to the base Dispose.
 */
using System.Runtime.InteropServices;
using Radar.API.Model.Core;
using Radar.API.Connection;

namespace Radar.API.Connection.Producao
{
    public partial class DomainApontamentoProcessoFinal : WKDomainBase
    {
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Both lookups return null rather than an empty array, so callers get no records or ids
        /// from this domain.
        /// </summary>
        protected override WKBaseParaDados[] OnRead(WKDMC[] vecId) => null;
        protected override WKDMC[] OnFindIds(WKBaseFiltro data) => null;
        protected override uint OnGetDomainType() => 18014;

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
