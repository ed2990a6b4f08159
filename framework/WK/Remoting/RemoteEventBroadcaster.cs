using System;

namespace WK.Remoting
{
	/// <summary>Sends a progress to each RemoteEvent handler; one that fails is left out, the others still get it.</summary>
	public class RemoteEventBroadcaster
	{
		public event RemoteEventHandler RemoteEvent;

		public void SafeInvokeRemoteEvent(RemoteEventArgs e)
		{
			RemoteEventHandler handler = RemoteEvent;
			if (handler == null)
				return;
			foreach (RemoteEventHandler h in handler.GetInvocationList())
			{
				try
				{
					h(this, e);
				}
				catch (Exception)
				{
					RemoteEvent -= h;
				}
			}
		}
	}
}
