using System.ComponentModel;

namespace WK
{
	/// <summary>
	/// Whether the code runs in the forms designer.
	/// </summary>
	public static class DesignModeHelper
	{
		/// <summary>True at run time, false inside the designer.</summary>
		public static bool Nao
		{
			get { return LicenseManager.UsageMode != LicenseUsageMode.Designtime; }
		}
	}
}
