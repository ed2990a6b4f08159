// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>Where a cell's text sits across the cell.</summary>
	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}
}
