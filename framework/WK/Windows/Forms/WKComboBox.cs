using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The suite's combo box: a WinForms ComboBox (the designer sets its list style and auto-completion).</summary>
	public class WKComboBox : ComboBox
	{
	}
}
