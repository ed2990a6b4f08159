using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The panel that holds a form's fields.
	/// </summary>
	public class WKPanel : Panel
	{
	}
}
