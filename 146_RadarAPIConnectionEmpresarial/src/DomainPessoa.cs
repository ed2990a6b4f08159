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
        /// <param name="A_0">The flag of auto-destruct</param>
        protected override void Dispose(
                    [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches end up calling axhg, because ReleaseResources only forwards to it. A_0
            // only picks which path reaches it.
            if (A_0)
            {
                try
                {
                    ReleaseResources();

                    // The finally block still runs base.Dispose before this return, so the lines
                    // below run only when A_0 is false.
                    return;
                }
                finally
                {
                    // This runs even if releasing throws, so the base class always gets disposed.
                    base.Dispose(A_0);
                }
            }

            try
            {
                axhg();
            }
            finally
            {
                base.Dispose(A_0);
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
