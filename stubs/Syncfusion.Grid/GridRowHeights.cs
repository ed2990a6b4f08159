// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): see GridControlBase.cs.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>The heights of a grid's rows, by row number (from 1).</summary>
	public class GridRowHeights
	{
		private readonly DataGridView grid;

		public GridRowHeights(DataGridView grid)
		{
			this.grid = grid;
		}

		/// <summary>A row's height; setting it sets the height of the rows the grid shows and will show.</summary>
		public int this[int linha]
		{
			get { return linha >= 1 && linha <= grid.Rows.Count ? grid.Rows[linha - 1].Height : grid.RowTemplate.Height; }
			set
			{
				grid.RowTemplate.Height = value;
				if (linha >= 1 && linha <= grid.Rows.Count)
					grid.Rows[linha - 1].Height = value;
			}
		}
	}
}
