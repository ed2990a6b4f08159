/*
 * Reports domain type 2003 for DomainRegistroEntrada and frees its native resources on both the
 * disposing and non-disposing paths before calling the base Dispose.
 */
namespace Radar.API.Connection.Compras
{
    public partial class DomainRegistroEntrada : WKDomainBase
    {
        private void Destroy()
        {
            ReleaseNative();
        }

        protected override uint OnGetDomainType()
        {
            return 2003u;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try {
                    Destroy();
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            // Without disposing, ReleaseNative is called directly, and the finally still makes the
            // base Dispose run.
            try {
                ReleaseNative();
            }
            finally {
                base.Dispose(false);
            }
        }
    }
}
