// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// The look and content of one cell, filled in before the cell is shown.
	/// </summary>
	public class GridStyleInfo
	{
		private string text = string.Empty;

		public string Text
		{
			get { return text; }
			set { text = value ?? string.Empty; }
		}

		private readonly GridFontInfo font = new GridFontInfo();

		/// <summary>Empty: the grid's colour.</summary>
		public System.Drawing.Color BackColor { get; set; }

		/// <summary>Empty: the grid's colour.</summary>
		public System.Drawing.Color TextColor { get; set; }

		public GridFontInfo Font
		{
			get { return font; }
		}

		/// <summary>"PushButton" shows the cell as a button captioned with Description.</summary>
		public string CellType { get; set; }

		public GridCellAppearance CellAppearance { get; set; }

		public string Description { get; set; }

		/// <summary>The value of a cell whose CellType is "CheckBox" ("1": checked).</summary>
		public object CellValue { get; set; }
	}
}
