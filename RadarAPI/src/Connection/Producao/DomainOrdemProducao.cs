/*
 * Defines a domain type that reports type code 18011 to its base and releases its unmanaged
 * resources on both the explicit dispose path and the finalizer path.
 */
using System.Runtime.InteropServices;
using Radar.API.Model.Core;
using Radar.API.Connection;

namespace Radar.API.Connection.Producao
{
    public partial class DomainOrdemProducao : WKDomainBase
    {
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        protected override uint OnGetDomainType() => 18011;

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Each finally block makes base.Dispose run even when ReleaseUnmanaged throws; the
            // finalizer branch calls ReleaseUnmanaged directly instead of going through Destroy.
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
