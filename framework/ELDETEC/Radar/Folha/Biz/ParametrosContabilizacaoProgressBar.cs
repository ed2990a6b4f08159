using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The progress window's settings for the payroll's postings to other systems (accounting, finance).</summary>
	public class ParametrosContabilizacaoProgressBar : ParametrosProgressBar
	{
	}
}
