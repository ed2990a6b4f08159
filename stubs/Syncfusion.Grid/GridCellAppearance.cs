// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// How a cell's border is drawn; Raised shows a push button cell as a button.
	/// </summary>
	public enum GridCellAppearance
	{
		Flat,
		Raised
	}
}
