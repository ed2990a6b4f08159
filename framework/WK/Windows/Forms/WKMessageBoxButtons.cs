using System;

namespace WK.Windows.Forms
{
	/// <summary>The buttons a WKMessageBox shows.</summary>
	[Flags]
	public enum WKMessageBoxButtons
	{
		OK = 1,
		Cancel = 2,
		Yes = 4,
		No = 8
	}
}
