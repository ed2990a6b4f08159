namespace WK.Remoting
{
	/// <summary>The settings of a progress window: whether its process runs in another process (remoting) or in the program.</summary>
	public class ParametrosProgressBar
	{
		public bool ExecucaoRemota { get; set; }
	}
}
