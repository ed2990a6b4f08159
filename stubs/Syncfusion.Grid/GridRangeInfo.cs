// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>A range of rows of a grid (numbered from 1; row 0 is the header).</summary>
	public class GridRangeInfo
	{
		private GridRangeInfo(int top, int bottom)
		{
			Top = top;
			Bottom = bottom;
		}

		public int Top { get; private set; }

		public int Bottom { get; private set; }

		public static GridRangeInfo Row(int row)
		{
			return new GridRangeInfo(row, row);
		}

		public static GridRangeInfo Rows(int top, int bottom)
		{
			return new GridRangeInfo(top, bottom);
		}
	}
}
