/*
 * Lists the time-keeping calculations of the competência chosen in the tree and integrates the
 * selected ones through IntegracaoRegistroEditor. Each tree selection becomes a query delegate
 * that Lista runs and keeps in ultimaBusca, so Exclui can repeat the same view afterwards. Opening
 * a company rebuilds the tree from the blocking period and shows every calculation, and closing
 * one empties the list. Integrar runs the editor's Grava on a thread-pool thread behind a modal
 * progress dialog, and the editor's RegistrosGravados event reports how many entries were created.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Remoting;
using WK.Windows;
using WK.Windows.Forms;

namespace PNInteg
{
	/// <summary>
	/// The window of the integration of time keeping into the payroll: the competências of the
	/// viewing period on the left (the root, a year or a month lists the calculations of time
	/// keeping in it), the calculations by code, and Integrar, which turns the apurated hours of
	/// the calculations selected into payroll entries; Excluir undoes the integration.
	/// </summary>
	internal sealed class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private CompetenciaTreeView competenciaTreeView;

		private WKGrid wkGrid;

		private Panel dataPanel;

		private Button integrarButton;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem editarExcluirMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		/// <summary>The query of the list now shown, run again after an integration or its undoing.</summary>
		private Action ultimaBusca;

		public MainForm()
		{
			// The editor has to exist before WKInitializeForm hands it to the grid and the status
			// bar and hooks its events.
			base.Editor = new IntegracaoRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new IntegracaoRegistroEditor Editor
		{
			get { return base.Editor as IntegracaoRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			// The integration runs on another thread while the progress shows; its events come back here.
			Editor.SynchronizingObject = this;
			wkGrid.Editor = Editor;
			Editor.RegistrosGravados += OnRegistrosGravados;
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.IncluirToolBarButton.Visible = false;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>The editor has dropped the calculations of the company before; the new one's viewing period are listed.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The handler returns when no company is open, so the period is read only from an
			// opened company.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			PeriodoMovimentacaoBloqueio periodo = Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
			competenciaTreeView.SetPeriodo(periodo.CompetenciaInicioVisualizacao, periodo.CompetenciaTerminoVisualizacao);
			Lista(Editor.MostraTudo);
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Dropping the query means Exclui does not rerun a search after the company has
			// closed.
			ultimaBusca = null;
			((IList)Editor.DataSource).Clear();
			wkGrid.Reload();
		}

		private void Lista(Action busca)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			// The query is stored before it runs, so Exclui repeats exactly the last view, whether
			// the root, a year or a month.
			ultimaBusca = busca;
			busca();
			wkGrid.Reload();
			// Returns the editor to its inclusion state after each listing, and
			// integrarButton_Click does nothing while EmInclusao holds.
			Editor.OnInclusao();
		}

		private delegate void GravaIntegracaoEventHandler(GravacaoIntegracaoTag tag);

		/// <summary>Runs on another thread while the progress window shows; the window closes when it ends.</summary>
		private void OnGrava(GravacaoIntegracaoTag tag)
		{
			try
			{
				Editor.Grava(tag);
			}
			finally
			{
				// This runs in finally so the progress dialog closes even when Grava throws;
				// otherwise ShowDialog in integrarButton_Click would not return.
				ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
			}
		}

		/// <summary>Integrates the calculations selected in the list.</summary>
		private void integrarButton_Click(object sender, EventArgs e)
		{
			if (!RadarInstance.TemEmpresaAberta || Editor.EmInclusao)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				// The dialog is built without an abort option, so the integration cannot be
				// stopped from it.
				ProgressBarForm progress = new ProgressBarForm { FormPodeAbortar = false, ParametrosProgressBar = new ParametrosProgressBar() };
				GravacaoIntegracaoTag tag = new GravacaoIntegracaoTag(progress.GetRemoteEventHandler());
				GravaIntegracaoEventHandler grava = OnGrava;
				// BeginInvoke runs OnGrava on a thread-pool thread, and the modal dialog below
				// keeps the user off this window meanwhile.
				IAsyncResult gravacao = grava.BeginInvoke(tag, null, null);
				progress.ShowDialog(this);
				// ShowDialog can return while OnGrava is still in its finally block, so messages
				// keep being pumped until the worker has ended.
				while (!gravacao.IsCompleted)
					Application.DoEvents();
				// EndInvoke rethrows here any exception that Grava raised on the worker thread.
				grava.EndInvoke(gravacao);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Saves that carry no GravacaoIntegracaoTag, or no Resultado, show nothing.
			GravacaoIntegracaoTag tag = e.Tag as GravacaoIntegracaoTag;
			if (tag == null || tag.Resultado == null)
				return;
			// For a result with 12 entries, the message reads 12 lançamento(s), followed by the
			// competência of the calculation.
			MessageBox(string.Format("Integração concluída: {0} lançamento(s) na competência {1}.", tag.Resultado.Lancamentos.Length, tag.Resultado.Calculo.Competencia));
		}

		/// <summary>Undoes the integration (the editor asks first); the list is read again.</summary>
		public override void Exclui()
		{
			// The list is read again only when Editor.Exclui returns true and a query has run
			// since the company opened.
			if (Editor.Exclui() && ultimaBusca != null)
				Lista(ultimaBusca);
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt on each Select from the grid's current configuration, and the
			// empty item given in InitializeComponent keeps it opening as a submenu.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unhooking these handlers stops the disposed form from receiving company events.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Controls are added starting with the filling grid, because WinForms docks the last added
		/// control first: the toolbar and status bar take the edges, then the tree takes the left,
		/// the panel the bottom, and the grid the rest. The year is narrowed to ushort for
		/// MostraAno.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			competenciaTreeView = new CompetenciaTreeView { Name = "competenciaTreeView", Dock = DockStyle.Left, Width = 160, HideSelection = false };
			competenciaTreeView.SelecionouElementoRaiz += (s, e) => Lista(Editor.MostraTudo);
			competenciaTreeView.SelecionouAno += (s, e) => Lista(() => Editor.MostraAno((ushort)e.Ano));
			competenciaTreeView.SelecionouCompetencia += (s, e) => Lista(() => Editor.MostraMesAno(e.Competencia.ParaMesAno()));
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Fill, TabStop = false, MultipleSelection = true };
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 110), Coluna("CompetenciaCalculo", "Competência", 90), Coluna("TipoFolha", "Tipo de folha", 110),
				Coluna("Descricao", "Descrição", 260), Coluna("Simulado", "Simulado", 70) });
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Bottom, Height = 40, BorderStyle = BorderStyle.Fixed3D };
			integrarButton = new Button { Name = "integrarButton", Text = "Integrar", Location = new Point(8, 6), Size = new Size(75, 23) };
			integrarButton.Click += integrarButton_Click;
			dataPanel.Controls.Add(integrarButton);

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoImprimirMenuItem = Item("&Imprimir...", radarCommandList.ImprimirCommand, Shortcut.CtrlP),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE)),
				Submenu("E&xibir",
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;

			ClientSize = new Size(820, 480);
			Controls.Add(wkGrid);
			Controls.Add(dataPanel);
			Controls.Add(competenciaTreeView);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		private static WKGridColumn Coluna(string propriedade, string texto, int largura)
		{
			return new WKGridColumn { MappingName = propriedade, Text = texto, DefaultWidth = largura };
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		/// <summary>
		/// Registering the item with the command list lets the command drive it, with an optional
		/// shortcut.
		/// </summary>
		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
