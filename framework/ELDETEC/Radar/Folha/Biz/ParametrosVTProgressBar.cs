using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The progress window's settings for the transport voucher calculation.</summary>
	public class ParametrosVTProgressBar : ParametrosProgressBar
	{
	}
}
