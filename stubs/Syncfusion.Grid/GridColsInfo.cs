// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): see GridControlBase.cs.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>The settings of a grid's columns: how many header columns it has (a look only).</summary>
	public class GridColsInfo
	{
		public int HeaderCount { get; set; }
	}
}
