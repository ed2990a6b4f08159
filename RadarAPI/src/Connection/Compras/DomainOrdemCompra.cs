/*
 * Reports domain type 2002 for DomainOrdemCompra and frees its native resources in Dispose,
 * whichever value of disposing is passed, before handing off to the base class.
 */
using Radar.API.Connection;
using Radar.API.Model.Compras;

namespace Radar.API.Connection.Compras
{
    public partial class DomainOrdemCompra : WKDomainBase
    {
        private void Destroy()
        {
            ReleaseNative();
        }

        protected override uint OnGetDomainType()
        {
            return 2002u;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes base.Dispose run even if releasing the native resources
                // throws.
                try {
                    Destroy();
                }
                finally {
                    base.Dispose(true);
                }
                // Returning here keeps the disposing path from reaching a second ReleaseNative
                // call below.
                return;
            }
            try {
                ReleaseNative();
            }
            finally {
                base.Dispose(false);
            }
        }
    }
}
