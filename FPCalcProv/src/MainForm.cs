/*
 * Lists the provision calculations of the year picked in the competência tree and lets the user
 * calculate or delete them through ProvisoesRegistroEditor. Tree selections and company opening
 * call Lista, which loads the grid and starts a new entry. OK validates, calls Editor.Recupera and
 * then Editor.Grava, whose events copy the panel's values into the record and relist the stored
 * year after each save or deletion. The multi-company check box decides whether saving and
 * deleting act on the current company only or on the office's companies.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCalcProv
{
	/// <summary>
	/// The window of the provisions' calculations: the years of the visible period on the left, the
	/// calculations of the year, and below them the competência, the employees or branches (none: all) and the
	/// choice of one company or of the office's companies; OK calculates, Excluir removes.
	/// </summary>
	internal sealed class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private CompetenciaTreeView competenciaTreeView;

		private CalculoGrid calculoGrid;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private CompetenciaTextBox competenciaTextBox;

		private FuncionarioSelecaoTextBox funcionarioTextBox;

		private FilialSelecaoTextBox filialTextBox;

		private CheckBox multiEmpresaCheckBox;

		private Button okButton;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;

		private MenuItem editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		/// <summary>
		/// Last year passed to Lista, with 0 meaning the whole visible period; the save and delete
		/// handlers relist this value so the user keeps the same view.
		/// </summary>
		private int ano;

		public MainForm()
		{
			// The editor is assigned before WKInitializeForm, which subscribes to its events and
			// reads BizProvisao through MostraPeriodo.
			base.Editor = new ProvisoesRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base property with a typed cast; the cast yields null if the base editor is
		/// some other type.
		/// </summary>
		internal new ProvisoesRegistroEditor Editor
		{
			get { return base.Editor as ProvisoesRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			calculoGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			Editor.ExcluiRegistros += (s, e) => Exclui(e);
			Editor.RegistrosGravados += (s, e) => Lista(ano);
			Editor.RegistrosExcluidos += (s, e) => Lista(ano);
			radarCommandList.Grid = calculoGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			// This handler is detached in Dispose.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			MostraPeriodo();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			MostraPeriodo();
			// A newly opened company always starts on the whole visible period.
			Lista(0);
		}

		private void MostraPeriodo()
		{
			// With no company open the tree is left unset until OnInicializouEmpresa runs.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			PeriodoMovimentacaoBloqueio periodo = Editor.BizProvisao.LePeriodoMovimentacaoBloqueio();
			competenciaTreeView.SetPeriodo(periodo.CompetenciaInicioVisualizacao, periodo.CompetenciaTerminoVisualizacao);
		}

		/// <summary>The calculations of the year (0: of the whole visible period).</summary>
		internal void Lista(int ano)
		{
			// Stored first so the later refreshes reuse this year.
			this.ano = ano;
			Editor.LoadGrid(ano);
			calculoGrid.Reload();
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			competenciaTreeView = new CompetenciaTreeView { Name = "competenciaTreeView", Dock = DockStyle.Left, Width = 160, HideSelection = false };
			competenciaTreeView.SelecionouCompetencia += (s, e) => Lista(e.Competencia.Ano);
			competenciaTreeView.SelecionouAno += (s, e) => Lista(e.Ano);
			competenciaTreeView.SelecionouElementoRaiz += (s, e) => Lista(0);
			calculoGrid = new CalculoGrid { Name = "calculoGrid", Dock = DockStyle.Top, Height = 180, TabStop = false };
			calculoGrid.Columns.AddRange(new[] { Coluna("Competencia", "Competência", 100), Coluna("QuantidadeFuncionarios", "Empregados", 90) });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(130, 32), Width = 70 };
			funcionarioTextBox = new FuncionarioSelecaoTextBox { Name = "funcionarioTextBox", Location = new Point(130, 58), Width = 200 };
			filialTextBox = new FilialSelecaoTextBox { Name = "filialTextBox", Location = new Point(130, 84), Width = 200 };
			multiEmpresaCheckBox = new CheckBox { Name = "multiEmpresaCheckBox", Text = "Calcular para as empresas do escritório", AutoSize = true, Location = new Point(130, 110) };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 140), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			dataPanel.Controls.AddRange(new Control[] { acaoLabel,
				new Label { Text = "Competência:", AutoSize = true, Location = new Point(12, 35) }, competenciaTextBox,
				new Label { Text = "Empregados:", AutoSize = true, Location = new Point(12, 61) }, funcionarioTextBox,
				new Label { Text = "Filiais:", AutoSize = true, Location = new Point(12, 87) }, filialTextBox,
				multiEmpresaCheckBox, okButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = competenciaTextBox, ErrorMessage = "Campo \"Competência\" deve ser informado." } });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				new MenuItem("&Arquivo", new[] {
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new[] {
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL) }),
				new MenuItem("E&xibir", new[] {
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") }) }),
				new MenuItem("Aj&uda", new[] {
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand) }) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			ClientSize = new Size(720, 480);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(calculoGrid);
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

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		/// <summary>
		/// The office's companies of the current company, used for both multi-company saving and
		/// deletion.
		/// </summary>
		private AbreEmpresaResult[] Empresas()
		{
			return RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual);
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is read and filled.
			CalculoProvisao calculo = (CalculoProvisao)e.Registros[0].Editado;
			calculo.Competencia = competenciaTextBox.Competencia;
			// Cleared before adding, so employees from an earlier selection don't stay in the
			// calculation.
			calculo.LimpaFuncionarios();
			uint[] funcionarios = funcionarioTextBox.GetSelecionadosConsiderandoFiliaisInativas();
			// None chosen: all of the month's payroll (of the branches chosen), and those of the previous calculation, who lose their provisions when out of it.
			calculo.AdicionaFuncionario(funcionarios.Length > 0 ? funcionarios
				: Editor.BizProvisao.GetFuncionariosCompetencia(calculo.Competencia, filialTextBox.ItensSelecionados.Select(f => f.Id).ToArray()));
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			CalculoProvisao calculo = (CalculoProvisao)e.Registros[0].Editado;
			// The competência can be typed only for a new calculation; an existing one keeps its
			// month.
			if (Editor.EmInclusao)
				calculoGrid.Selections.Clear();
			competenciaTextBox.Competencia = calculo.Competencia;
			competenciaTextBox.Enabled = Editor.EmInclusao;
			funcionarioTextBox.Selecionados = calculo.GetFuncionarios();
		}

		/// <summary>
		/// Calculates: keeping the values changed by hand is asked when the competência's previous
		/// calculation had them.
		/// </summary>
		internal void okButton_Click(object sender, EventArgs e)
		{
			// The only validator requires the competência.
			if (!formValidator.IsValid)
				return;
			Editor.Recupera();
			CalculoProvisao anterior = Editor.BizProvisao.ExisteCalculo(competenciaTextBox.Competencia);
			// The question is asked only if a calculation for this month exists and has changed
			// values; otherwise the && stops early and manter is false without showing a dialog.
			bool manter = anterior != null && anterior.TemValoresAlterados
				&& System.Windows.Forms.MessageBox.Show(this, "O cálculo anterior possui valores alterados. Deseja manter os valores alterados?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
			// The progress callback does nothing.
			WK.Remoting.RemoteEventHandler progresso = (s, a) => { };
			Cursor = Cursors.WaitCursor;
			try
			{
				// Checked saves for every office company with one shared manter answer; unchecked
				// saves only the current company.
				if (multiEmpresaCheckBox.Checked)
					Editor.Grava(new CalculoProvisaoEmpresasTag(progresso, Empresas(), manter));
				else
					Editor.Grava(new CalculoProvisaoUnicaTag(progresso, manter));
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void Exclui(RegistroEventArgs e)
		{
			// Deletion follows the same check box; the multi-company path passes the first
			// record's initial calculation.
			if (multiEmpresaCheckBox.Checked)
				Editor.ExcluiMultiEmpresa(Empresas(), (CalculoProvisao)e.Registros[0].Inicial);
			else
				Editor.ExcluiEmpresaUnica(e);
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Rebuilt on each selection, which also removes the empty placeholder item created
			// with the menu.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			calculoGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
