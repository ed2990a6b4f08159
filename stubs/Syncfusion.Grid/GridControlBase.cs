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

		/// <summary>Raised when a push button cell is clicked.</summary>
		public event GridCellButtonClickedEventHandler CellButtonClicked;

		protected override void OnCellContentClick(DataGridViewCellEventArgs e)
		{
			base.OnCellContentClick(e);
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell && CellButtonClicked != null)
				CellButtonClicked(this, new GridCellButtonClickedEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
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
