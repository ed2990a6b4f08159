using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The grid inside a WKGrid: one row per record of the WKGrid's DataSource, one column per
	/// WKGridColumn, read-only, selecting whole rows.
	/// </summary>
	public class WKGridControl : GridControlBase
	{
		private readonly WKGrid wkGrid;
		// True while the grid itself changes rows or selection, so no user selection is reported.
		private bool carregando;

		internal WKGridControl(WKGrid wkGrid)
		{
			this.wkGrid = wkGrid;
		}

		/// <summary>True while the grid fills its rows.</summary>
		internal bool Carregando
		{
			get { return carregando; }
		}

		/// <summary>Raised when the user changes the selected rows.</summary>
		internal event EventHandler SelecaoAlterada;

		/// <summary>Refills the rows from the WKGrid's DataSource.</summary>
		/// <summary>Raise LoadCellStyle for unmapped columns too (it is raised for every cell already).</summary>
		public bool ForcarLoadCellStyle { get; set; }

		public void Reload()
		{
			wkGrid.Reload();
		}

		/// <summary>The records of the WKGrid (not bound: Reload shows them, one row each).</summary>
		public new object DataSource
		{
			get { return wkGrid.DataSource; }
			set { wkGrid.DataSource = (IList)value; }
		}

		/// <summary>
		/// Rebuilds columns and rows from the WKGrid, keeping the selected records selected.
		/// </summary>
		internal void Carrega()
		{
			carregando = true;
			BeginUpdate();
			try
			{
				List<object> selecionados = ItensSelecionados();
				// Mono keeps the current cell of the columns and rows cleared below, and paints it afterwards.
				CurrentCell = null;
				CarregaColunas();
				Rows.Clear();
				IList itens = wkGrid.DataSource;
				if (itens != null && Columns.Count > 0)
				{
					foreach (object item in itens)
					{
						GridStyleInfo[] estilos = EstilosLinha(item, Rows.Count + 1);
						int indice = Rows.Add(estilos.Select(estilo => (object)estilo.Text).ToArray());
						Rows[indice].Tag = item;
						AplicaEstilos(Rows[indice], estilos);
					}
				}
				if (ordenacao != null && Columns.Count > 0)
					ordenacao();
				Seleciona(selecionados);
			}
			finally
			{
				EndUpdate();
				carregando = false;
			}
		}

		private void CarregaColunas()
		{
			Columns.Clear();
			foreach (WKGridColumn coluna in wkGrid.Columns)
			{
				DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
				c.HeaderText = coluna.Text;
				if (coluna.MinimumWidth > 0)
					c.MinimumWidth = coluna.MinimumWidth;
				c.Width = coluna.Width;
				c.Visible = coluna.Visible;
				c.DefaultCellStyle.Alignment = coluna.HorizontalAlignment == GridHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight
					: coluna.HorizontalAlignment == GridHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
				c.SortMode = wkGrid.CanSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
				c.Tag = coluna;
				Columns.Add(c);
			}
		}

		/// <summary>A column with a Comparer is sorted by it.</summary>
		protected override void OnSortCompare(DataGridViewSortCompareEventArgs e)
		{
			WKGridColumn coluna = e.Column.Tag as WKGridColumn;
			if (coluna != null && coluna.Comparer != null)
			{
				e.SortResult = coluna.Comparer.Compare(e.CellValue1, e.CellValue2);
				e.Handled = true;
			}
			base.OnSortCompare(e);
		}

		/// <summary>The texts of the item's cells; linha is its row, counted from 1.</summary>
		private GridStyleInfo[] EstilosLinha(object item, int linha)
		{
			GridStyleInfo[] estilos = new GridStyleInfo[wkGrid.Columns.Count];
			for (int i = 0; i < estilos.Length; i++)
			{
				WKGridColumn coluna = wkGrid.Columns[i];
				GridStyleInfo style = new GridStyleInfo();
				style.Text = Texto(item, coluna.MappingName);
				wkGrid.CarregaEstiloCelula(coluna, item, linha, style);
				estilos[i] = style;
			}
			return estilos;
		}

		/// <summary>Colours, bold text and push buttons that LoadCellStyle set on the row's cells.</summary>
		private static void AplicaEstilos(DataGridViewRow row, GridStyleInfo[] estilos)
		{
			for (int i = 0; i < estilos.Length; i++)
			{
				GridStyleInfo estilo = estilos[i];
				DataGridViewCell cell = row.Cells[i];
				if (estilo.CellType == "PushButton")
				{
					cell = new DataGridViewButtonCell { Value = estilo.Description ?? estilo.Text };
					TrocaCelula(row, i, cell);
				}
				else if (estilo.CellType == "CheckBox")
				{
					cell = new DataGridViewCheckBoxCell { Value = Convert.ToString(estilo.CellValue) == "1" || true.Equals(estilo.CellValue) };
					TrocaCelula(row, i, cell);
				}
				if (!estilo.BackColor.IsEmpty)
					cell.Style.BackColor = estilo.BackColor;
				if (!estilo.TextColor.IsEmpty)
					cell.Style.ForeColor = estilo.TextColor;
				if (estilo.Font.Bold && row.DataGridView != null)
					cell.Style.Font = new System.Drawing.Font(row.DataGridView.Font, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// Puts the cell in the row in place of the one at the index. (Mono's Cells[i] = cell inserts it
		/// before that one instead, which moved the rest of the row's values one column on.)
		/// </summary>
		private static void TrocaCelula(DataGridViewRow row, int indice, DataGridViewCell cell)
		{
			int celulas = row.Cells.Count;
			row.Cells[indice] = cell;
			if (row.Cells.Count > celulas)
				row.Cells.Remove(row.Cells[indice + 1]);
		}

		/// <summary>The record of a row (rows count from 1), or null.</summary>
		public object GetDataSourceFromRow(int rowIndex)
		{
			return rowIndex >= 1 && rowIndex <= Rows.Count ? Rows[rowIndex - 1].Tag : null;
		}

		/// <summary>Selects the rows of the numbers given (from 1), as if the user had chosen them.</summary>
		public void SetSelectedRows(params int[] linhas)
		{
			// The rows are those of the list as it is now (a bound grid follows its list).
			if (wkGrid.DataSource != null && wkGrid.DataSource.Count != Rows.Count)
				wkGrid.Reload();
			wkGrid.SetSelectedRows(linhas);
		}

		/// <summary>Loads the cells' styles again (LoadCellStyle) and repaints.</summary>
		public override void Refresh()
		{
			if (!carregando)
				Carrega();
			base.Refresh();
		}

		/// <summary>The numbers (from 1, in order) of the rows selected.</summary>
		public int[] GetSelectedRows()
		{
			return wkGrid.GetSelectedRows();
		}

		/// <summary>The number (from 1) of the grid column that shows the WKGridColumn; 0 when hidden or absent.</summary>
		public int GetColumnIndex(WKGridColumn coluna)
		{
			foreach (DataGridViewColumn c in Columns)
				if (c.Tag == coluna)
					return c.Index + 1;
			return 0;
		}

		/// <summary>Rebuilds the grid after the WKGrid's columns changed.</summary>
		public void SetColumns()
		{
			wkGrid.Reload();
		}

		/// <summary>
		/// The text of a record's property, following paths such as "Cargo.Descricao".
		/// </summary>
		private static string Texto(object item, string mappingName)
		{
			if (item == null || string.IsNullOrEmpty(mappingName))
			{
				return string.Empty;
			}
			object valor = item;
			foreach (string parte in mappingName.Split('.'))
			{
				PropertyInfo info = valor.GetType().GetProperty(parte, BindingFlags.Public | BindingFlags.Instance);
				// A column bound to a property the record lacks stays empty, as a bound grid shows it.
				if (info == null)
				{
					return string.Empty;
				}
				valor = info.GetValue(valor, null);
				if (valor == null)
				{
					return string.Empty;
				}
			}
			if (valor is DateTime)
			{
				DateTime data = (DateTime)valor;
				return data == DateTime.MinValue ? string.Empty : data.ToShortDateString();
			}
			if (valor is Enum)
			{
				return EnumHelper.GetDescricao((Enum)valor);
			}
			IFormattable formatavel = valor as IFormattable;
			return formatavel != null ? formatavel.ToString(null, CultureInfo.CurrentCulture) : valor.ToString();
		}

		/// <summary>The records of the selected rows, in row order.</summary>
		internal List<object> ItensSelecionados()
		{
			List<object> itens = new List<object>();
			foreach (DataGridViewRow row in Rows)
			{
				if (row.Selected && row.Tag != null)
				{
					itens.Add(row.Tag);
				}
			}
			return itens;
		}

		/// <summary>
		/// Selects the rows of the given records (no others) without reporting it as the user's choice.
		/// </summary>
		internal void Seleciona(IList itens)
		{
			bool anterior = carregando;
			carregando = true;
			try
			{
				List<DataGridViewRow> linhas = new List<DataGridViewRow>();
				foreach (DataGridViewRow row in Rows)
				{
					if (row.Tag != null && itens.Contains(row.Tag))
					{
						linhas.Add(row);
					}
				}
				// Mono's Columns.GetFirstColumn(Visible) finds none, so the first visible column is searched here.
				DataGridViewColumn coluna = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
				// The current cell moves to the first selected row (or nowhere) before the rows are selected.
				CurrentCell = linhas.Count > 0 && coluna != null ? linhas[0].Cells[coluna.Index] : null;
				ClearSelection();
				foreach (DataGridViewRow row in linhas)
				{
					row.Selected = true;
				}
			}
			finally
			{
				carregando = anterior;
			}
		}

		/// <summary>
		/// The first row that the grid selects by itself when it is first shown (a grid filled while
		/// hidden, as on a tab not chosen) is no choice of the user: the selection stays as it was.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			MantemSelecao(() => base.OnHandleCreated(e));
		}

		/// <summary>
		/// Nor is the empty selection that Mono's grid makes when its window's binding context reaches
		/// it, as the window is created.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			MantemSelecao(() => base.OnBindingContextChanged(e));
		}

		private void MantemSelecao(Action acao)
		{
			List<object> selecionados = ItensSelecionados();
			bool anterior = carregando;
			carregando = true;
			try
			{
				acao();
				Seleciona(selecionados);
			}
			finally
			{
				carregando = anterior;
			}
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			if (!carregando && SelecaoAlterada != null)
			{
				SelecaoAlterada(this, e);
			}
		}

		protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			WKGridColumn coluna = e.Column.Tag as WKGridColumn;
			if (coluna != null)
			{
				coluna.Width = e.Column.Width;
			}
		}

		/// <summary>
		/// Orders the rows by the column (counted from 1) as its records' values compare (the text
		/// shown for a column with no MappingName); the records' list keeps its order.
		/// </summary>
		public void SortColumn(int coluna, System.ComponentModel.ListSortDirection direcao)
		{
			if (coluna < 1 || coluna > wkGrid.Columns.Count)
				return;
			int indice = coluna - 1;
			WKGridColumn wkColuna = wkGrid.Columns[indice];
			string propriedade = wkColuna.MappingName;
			Func<DataGridViewRow, object> valor = linha => string.IsNullOrEmpty(propriedade) || linha.Tag == null
				? linha.Cells[indice].Value
				: linha.Tag.GetType().GetProperty(propriedade) == null ? null : linha.Tag.GetType().GetProperty(propriedade).GetValue(linha.Tag, null);
			// The order stays for the rows that a later Reload brings, as the grid's sorted column does;
			// a column's Comparer (set when its cells load) compares its values.
			ordenacao = () => Sort(new ComparaLinhas(valor, direcao == System.ComponentModel.ListSortDirection.Descending ? -1 : 1, wkColuna.Comparer ?? Comparer.Default));
			if (Columns.Count > 0)
				ordenacao();
		}

		private Action ordenacao;

		private sealed class ComparaLinhas : IComparer
		{
			private readonly Func<DataGridViewRow, object> valor;
			private readonly int sentido;

			private readonly IComparer comparador;

			public ComparaLinhas(Func<DataGridViewRow, object> valor, int sentido, IComparer comparador)
			{
				this.valor = valor;
				this.sentido = sentido;
				this.comparador = comparador;
			}

			public int Compare(object x, object y)
			{
				return sentido * comparador.Compare(valor((DataGridViewRow)x), valor((DataGridViewRow)y));
			}
		}

		/// <summary>Shows or hides the column of a WKGridColumn.</summary>
		/// <summary>
		/// Hides (or shows) the grid's columns from primeira to ultima, numbered as Syncfusion's grid
		/// does: 0 is the row header, column n is Columns[n - 1].
		/// </summary>
		public void SetColHidden(int primeira, int ultima, bool oculta)
		{
			for (int i = Math.Max(primeira, 1); i <= ultima && i <= wkGrid.Columns.Count; i++)
				MostraColuna(wkGrid.Columns[i - 1], !oculta);
		}

		/// <summary>Sets the width of the columns from primeira to ultima (numbered as in SetColHidden); 0 leaves a hidden column as it is.</summary>
		public void SetColWidth(int primeira, int ultima, int largura)
		{
			for (int i = Math.Max(primeira, 1); i <= ultima && i <= wkGrid.Columns.Count; i++)
			{
				if (largura <= 0)
					continue;
				wkGrid.Columns[i - 1].Width = largura;
				foreach (DataGridViewColumn c in Columns)
					if (c.Tag == wkGrid.Columns[i - 1])
						c.Width = Math.Max(largura, c.MinimumWidth);
			}
		}

		public void MostraColuna(WKGridColumn coluna, bool visivel)
		{
			coluna.Visible = visivel;
			foreach (DataGridViewColumn c in Columns)
			{
				if (c.Tag == coluna)
				{
					c.Visible = visivel;
				}
			}
		}
	}
}
