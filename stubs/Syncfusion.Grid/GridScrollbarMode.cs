// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): see GridControlBase.cs.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>When a scroll bar of the grid shows.</summary>
	public enum GridScrollbarMode
	{
		/// <summary>Never.</summary>
		Disabled,
		/// <summary>Only when the rows (or columns) do not fit.</summary>
		Automatic,
		/// <summary>Always.</summary>
		Enabled
	}
}
