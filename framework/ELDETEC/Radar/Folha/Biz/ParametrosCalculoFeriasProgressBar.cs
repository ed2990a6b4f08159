using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The progress window's settings for the vacations' calculation.</summary>
	public class ParametrosCalculoFeriasProgressBar : ParametrosProgressBar
	{
	}
}
