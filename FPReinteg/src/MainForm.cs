/*
 * A register window for reinstatements, built around a ReintegracaoRegistroEditor whose events
 * move data between the record and the panel. OnMostraRegistros puts a record's employee,
 * dismissal and date on screen, and OnRecuperaRegistros reads the employee and date back. The OK
 * button runs Recupera and then Grava. Choosing a node in the month tree calls Lista, which asks
 * the editor for that period's reinstatements, reloads the grid and leaves the editor on a blank
 * inclusion. Opening a company resets the tree's period, the grid and the editor in the same way.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPReinteg
{
	/// <summary>
	/// The window of the reinstatements: the months of the visible period on the left (a month, a
	/// year or the root lists the reinstatements dated in it), the list, and below it the dismissed
	/// employee, his dismissal and the reinstatement date; the standard commands of a register.
	/// </summary>
	internal sealed class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private CompetenciaTreeView competenciaTreeView;

		private WKGrid wkGrid;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private FuncionarioSelecaoTextBox funcionarioTextBox;

		private Label demissaoLabel;

		private DataTextBox dataTextBox;

		private Button okButton;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;

		private MenuItem editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is set before the controls are built because WKInitializeForm reads it
			// through the Editor property; with no editor, the first assignment there would throw
			// a NullReferenceException.
			base.Editor = new ReintegracaoRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base property with the concrete type; the as-cast yields null if the base
		/// holds an editor of another type.
		/// </summary>
		internal new ReintegracaoRegistroEditor Editor
		{
			get { return base.Editor as ReintegracaoRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After a save the list is reloaded and the editor returns to inclusion, so the panel
			// is blank for the next reinstatement.
			Editor.RegistrosGravados += (s, e) => { wkGrid.Reload(); Editor.OnInclusao(); };
			Editor.RegistrosExcluidos += (s, e) => wkGrid.Reload();
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			// Unsubscribed in Dispose, so a disposed form no longer receives company changes.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			// Fills the tree at startup when a company is already open; otherwise the company
			// event does it later.
			MostraPeriodo();
		}

		/// <summary>The editor reloads the list itself; the tree shows the new company's visible period.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			MostraPeriodo();
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		private void MostraPeriodo()
		{
			// Without an open company there is no period to read, and the tree is left as it is.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			PeriodoMovimentacaoBloqueio periodo = Editor.ReintegracaoBiz.LePeriodoMovimentacaoBloqueio();
			competenciaTreeView.SetPeriodo(periodo.CompetenciaInicioVisualizacao, periodo.CompetenciaTerminoVisualizacao);
		}

		/// <summary>
		/// Both ends are months. A month node passes the same month twice, a year node passes
		/// January and December of that year, and the root passes MinValue for both.
		/// </summary>
		private void Lista(Competencia inicial, Competencia final)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			// The editor fills its own list, and the grid reload then shows it; OnInclusao clears
			// the panel for a new entry.
			Editor.MostraReintegracoesPeriodo(inicial, final);
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Undoes the subscription made in WKInitializeForm before the components are
				// released.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Controls are added fill-first and toolbar-last, because WinForms docks from the last
		/// control in the collection: the toolbar and status bar take their edges before the tree,
		/// the grid, the splitter and the filling panel. Leaving the employee field shows the
		/// dismissal of the first chosen id, and FirstOrDefault gives 0 when nothing is chosen,
		/// which blanks the label.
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
			competenciaTreeView.SelecionouCompetencia += (s, e) => Lista(e.Competencia, e.Competencia);
			competenciaTreeView.SelecionouAno += (s, e) => Lista(new Competencia(1, e.Ano), new Competencia(12, e.Ano));
			competenciaTreeView.SelecionouElementoRaiz += (s, e) => Lista(Competencia.MinValue, Competencia.MinValue);
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 180, TabStop = false };
			wkGrid.Columns.AddRange(new[] { Coluna("IdFuncionario", "Empregado", 90), Coluna("DataDemissao", "Demissão", 100), Coluna("Data", "Reintegração", 100) });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			funcionarioTextBox = new FuncionarioSelecaoTextBox { Name = "funcionarioTextBox", Location = new Point(130, 32), Width = 80 };
			funcionarioTextBox.Leave += (s, e) => MostraDemissao(funcionarioTextBox.GetSelecionadosConsiderandoFiliaisInativas().FirstOrDefault());
			demissaoLabel = new Label { Name = "demissaoLabel", Location = new Point(130, 61), Size = new Size(300, 16) };
			dataTextBox = new DataTextBox { Name = "dataTextBox", Location = new Point(130, 84), Width = 85 };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 130), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			dataPanel.Controls.AddRange(new Control[] { acaoLabel,
				new Label { Text = "Empregado:", AutoSize = true, Location = new Point(12, 35) }, funcionarioTextBox,
				new Label { Text = "Demissão:", AutoSize = true, Location = new Point(12, 61) }, demissaoLabel,
				new Label { Text = "Reintegração:", AutoSize = true, Location = new Point(12, 87) }, dataTextBox, okButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = funcionarioTextBox, ErrorMessage = "Campo \"Empregado\" deve ser informado." },
				new RequiredFieldValidator { ControlToValidate = dataTextBox, ErrorMessage = "Campo \"Reintegração\" deve ser informado." } });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL)),
				Submenu("E&xibir",
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			ClientSize = new Size(720, 480);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Controls.Add(competenciaTreeView);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		/// <summary>
		/// MappingName binds the column to the record property of that name.
		/// </summary>
		private static WKGridColumn Coluna(string propriedade, string texto, int largura)
		{
			return new WKGridColumn { MappingName = propriedade, Text = texto, DefaultWidth = largura };
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		/// <summary>
		/// The command list ties the item to the command; the shortcut defaults to none.
		/// </summary>
		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		/// <summary>The dismissal the reinstatement undoes: the employee's, or the one a saved reinstatement keeps.</summary>
		private void MostraDemissao(uint idFuncionario, DateTime? demissao = null)
		{
			// The dismissal is looked up only when none was passed, an employee is given and a
			// company is open; an employee that cannot be read leaves it null.
			if (demissao == null && idFuncionario != 0 && RadarInstance.TemEmpresaAberta)
				demissao = FuncionarioDataService.Instance.Le(RadarInstance.EmpresaAtual, idFuncionario)?.DataDemissao;
			// Traced: id 0 gives an empty label; an id with no dismissal, or with MinValue, gives
			// "Empregado não demitido"; otherwise the date is shown as dd/MM/yyyy.
			demissaoLabel.Text = demissao == null || demissao == DateTime.MinValue ? (idFuncionario == 0 ? string.Empty : "Empregado não demitido") : demissao.Value.ToString("dd/MM/yyyy");
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is used, since the panel edits one reinstatement at a time.
			Reintegracao reintegracao = (Reintegracao)e.Registros[0].Editado;
			// FirstOrDefault gives 0 when no employee is chosen; OK checks the required-field
			// validator before this runs.
			reintegracao.IdFuncionario = funcionarioTextBox.GetSelecionadosConsiderandoFiliaisInativas().FirstOrDefault();
			reintegracao.Data = dataTextBox.Data;
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Reintegracao reintegracao = (Reintegracao)e.Registros[0].Editado;
			// In inclusion no row stays selected, so the grid does not point at a record other
			// than the one being entered.
			if (Editor.EmInclusao)
				wkGrid.Selections.Clear();
			// Employee 0 becomes an empty selection rather than a selection holding 0.
			funcionarioTextBox.Selecionados = reintegracao.IdFuncionario == 0 ? new uint[0] : new[] { reintegracao.IdFuncionario };
			// The employee can be chosen only while including; a saved reinstatement keeps its
			// employee.
			funcionarioTextBox.Enabled = Editor.EmInclusao;
			// A saved record (Id not 0) shows the dismissal stored with it; a new one looks up the
			// employee's current dismissal.
			MostraDemissao(reintegracao.IdFuncionario, reintegracao.Id == 0 ? (DateTime?)null : reintegracao.DataDemissao);
			dataTextBox.Data = reintegracao.Data;
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera first copies the panel into the record through OnRecuperaRegistros,
					// so Grava saves what is on screen.
					Editor.Recupera();
					Editor.Grava();
				}
				finally
				{
					// The cursor is restored even when Grava throws.
					Cursor = Cursors.Default;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt each time it opens: it is cleared, filled with the grid's
			// configuration items, and then those items are given their commands.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
