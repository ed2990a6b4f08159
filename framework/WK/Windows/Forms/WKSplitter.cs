using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The splitter between the tree, the grid and the data panel of a module's main form.
	/// </summary>
	public class WKSplitter : Splitter
	{
	}
}
