/*
 * Reports domain type 7001 to WKDomainBase and, in either disposal mode, runs the empty local
 * cleanup before the base Dispose.
 */
namespace Radar.API.Connection.Estoque;

public class DomainLocalArmazenagem : WKDomainBase
{
	private void DisposeManaged()
	{
		DisposeUnmanaged();
	}

	private void DisposeUnmanaged()
	{
	}

	protected override uint OnGetDomainType()
	{
		return 7001u;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				DisposeManaged();
			}
			finally
			{
				// Sits in finally, so the base Dispose still runs if local cleanup throws.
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
