namespace WK.Remoting
{
	/// <summary>
	/// The progress of a process over a number of elements (employees, companies...); Reinicializar
	/// tells the window to start its bar over.
	/// </summary>
	public class ProgressBarEventArgs : ProgressEventArgs
	{
		public ProgressBarEventArgs(int totalElementos)
		{
			Total = totalElementos;
		}

		public bool Reinicializar { get; set; }

		public void InternalSetParametrosProgressoBar(ParametrosProgressBar parametros)
		{
			ParametrosProgressBar = parametros;
		}

		public void InternalSetTotalElementos(int totalElementos)
		{
			Total = totalElementos;
		}
	}
}
