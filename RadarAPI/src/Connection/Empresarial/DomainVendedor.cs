/*
 * Partial domain class with type code 6007; its Dispose(bool) override runs local cleanup inside
 * try and defers base.Dispose to finally on both branches, so the base is disposed even when local
 * cleanup fails.
 */
using Radar.API.Model;
using Radar.API.Model.Empresarial;

namespace Radar.API.Connection.Empresarial
{
    public partial class DomainVendedor : WKDomainBase
    {
        private void DisposeManagedResources()
        {
            // Managed cleanup reuses the native release, so Dispose(true) covers both kinds of
            // resource.
            ReleaseNativeResources();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManagedResources();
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
                    ReleaseNativeResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        protected override uint OnGetDomainType()
        {
            return 6007;
        }
    }
}
