/*
 * Gives DomainBaixaContasReceber its domain type code and chains its cleanup into the base Dispose
 * pattern. Managed cleanup also runs the unmanaged step.
 */
using Radar.API.Model.Financeiro.Enumadores;
using Radar.API.Model.Financeiro;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Financeiro;
public partial class DomainBaixaContasReceber : WKDomainBase
{
    private void DisposeManaged()
    {
        DisposeUnmanaged();
    }

    /// <summary>
    /// Returns the fixed code 9004 as this class's domain type.
    /// </summary>
    protected override uint OnGetDomainType()
    {
        return 9004;
    }

    /// <summary>
    /// The finally blocks make sure base.Dispose gets the same flag even when local cleanup throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManaged();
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
                DisposeUnmanaged();
            }

            finally
            {
                base.Dispose(false);
            }
        }
    }
}
