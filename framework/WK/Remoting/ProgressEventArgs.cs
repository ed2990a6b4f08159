namespace WK.Remoting
{
	/// <summary>The progress of a process that the user may stop (PodeAbortar): Aborta marks it stopped.</summary>
	public class ProgressEventArgs : RemoteEventArgs
	{
		public bool PodeAbortar { get; set; }

		public bool Abortado { get; private set; }

		public void Aborta()
		{
			if (PodeAbortar)
				Abortado = true;
		}
	}
}
