using System.Runtime.InteropServices;
using WK.Libraries.NativeBuildingBlocks;

namespace Radar.API.Connection.Gerenciador;

public partial class DomainDefeito : WKDomainBase
{
	private void ReleaseResources()
	{
		arxd();
	}

	protected override uint OnGetDomainType()
	{
		return 12005u;
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseResources();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		// When disposing is false, arxd is called directly, and base.Dispose(false) still runs if it
		// throws.
		try
		{
			arxd();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
