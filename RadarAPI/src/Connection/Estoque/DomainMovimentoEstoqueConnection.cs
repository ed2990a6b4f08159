/*
 * Reports domain type 7002 to WKDomainBase; both disposal modes reach DisposeUnmanaged, then call
 * the base Dispose from a finally block so it still runs.
 */
namespace Radar.API.Connection.Estoque;

public partial class DomainMovimentoEstoque : WKDomainBase
{
	private void DisposeManaged()
	{
		DisposeUnmanaged();
	}

	protected override uint OnGetDomainType()
	{
		return 7002u;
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
