// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows): the arguments of the mouse entering a cell.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellMouseEventHandler(object sender, GridCellMouseEventArgs e);

	/// <summary>The cell under the mouse; rows and columns count from 1 (0 is the header).</summary>
	public class GridCellMouseEventArgs : EventArgs
	{
		public GridCellMouseEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}
}
