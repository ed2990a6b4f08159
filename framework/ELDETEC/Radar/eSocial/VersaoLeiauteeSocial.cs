using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>The version of the eSocial layouts that events are written in.</summary>
	public enum VersaoLeiauteeSocial
	{
		[Description("S-1.0")]
		S_1_0 = 10,
		[Description("S-1.1")]
		S_1_1 = 11,
		[Description("S-1.2")]
		S_1_2 = 12
	}
}
