// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// The look and content of one cell, filled in before the cell is shown.
	/// </summary>
	public class GridStyleInfo
	{
		private string text = string.Empty;

		public string Text
		{
			get { return text; }
			set { text = value ?? string.Empty; }
		}
	}
}
