using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The user control that the framework's panels stand on.</summary>
	public class WKUserControl : UserControl
	{
	}
}
