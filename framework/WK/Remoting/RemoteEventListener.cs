namespace WK.Remoting
{
	/// <summary>Passes the progress that a process reports (through GetLocalRemoteEventHandler) to its RemoteEvent handlers.</summary>
	public class RemoteEventListener
	{
		public event RemoteEventHandler RemoteEvent;

		public RemoteEventHandler GetLocalRemoteEventHandler()
		{
			return OnRemoteEvent;
		}

		private void OnRemoteEvent(object sender, RemoteEventArgs e)
		{
			RemoteEventHandler handler = RemoteEvent;
			if (handler != null)
				handler(sender, e);
		}
	}
}
