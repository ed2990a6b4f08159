namespace WK.Remoting
{
	/// <summary>
	/// Receives the progress of a process. The original sends it across remoting; here the
	/// process runs in the program itself and the handler is called directly.
	/// </summary>
	public delegate void RemoteEventHandler(object sender, RemoteEventArgs e);
}
