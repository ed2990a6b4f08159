/*
 * Reports domain type 12009 to the base class; disposal calls aret, then passes the same flag to
 * the base Dispose, even if aret throws.
 */
using System.Runtime.InteropServices;
using WK.Libraries.NativeBuildingBlocks;

namespace Radar.API.Connection.Gerenciador;

public partial class DomainContrato : WKDomainBase
{
	private void ReleaseResources()
	{
		aret();
	}

	protected override uint OnGetDomainType()
	{
		return 12009u;
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseResources();
				// Returning here still runs the finally block, so base.Dispose(true) follows.
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			aret();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
