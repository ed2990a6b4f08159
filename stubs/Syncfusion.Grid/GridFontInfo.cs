// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// The font of a cell: bold or the grid's own.
	/// </summary>
	public class GridFontInfo
	{
		public bool Bold { get; set; }
	}
}
