/*
 * Domain class for type code 6019 on WKDomainBase, adding a parameterless constructor, a
 * flag-driven Dispose(bool) override and two private cleanup helpers chained so managed cleanup
 * ends in the native release.
 */
using Radar.API.Model;
using Radar.API.Model.Empresarial;

namespace Radar.API.Connection.Empresarial
{
    public class DomainRepresentante : WKDomainBase
    {
        public DomainRepresentante()
        {
        }

        private void DisposeManagedResources()
        {
            ReleaseNativeResources();
        }

        private void ReleaseNativeResources()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // If this throws, the finally below still calls base.Dispose(true) before the
                    // exception leaves.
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
            return 6019;
        }
    }
}
