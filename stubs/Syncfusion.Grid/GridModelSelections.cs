// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// The selected ranges of a grid.
	/// </summary>
	public class GridModelSelections
	{
		private readonly GridControlBase grid;

		internal GridModelSelections(GridControlBase grid)
		{
			this.grid = grid;
		}

		/// <summary>The number of rows selected.</summary>
		public int Count
		{
			get { return grid.SelectedRows.Count; }
		}

		/// <summary>Selects the rows of the range too (the others stay as they are).</summary>
		public void Add(GridRangeInfo range)
		{
			for (int linha = range.Top; linha <= range.Bottom; linha++)
				if (linha >= 1 && linha <= grid.Rows.Count)
					grid.Rows[linha - 1].Selected = true;
		}

		/// <summary>Leaves no cell or row selected.</summary>
		public void Clear()
		{
			grid.ClearSelection();
			grid.CurrentCell = null;
		}
	}
}
