/*
 * Builds the window that posts payroll to accounting and drives ContabilizacaoRegistroEditor from
 * it. Each tree selection goes through Lista, which stores the query in ultimaBusca, runs it and
 * reloads the grid, so a finished posting or an undo can repeat that query. Choosing a row, a
 * calculation or a third-party month puts one posting in edition and fills the branch control. OK
 * copies the branch choices onto that posting and runs Editor.Grava on a pool thread behind a
 * modal progress form. The editor's RegistrosGravados event then refreshes the branches and the
 * list and reports how many entries were made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows;
using WK.Windows.Forms;

namespace FPContab
{
	/// <summary>
	/// The window of the payroll's postings to the accounting: the months of the viewing period on
	/// the left (a year or a month lists its postings, the root the whole period), the list, and
	/// below it the calculation (or the month of payments to third parties) to post with its
	/// branches (ContabilizacaoFilialUserControl); OK posts the branches chosen, Excluir undoes
	/// the posting. Arquivo > Exportação SAP writes a posting's entries to a folder.
	/// </summary>
	internal sealed class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private RadarDataTreeView dataTreeView;

		private WKGrid wkGrid;

		private WKGridColumn calculoGridColumn, situacaoGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private CalculoTextBox calculoTextBox;

		private CompetenciaTextBox pagtoTerceirosTextBox;

		private ContabilizacaoFilialUserControl contabilizacaoFilialUserControl;

		private Button okButton;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoExportacaoSAPMenuItem, arquivoSairMenuItem;

		private MenuItem editarExcluirMenuItem, exibirAtualizarMenuItem, ajudaSobreMenuItem;

		/// <summary>The query of the list now shown, run again after a posting or its undoing.</summary>
		private Action ultimaBusca;

		public MainForm()
		{
			// The editor is assigned before the controls exist because WKInitializeForm wires the
			// grid, status bar and events to it. Its own constructor subscribes to
			// RadarInstance.InicializouEmpresa earlier than WKInitializeForm does.
			base.Editor = new ContabilizacaoRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base Editor with the concrete type; the as cast gives null if base.Editor
		/// holds another editor type.
		/// </summary>
		internal new ContabilizacaoRegistroEditor Editor
		{
			get { return base.Editor as ContabilizacaoRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			// The posting runs on another thread while the progress shows; its events come back here.
			Editor.SynchronizingObject = this;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.ExcluiRegistros += OnExcluiRegistros;
			Editor.RegistrosGravados += OnRegistrosGravados;
			radarCommandList.Grid = wkGrid;
			// Filter, search and include are hidden because postings start from a calculation or
			// month and OK, not from including.
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.IncluirToolBarButton.Visible = false;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>The editor lists the new company's postings itself; the tree shows its viewing period.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			contabilizacaoFilialUserControl.InicializouEmpresa();
			// Cleared so that a posting or an undo after the switch does not repeat a query built
			// for the previous company.
			ultimaBusca = null;
			// With the company closed the period is not read, but the grid is still reloaded and
			// the editor returns to inclusion.
			if (RadarInstance.TemEmpresaAberta)
			{
				PeriodoMovimentacaoBloqueio periodo = Editor.ContabilizacaoBiz.LePeriodoMovimentacaoBloqueio();
				dataTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
				dataTreeView.PeriodosEmpresarial = Editor.CalculoBiz.GetPeriodosEmpresarial();
			}
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		/// <summary>
		/// Nothing is stored or run without an open company. Storing the query first lets
		/// OnRegistrosGravados and Exclui run it again.
		/// </summary>
		private void Lista(Action busca)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			ultimaBusca = busca;
			busca();
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		/// <summary>
		/// Query behind the tree's root: the company's whole viewing period, as read from
		/// LePeriodoMovimentacaoBloqueio.
		/// </summary>
		private void ListaPeriodo()
		{
			PeriodoMovimentacaoBloqueio periodo = Editor.ContabilizacaoBiz.LePeriodoMovimentacaoBloqueio();
			Editor.Busca(new ContabilizacaoFiltro { MesAnoInicial = periodo.InicioVisualizacao, MesAnoFinal = periodo.TerminoVisualizacao });
		}

		/// <summary>Shows the posting chosen (in the list, or of the calculation or month typed) with its branches.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Contabilizacao contabilizacao = (Contabilizacao)e.Registros[0].Editado;
			// While including, or with no company, the branch control gets the posting without a
			// calculation and stays disabled, and the grid loses its selection.
			if (Editor.EmInclusao || !RadarInstance.TemEmpresaAberta)
			{
				wkGrid.Selections.Clear();
				contabilizacaoFilialUserControl.SetContabilizacao(contabilizacao, null);
				contabilizacaoFilialUserControl.Enabled = false;
				return;
			}
			// IdCalculo 0 marks a posting of payments to third parties, whose branches come from
			// its month; otherwise the calculation is read by its id.
			if (contabilizacao.IdCalculo == 0)
				contabilizacaoFilialUserControl.SetContabilizacaoPagtoTerceiros(contabilizacao, Editor.ContabilizacaoBiz.GetFiliaisPagtoTerceiros(contabilizacao.MesAno));
			else
				contabilizacaoFilialUserControl.SetContabilizacao(contabilizacao, Editor.CalculoBiz.Le(contabilizacao.IdCalculo));
			contabilizacaoFilialUserControl.Enabled = true;
		}

		/// <summary>The posting shown, or null while including.</summary>
		private Contabilizacao Mostrada
		{
			// Uses Inicial, the record as stored, so the comparisons below ignore unsaved edits.
			get { return Editor.EmInclusao ? null : (Contabilizacao)Editor.Selecionados[0].Inicial; }
		}

		/// <summary>Choosing a calculation clears the month of payments to third parties (and the other way round); the posting shown stays as edited.</summary>
		private void calculoTextBox_Validated(object sender, EventArgs e)
		{
			Calculo calculo = calculoTextBox.CalculoSelecionado;
			// No calculation, or the one already shown, leaves the edition untouched, so leaving
			// the box again does not reload the posting.
			if (calculo == null || (Mostrada != null && Mostrada.IdCalculo == calculo.Id))
				return;
			// Competencia.MinValue serves as the empty month here and in
			// pagtoTerceirosTextBox_Validated.
			pagtoTerceirosTextBox.Competencia = Competencia.MinValue;
			Editor.EditaRegistros(Editor.ContabilizacaoBiz.Le(calculo));
		}

		private void pagtoTerceirosTextBox_Validated(object sender, EventArgs e)
		{
			if (!RadarInstance.TemEmpresaAberta || pagtoTerceirosTextBox.Competencia == Competencia.MinValue)
				return;
			MesAno mesAno = pagtoTerceirosTextBox.Competencia.ParaMesAno();
			if (Mostrada != null && Mostrada.IdCalculo == 0 && Mostrada.MesAno == mesAno)
				return;
			calculoTextBox.CalculoSelecionado = null;
			Editor.EditaRegistros(Editor.ContabilizacaoBiz.LePagtoTerceiros(mesAno));
		}

		private delegate void GravaContabilizacaoEventHandler(GravacaoContabilizacaoTag tag);

		/// <summary>Runs on another thread while the progress window shows; the window closes when it ends.</summary>
		private void OnGrava(GravacaoContabilizacaoTag tag)
		{
			try
			{
				Editor.Grava(tag);
			}
			finally
			{
				// In finally so the progress dialog closes even when Grava throws; otherwise
				// ShowDialog in okButton_Click would not return.
				ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
			}
		}

		/// <summary>Posts the branches chosen, with the date, number, grid and options given.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Nothing is shown while including: OK posts only a posting chosen.
			if (Editor.EmInclusao || !contabilizacaoFilialUserControl.IsValid)
				return;
			Contabilizacao contabilizacao = (Contabilizacao)Editor.Selecionados[0].Editado;
			// Copies the control's choices onto the edited posting, which is what Grava later
			// reads.
			contabilizacaoFilialUserControl.SetParametros(contabilizacao);
			Cursor = Cursors.WaitCursor;
			try
			{
				// With FormPodeAbortar false the run cannot be cancelled from the dialog.
				ProgressBarForm progress = new ProgressBarForm { FormPodeAbortar = false, ParametrosProgressBar = new ParametrosContabilizacaoProgressBar() };
				GravacaoContabilizacaoTag tag = new GravacaoContabilizacaoTag(progress.GetRemoteEventHandler(), true) { Contabilizacao = contabilizacao };
				GravaContabilizacaoEventHandler grava = OnGrava;
				// The delegate's BeginInvoke runs OnGrava on a thread-pool thread; ShowDialog then
				// blocks this thread until FinalizaProcesso closes the dialog.
				IAsyncResult gravacao = grava.BeginInvoke(tag, null, null);
				progress.ShowDialog(this);
				// The dialog can close before OnGrava has returned, so messages are pumped until
				// the call is complete.
				while (!gravacao.IsCompleted)
					Application.DoEvents();
				// Rethrows here, on the UI thread, any exception from Grava, such as the
				// locked-period WKConsistenciaException raised in the editor's OnGravaRegistros.
				grava.EndInvoke(gravacao);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Only saves started by okButton_Click carry this tag, and the editor sets Resultado
			// only after the posting succeeds.
			GravacaoContabilizacaoTag tag = e.Tag as GravacaoContabilizacaoTag;
			if (tag == null || tag.Resultado == null)
				return;
			contabilizacaoFilialUserControl.AtualizaRegistros(tag.Contabilizacao);
			if (ultimaBusca != null)
				ultimaBusca();
			wkGrid.Reload();
			MessageBox(string.Format("Contabilização concluída: {0} lançamento(s).", tag.Resultado.Lancamentos.Count));
		}

		/// <summary>Undoes the posting in the accounting.</summary>
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// Undoes each record in the accounting when the editor raises ExcluiRegistros.
			foreach (Registro registro in e.Registros)
				Editor.ContabilizacaoBiz.Exclui((Contabilizacao)registro.Editado);
		}

		/// <summary>A posting removed leaves the list; one of a calculation stays, in edition.</summary>
		public override void Exclui()
		{
			// After the editor's delete, the stored query is repeated so the list shows the
			// postings as they now are.
			Editor.Exclui();
			if (ultimaBusca != null)
				ultimaBusca();
			wkGrid.Reload();
		}

		private void arquivoExportacaoSAPMenuItem_Click(object sender, EventArgs e)
		{
			using (ExportacaoContabilidadeSAPForm exportacao = new ExportacaoContabilidadeSAPForm())
				exportacao.ShowDialog(this);
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Contabilizacao contabilizacao = e.DataSource as Contabilizacao;
			if (contabilizacao == null)
				return;
			if (e.Column == situacaoGridColumn)
				e.Style.Text = contabilizacao.Situacao.GetDescricao();
			else if (e.Column == calculoGridColumn)
			{
				// Third-party postings have no calculation to read; other rows read their
				// calculation once for each painted cell of this column.
				Calculo calculo = contabilizacao.IdCalculo == 0 ? null : Editor.CalculoBiz.Le(contabilizacao.IdCalculo);
				e.Style.Text = contabilizacao.IdCalculo == 0 ? "Pagamentos a terceiros" : (calculo != null ? calculo.ToString() : string.Empty);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The editor detaches its own handlers in its Dispose; this removes only the
				// form's.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Tree selections are wrapped in lambdas handed to Lista, so each one becomes the
		/// repeatable ultimaBusca.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			dataTreeView = new RadarDataTreeView { Name = "dataTreeView", Dock = DockStyle.Left, Width = 130, HideSelection = false, MostrarData = false, RootName = "Competências" };
			dataTreeView.SelecionouAno += (s, e) => Lista(() => Editor.MostraAno((ushort)e.Ano));
			dataTreeView.SelecionouMesAno += (s, e) => Lista(() => Editor.MostraMesAno(e.MesAno));
			dataTreeView.SelecionouElementoRaiz += (s, e) => Lista(ListaPeriodo);
			calculoGridColumn = new WKGridColumn { Text = "Cálculo", DefaultWidth = 260 };
			situacaoGridColumn = new WKGridColumn { Text = "Situação", DefaultWidth = 120 };
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 150, TabStop = false };
			wkGrid.Columns.AddRange(new[] { new WKGridColumn { MappingName = "Codigo", Text = "Código", DefaultWidth = 110 },
				new WKGridColumn { MappingName = "MesAno", Text = "Competência", DefaultWidth = 90 }, calculoGridColumn, situacaoGridColumn });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D };
			calculoTextBox = new CalculoTextBox { Name = "calculoTextBox", Location = new Point(150, 8), Width = 110 };
			calculoTextBox.Validated += calculoTextBox_Validated;
			pagtoTerceirosTextBox = new CompetenciaTextBox { Name = "pagtoTerceirosTextBox", Location = new Point(500, 8), Width = 70 };
			pagtoTerceirosTextBox.Validated += pagtoTerceirosTextBox_Validated;
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(680, 6), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			contabilizacaoFilialUserControl = new ContabilizacaoFilialUserControl { Name = "contabilizacaoFilialUserControl", Location = new Point(0, 36),
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Size = new Size(843, 466), Enabled = false };
			dataPanel.Controls.AddRange(new Control[] {
				new Label { Text = "Cálculo:", AutoSize = true, Location = new Point(10, 11) }, calculoTextBox,
				new Label { Text = "Pagamentos a terceiros:", AutoSize = true, Location = new Point(340, 11) }, pagtoTerceirosTextBox,
				okButton, contabilizacaoFilialUserControl });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoExportacaoSAPMenuItem = new MenuItem("&Exportação SAP...", arquivoExportacaoSAPMenuItem_Click),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE)),
				Submenu("E&xibir",
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5)),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });

			ClientSize = new Size(990, 760);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Controls.Add(dataTreeView);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		/// <summary>
		/// Binds the menu item to a command through radarCommandList, so the item follows that
		/// command's state and action; atalho defaults to none.
		/// </summary>
		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
