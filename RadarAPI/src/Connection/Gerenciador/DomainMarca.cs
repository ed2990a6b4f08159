/*
 * Supplies domain type code 12007 and a disposal override for this domain class.
 */
using Radar.API.Connection;
using Radar.API.Model;
using Radar.API.Model.Gerenciador;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

namespace Radar.API.Connection.Gerenciador
{
    public partial class DomainMarca : WKDomainBase
    {
        private void DisposePrimaryAndUnmanaged()
        {
            DisposeUnmanaged();
        }

        protected override uint OnGetDomainType()
        {
            return 12007;
        }

        /// <summary>
        /// Both branches end the same way: DisposeUnmanaged runs, directly or through
        /// DisposePrimaryAndUnmanaged, and base.Dispose follows inside a finally so it is reached
        /// even if that release throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // With disposing true the primary-and-unmanaged helper is used, which here
                    // only forwards to DisposeUnmanaged.
                    DisposePrimaryAndUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
    }
}
