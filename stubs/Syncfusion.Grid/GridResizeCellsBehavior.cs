// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): see GridControlBase.cs.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>Whether the user may resize the grid's rows or columns.</summary>
	public enum GridResizeCellsBehavior
	{
		None = 0,
		ResizeSingle = 1
	}
}
