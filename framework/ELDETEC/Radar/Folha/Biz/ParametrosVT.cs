using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Where the transport voucher calculation reports its progress (ProgressBarHandler) and the
	/// progress it reports, whose Abortado stops it.
	/// </summary>
	public class ParametrosVT
	{
		public ParametrosVT(RemoteEventHandler progressBarHandler)
		{
			ProgressBarHandler = progressBarHandler;
			ProgressEventArgs = new ProgressBarEventArgs(0);
		}

		public RemoteEventHandler ProgressBarHandler { get; set; }

		public ProgressBarEventArgs ProgressEventArgs { get; set; }
	}
}
