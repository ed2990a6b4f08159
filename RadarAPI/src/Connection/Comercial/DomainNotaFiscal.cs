/*
 * Reports its domain type as DomainType.NotaFiscal and, on Dispose, calls ReleaseResources on both
 * the disposing and finalizing paths before passing the same flag to base.Dispose.
 */
using System.Runtime.InteropServices;

using Radar.API.Connection;
using Radar.API.Model.Comercial;

namespace Radar.API.Connection.Comercial
{
	public partial class DomainNotaFiscal : WKDomainBase
	{
		private void DisposeManaged()
		{
			ReleaseResources();
		}

		protected override uint OnGetDomainType()
		{
			return (uint)DomainType.NotaFiscal;
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure base cleanup still runs if releasing resources
				// throws.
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
					ReleaseResources();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
