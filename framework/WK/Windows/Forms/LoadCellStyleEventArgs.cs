using System;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

	/// <summary>
	/// Raised by WKGrid for each cell it loads: Style.Text starts as the MappingName value of the
	/// row's record (DataSource) and the handler may change it.
	/// </summary>
	public class LoadCellStyleEventArgs : EventArgs
	{
		public LoadCellStyleEventArgs(WKGridColumn column, object dataSource, GridStyleInfo style)
		{
			Column = column;
			DataSource = dataSource;
			Style = style;
		}

		public WKGridColumn Column { get; private set; }

		public object DataSource { get; private set; }

		public GridStyleInfo Style { get; private set; }

		/// <summary>The row of the cell, counted from 1.</summary>
		public int RowIndex { get; internal set; }
	}
}
