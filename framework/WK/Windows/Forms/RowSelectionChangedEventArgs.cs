using System;

namespace WK.Windows.Forms
{
	public delegate void RowSelectionChangedEventHandler(object sender, RowSelectionChangedEventArgs e);

	/// <summary>
	/// Raised by WKGrid when the user changes the selected rows: their numbers, counted from 1.
	/// </summary>
	public class RowSelectionChangedEventArgs : EventArgs
	{
		public RowSelectionChangedEventArgs(int[] selectedRows)
		{
			SelectedRows = selectedRows;
		}

		public int[] SelectedRows { get; private set; }
	}
}
