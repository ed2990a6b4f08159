using System.Runtime.InteropServices;


namespace Radar.API.Connection.Empresarial
{
    /// <summary>
    /// Domain: DomainPessoa.
    /// </summary>
    public partial class DomainPessoa : WKDomainBase
    {
        /// <summary>
        /// Releases the resources held by the domain and then those of
        /// the base class.
        /// </summary>
        /// <param name="disposing">The flag of auto-destruct</param>
        protected override void Dispose(
                    [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end up calling axhg, because ReleaseResources only forwards to it. disposing
            // only picks which path reaches it.
            if (disposing)
            {
                try
                {
                    ReleaseResources();

                    // The finally block still runs base.Dispose before this return, so the lines
                    // below run only when disposing is false.
                    return;
                }
                finally
                {
                    // This runs even if releasing throws, so the base class always gets disposed.
                    base.Dispose(disposing);
                }
            }

            try
            {
                axhg();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the type code of the domain.
        /// </summary>
        /// <returns>The type code</returns>
        protected override uint OnGetDomainType()
        {
            // Generate the type code
            //
            return 6037u;
        }

        private void ReleaseResources()
        {
            axhg()
            ;

        }
    }
}
