using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The list of a module's main form: shows the records of DataSource in the Columns, lets the
	/// user choose the visible columns ("Configurar Lista": AdicionaMenuConfiguracao), and opens the
	/// records of the rows the user selects in the Editor. Reload refills it after DataSource changes.
	/// </summary>
	public class WKGrid : UserControl, ISupportInitialize
	{
		private readonly WKGridColumnCollection columns = new WKGridColumnCollection();
		private readonly WKGridControl gridControl;
		private RegistroEditor editor;
		private bool iniciando;
		// True while the editor opens the rows the user selected, which are selected already.
		private bool editando;

		public WKGrid()
		{
			gridControl = new WKGridControl(this);
			gridControl.Dock = DockStyle.Fill;
			gridControl.SelecaoAlterada += OnSelecaoAlterada;
			gridControl.CellClick += OnCellClick;
			// a double-click on a row is the list's (the forms bind DoubleClick to open or add it)
			gridControl.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClick(e); };
			Controls.Add(gridControl);
		}

		public WKGridColumnCollection Columns
		{
			get { return columns; }
		}

		private IList dataSource;

		/// <summary>The records shown, one per row: those given, else the editor's list.</summary>
		public IList DataSource
		{
			get { return dataSource ?? (editor != null ? editor.DataSource as IList : null); }
			set { dataSource = value; }
		}

		/// <summary>Several rows may be selected at once.</summary>
		public bool MultipleSelection
		{
			get { return gridControl.MultiSelect; }
			set { gridControl.MultiSelect = value; }
		}

		/// <summary>Whether a click on a column's heading sorts the rows by it.</summary>
		[DefaultValue(true)]
		public bool CanSort { get; set; } = true;

		public WKGridControl GridControl
		{
			get { return gridControl; }
		}

		/// <summary>The number of rows shown (while the grid fills, the number it is filling).</summary>
		public int RowCount
		{
			get { return gridControl.Carregando && DataSource != null ? DataSource.Count : gridControl.Rows.Count; }
		}

		/// <summary>The numbers (from 1, in order) of the rows selected.</summary>
		public int[] GetSelectedRows()
		{
			return gridControl.Rows.Cast<DataGridViewRow>().Where(r => r.Selected).Select(r => r.Index + 1).OrderBy(i => i).ToArray();
		}

		/// <summary>Selects the rows of the numbers given (from 1), as if the user had chosen them.</summary>
		public void SetSelectedRows(params int[] linhas)
		{
			IList itens = DataSource;
			gridControl.Seleciona(linhas.Where(l => itens != null && l >= 1 && l <= itens.Count).Select(l => itens[l - 1]).ToList());
			OnSelecaoAlterada(gridControl, EventArgs.Empty);
		}

		/// <summary>Selects no row.</summary>
		public void ClearSelection()
		{
			SetSelectedRows();
		}

		/// <summary>Scrolls so that the last row shows.</summary>
		public void ScrollToLastRow()
		{
			if (gridControl.Rows.Count > 0 && gridControl.IsHandleCreated)
				gridControl.FirstDisplayedScrollingRowIndex = gridControl.Rows.Count - 1;
		}

		/// <summary>The record of the first row selected, or null.</summary>
		public T GetSelectedItem<T>() where T : class
		{
			return gridControl.ItensSelecionados().OfType<T>().FirstOrDefault();
		}

		/// <summary>The records of the rows selected, in their order.</summary>
		public IList<T> GetSelectedItems<T>() where T : class
		{
			return gridControl.ItensSelecionados().OfType<T>().ToList();
		}

		/// <summary>The records of the list: the list itself when it is one of T (a row put in it changes the list).</summary>
		public IList<T> GetDataSource<T>()
		{
			return DataSource as IList<T> ?? (DataSource == null ? new List<T>() : DataSource.Cast<T>().ToList());
		}

		/// <summary>Reads the records' values again (they may have changed) and repaints.</summary>
		public override void Refresh()
		{
			Reload();
			base.Refresh();
		}

		public GridModelSelections Selections
		{
			get { return gridControl.Selections; }
		}

		/// <summary>
		/// The editor that receives the selected records; the grid selects the records the editor asks
		/// it to (EditaRegistros with selecionaNaGrid) and reloads after it saves or deletes.
		/// </summary>
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null)
				{
					editor.SelecionaRegistros -= OnSelecionaRegistros;
					editor.RegistrosGravados -= OnRegistrosGravados;
					editor.RegistrosExcluidos -= OnRegistrosGravados;
					// Another editor in its place brings its own list.
					if (value != editor)
						dataSource = null;
				}
				editor = value;
				if (editor != null)
				{
					editor.SelecionaRegistros += OnSelecionaRegistros;
					editor.RegistrosGravados += OnRegistrosGravados;
					editor.RegistrosExcluidos += OnRegistrosGravados;
				}
			}
		}

		/// <summary>
		/// The record that the editor opens for a row's item: the item itself, unless a list shows
		/// other objects than those it edits (an employee's entry for the employee's row).
		/// </summary>
		protected virtual object GetRegistroParaEdicao(object registro)
		{
			return registro;
		}

		/// <summary>The index in the list of the row that shows the record the editor opened (-1: none).</summary>
		protected virtual int GetIndiceRegistro(IList list, object obj)
		{
			return list.IndexOf(obj);
		}

		/// <summary>Fills the list's pop-up menu with the grid's own items (a list adds them here).</summary>
		protected virtual void OnContextMenu(ContextMenu menu)
		{
		}

		/// <summary>The list's pop-up menu opens: its own items first (OnContextMenu).</summary>
		internal void MontaMenuContexto(ContextMenu menu)
		{
			OnContextMenu(menu);
		}

		/// <summary>Raised for every cell loaded, to let the form set its text.</summary>
		public event LoadCellStyleEventHandler LoadCellStyle;

		/// <summary>The style of a cell being loaded: raises LoadCellStyle; a list sets its own look and calls the base.</summary>
		protected virtual void GetCellStyle(WKGridColumn column, object source, int rowIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style)
		{
			OnLoadCellStyle(new LoadCellStyleEventArgs(column, source, style) { RowIndex = rowIndex });
		}

		internal void CarregaEstiloCelula(WKGridColumn column, object source, int rowIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style)
		{
			GetCellStyle(column, source, rowIndex, style);
		}

		internal void OnLoadCellStyle(LoadCellStyleEventArgs e)
		{
			LoadCellStyleEventHandler handler = LoadCellStyle;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>Raised when the user changes the selected rows.</summary>
		public event RowSelectionChangedEventHandler RowSelectionChanged;

		/// <summary>A grid given its own DataSource (a dialog's) shows it when it first shows.</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (dataSource != null)
				Reload();
		}

		/// <summary>Refills the rows from DataSource.</summary>
		public void Reload()
		{
			if (!iniciando)
			{
				gridControl.Carrega();
			}
		}

		/// <summary>
		/// Adds to the menu one checked item per column; choosing it shows or hides the column.
		/// The last visible column cannot be hidden.
		/// </summary>
		public void AdicionaMenuConfiguracao(MenuItem menu)
		{
			foreach (WKGridColumn coluna in columns)
			{
				WKGridColumn c = coluna;
				MenuItem item = new MenuItem(coluna.Text);
				item.Checked = coluna.Visible;
				item.Click += delegate
				{
					if (c.Visible && ColunasVisiveis() == 1)
					{
						return;
					}
					c.Visible = !c.Visible;
					item.Checked = c.Visible;
					gridControl.MostraColuna(c, c.Visible);
				};
				menu.MenuItems.Add(item);
			}
		}

		private int ColunasVisiveis()
		{
			int visiveis = 0;
			foreach (WKGridColumn coluna in columns)
			{
				if (coluna.Visible)
				{
					visiveis++;
				}
			}
			return visiveis;
		}

		/// <summary>Rows cleared while the grid is disposed are no change of selection for its handlers.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				gridControl.SelecaoAlterada -= OnSelecaoAlterada;
			base.Dispose(disposing);
		}

		/// <summary>
		/// A click on a row that is selected already (the first one is, once the list loads) opens
		/// it when the editor is on no row of the selection.
		/// </summary>
		private void OnCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (editor != null && e.RowIndex >= 0 && !gridControl.ItensSelecionados().Any(i => editor.Selecionados.Cast<Registro>().Any(r => r.Inicial == i)))
				OnSelecaoAlterada(sender, e);
		}

		private void OnSelecaoAlterada(object sender, EventArgs e)
		{
			RowSelectionChangedEventHandler linhas = RowSelectionChanged;
			if (linhas != null)
			{
				linhas(this, new RowSelectionChangedEventArgs(gridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index + 1).OrderBy(n => n).ToArray()));
			}
			if (editor == null)
			{
				return;
			}
			object[] selecionados = gridControl.ItensSelecionados().Select(GetRegistroParaEdicao).ToArray();
			if (selecionados.Length > 0)
			{
				editando = true;
				try
				{
					editor.EditaRegistros(selecionados);
				}
				finally
				{
					editando = false;
				}
			}
		}

		private void OnSelecionaRegistros(object sender, RegistroEventArgs e)
		{
			if (editando)
			{
				return;
			}
			ArrayList mostrados = new ArrayList();
			IList itens = DataSource;
			for (int i = 0; i < e.Registros.Count; i++)
			{
				if (e.Registros[i].Inicial != null)
				{
					int indice = itens == null ? -1 : GetIndiceRegistro(itens, e.Registros[i].Inicial);
					mostrados.Add(indice >= 0 && indice < itens.Count ? itens[indice] : e.Registros[i].Inicial);
				}
			}
			gridControl.Seleciona(mostrados);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			Reload();
		}

		void ISupportInitialize.BeginInit()
		{
			iniciando = true;
		}

		void ISupportInitialize.EndInit()
		{
			iniciando = false;
			gridControl.Carrega();
		}
	}
}
