using System.Runtime.InteropServices;

namespace Radar.API.Connection.Empresarial
{
    /// <summary>
    /// Domain: DomainServico.
    /// </summary>
    public class DomainServico : WKDomainBase
    {
        public DomainServico()
        {
            
        }
        
        
        /// <summary>
        /// Releases the resources held by the domain and then those of
        /// the base class.
        /// </summary>
        /// <param name="disposing">The flag of auto-destruct</param>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is true, ReleaseResources runs. When it is false, ReleaseUnmanagedResources
            // runs directly. Either way, ReleaseUnmanagedResources runs exactly once per call.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    // This runs in finally, so the base class is disposed with the same flag even
                    // when releasing throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources();
                }
                finally
                {
                    // This is the same ordering as the true branch: this class releases first,
                    // then the base class.
                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Returns the type code of the domain.
        /// </summary>
        /// <returns>The type code</returns>
        protected override uint OnGetDomainType()
        {
            //  Generate the type code
            return 6039u;
        }
        
        private void ReleaseResources()
        {
            ReleaseUnmanagedResources()
            ;

        }

        private void ReleaseUnmanagedResources()
        {
            
        }

    }
}
