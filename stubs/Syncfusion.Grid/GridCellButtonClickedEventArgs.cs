// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellButtonClickedEventHandler(object sender, GridCellButtonClickedEventArgs e);

	/// <summary>
	/// The push button cell clicked; indexes count from 1, as the header row and column are 0.
	/// </summary>
	public class GridCellButtonClickedEventArgs : EventArgs
	{
		public GridCellButtonClickedEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}
}
