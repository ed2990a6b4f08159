// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): the arguments of a click on a cell.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

	/// <summary>The cell clicked; rows and columns count from 1 (0 is the header).</summary>
	public class GridCellClickEventArgs : EventArgs
	{
		public GridCellClickEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}
}
