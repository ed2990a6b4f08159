/*
 * Gives DomainAdiantamento a fixed domain type code for its base class and fits its own cleanup
 * into the base Dispose pattern.
 */
using Radar.API.Model.Financeiro.Enumadores;
using Radar.API.Model.Financeiro;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Financeiro;
/// <summary>
/// DomainAdiantamento
/// </summary>
public class DomainAdiantamento : WKDomainBase
{
    /// <summary>
    /// Constructor of class DomainAdiantamento
    /// </summary>
    public DomainAdiantamento()
    {
    }
    /// <summary>
    /// Managed cleanup also releases unmanaged resources, so one disposing call covers both kinds.
    /// </summary>
    private void DisposeManaged()
    {
        DisposeUnmanaged();
    }
    private void DisposeUnmanaged()
    {
    }
    /// <summary>
    /// Reports 9003 as this domain's type. The other two domain classes here use different codes.
    /// </summary>
    protected override uint OnGetDomainType()
    {
        return 9003;
    }

    /// <summary>
    /// Each branch calls base.Dispose from a finally block, so the base class is released with the
    /// same flag even if this class's cleanup throws.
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
