// Stands in for the paid Syncfusion grid (Syncfusion.Grid.Windows), which cannot be had here:
// only the members the project calls, working on plain WinForms controls.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// A read-only grid of whole-row selections, built here on DataGridView.
	/// BeginUpdate/EndUpdate hold back layout and painting while rows are replaced.
	/// </summary>
	public class GridControlBase : DataGridView
	{
		private readonly GridModelSelections selections;
		private int atualizacoes;

		public GridControlBase()
		{
			selections = new GridModelSelections(this);
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = true;
			BackgroundColor = System.Drawing.SystemColors.Window;
		}

		public GridModelSelections Selections
		{
			get { return selections; }
		}

		/// <summary>
		/// When the vertical scroll bar shows; DataGridView shows it only when the rows do not
		/// fit, so Disabled hides it and the other modes keep it.
		/// </summary>
		public GridScrollbarMode VScrollBehavior
		{
			get { return vScrollBehavior; }
			set
			{
				vScrollBehavior = value;
				ScrollBars = value == GridScrollbarMode.Disabled ? ScrollBars & ~ScrollBars.Vertical : ScrollBars | ScrollBars.Vertical;
			}
		}

		private GridScrollbarMode vScrollBehavior = GridScrollbarMode.Automatic;

		/// <summary>Whether the user may resize the columns.</summary>
		public GridResizeCellsBehavior ResizeColsBehavior
		{
			get { return AllowUserToResizeColumns ? GridResizeCellsBehavior.ResizeSingle : GridResizeCellsBehavior.None; }
			set { AllowUserToResizeColumns = value != GridResizeCellsBehavior.None; }
		}

		/// <summary>Whether the user may resize the rows.</summary>
		public GridResizeCellsBehavior ResizeRowsBehavior
		{
			get { return AllowUserToResizeRows ? GridResizeCellsBehavior.ResizeSingle : GridResizeCellsBehavior.None; }
			set { AllowUserToResizeRows = value != GridResizeCellsBehavior.None; }
		}

		private readonly GridColsInfo cols = new GridColsInfo();

		/// <summary>The columns' settings (HeaderCount).</summary>
		public GridColsInfo Cols
		{
			get { return cols; }
		}

		/// <summary>The height of the rows (from 1); a height set is that of every row.</summary>
		public GridRowHeights RowHeights
		{
			get { return new GridRowHeights(this); }
		}

		/// <summary>Raised when a push button cell is clicked.</summary>
		public event GridCellButtonClickedEventHandler CellButtonClicked;

		/// <summary>Raised when a check box cell is clicked (rows and columns from 1); the handler changes its value.</summary>
		public event GridCellClickEventHandler CheckBoxClick;

		protected override void OnCellContentClick(DataGridViewCellEventArgs e)
		{
			base.OnCellContentClick(e);
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell && CheckBoxClick != null)
				CheckBoxClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell && CellButtonClicked != null)
				CellButtonClicked(this, new GridCellButtonClickedEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
		}

		/// <summary>Raised when a cell is double-clicked (rows and columns from 1).</summary>
		public new event GridCellClickEventHandler CellDoubleClick;

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			if (CellDoubleClick != null)
				CellDoubleClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
		}

		/// <summary>Raised when the mouse enters a cell (rows and columns from 1).</summary>
		public event GridCellMouseEventHandler CellMouseHoverEnter;

		protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
		{
			base.OnCellMouseEnter(e);
			if (CellMouseHoverEnter != null)
				CellMouseHoverEnter(this, new GridCellMouseEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
		}

		/// <summary>True between BeginUpdate and the matching EndUpdate.</summary>
		protected bool EmAtualizacao
		{
			get { return atualizacoes > 0; }
		}

		public void BeginUpdate()
		{
			if (atualizacoes++ == 0)
			{
				SuspendLayout();
			}
		}

		public void EndUpdate()
		{
			if (atualizacoes > 0 && --atualizacoes == 0)
			{
				ResumeLayout();
				Invalidate();
			}
		}

		/// <summary>
		/// Scrolls so that the cell shows; indexes count from 1, as the grid's header row and
		/// column are 0.
		/// </summary>
		public void ScrollCellInView(int rowIndex, int colIndex)
		{
			if (rowIndex >= 1 && rowIndex <= Rows.Count)
				FirstDisplayedScrollingRowIndex = rowIndex - 1;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!EmAtualizacao)
			{
				base.OnPaint(e);
			}
		}
	}
}
