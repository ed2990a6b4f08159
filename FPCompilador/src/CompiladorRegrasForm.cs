/*
 * Lists the calculation rules in a grid fed by the editor's list and edits the selected or new
 * rule in a panel whose fields are bound by property name through formDataBinder. The editor
 * raises MostraRegistros to fill and lock the fields and RecuperaRegistros to read them back. OK
 * runs the validators, then Recupera and Grava, and each save puts the editor back into inclusion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FPCompilador;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The window of the calculation rules: every rule of regras.xml in the list, the shipped ones
	/// only shown, and the fields of the custom rule being included or changed (name, description,
	/// group, value type, kind of average or of additional, value enabled), with the standard
	/// commands of a register laid out as DFCargo's. Compiling a rule's formula is not offered.
	/// </summary>
	internal sealed class CompiladorRegrasForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		/// <summary>
		/// These two columns are kept as fields so wkGrid_LoadCellStyle can recognise them and fill
		/// their text, since they have no MappingName.
		/// </summary>
		private WKGridColumn grupoGridColumn, personalizadaGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private WKTextBox nomeTextBox, descricaoTextBox;

		private BaseEnumNomeComboBox grupoComboBox, tipoValorComboBox, tipoMediaComboBox, tipoAdicionalComboBox;

		private CheckBox habilitarValorCheckBox;

		private Button okButton, cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public CompiladorRegrasForm()
		{
			// The editor is set before InitializeComponent and before its events are wired,
			// because the grid, the validators and the handlers all read it.
			base.Editor = new RegraRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			// This copies the bound controls' values back into the records when the editor asks
			// for them.
			Editor.RecuperaRegistros += (s, e) => formDataBinder.Recupera(e.Registros);
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
		}

		/// <summary>
		/// Hides the base property with the typed editor and gives null if base.Editor holds
		/// another type.
		/// </summary>
		internal new RegraRegistroEditor Editor
		{
			get { return base.Editor as RegraRegistroEditor; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Among the validators, a média type must be chosen exactly when the group is
		/// MediaPorEvento, and an additional type is allowed only for RendimentoPorTempo.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 180, TabStop = false };
			grupoGridColumn = new WKGridColumn { Text = "Grupo", DefaultWidth = 140 };
			personalizadaGridColumn = new WKGridColumn { Text = "Personalizada", DefaultWidth = 90 };
			wkGrid.Columns.AddRange(new[] { new WKGridColumn { MappingName = "Nome", Text = "Nome", DefaultWidth = 90 },
				new WKGridColumn { MappingName = "Descricao", Text = "Descrição", DefaultWidth = 220 }, grupoGridColumn, personalizadaGridColumn });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			Coloca(nomeTextBox = new WKTextBox { Name = "nomeTextBox", MaxLength = 8, CharacterCasing = CharacterCasing.Upper }, "Nome:", 32, 90, "Nome");
			Coloca(descricaoTextBox = new WKTextBox { Name = "descricaoTextBox", MaxLength = 60 }, "Descrição:", 58, 300, "Descricao");
			Coloca(grupoComboBox = new BaseEnumNomeComboBox { Name = "grupoComboBox", EnumType = typeof(TipoGrupoRegra) }, "Grupo:", 84, 160, "Grupo");
			Coloca(tipoValorComboBox = new BaseEnumNomeComboBox { Name = "tipoValorComboBox", EnumType = typeof(TipoValorRegra) }, "Tipo de valor:", 110, 160, "TipoValor");
			Coloca(tipoMediaComboBox = new BaseEnumNomeComboBox { Name = "tipoMediaComboBox", EnumType = typeof(TipoMedia) }, "Média:", 136, 160, "TipoMedia");
			Coloca(tipoAdicionalComboBox = new BaseEnumNomeComboBox { Name = "tipoAdicionalComboBox", EnumType = typeof(TipoAdicional) }, "Adicional:", 162, 160, "TipoAdicional");
			Coloca(habilitarValorCheckBox = new CheckBox { Name = "habilitarValorCheckBox", Text = "Habilitar o campo valor", AutoSize = true }, "", 188, 0, "HabilitarValor");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(320, 216), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(400, 216), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = nomeTextBox, ErrorMessage = "Campo \"Nome\" deve ser informado." },
				Valida(nomeTextBox, "Já existe uma regra com este nome.", () => NomeUnico()),
				Valida(grupoComboBox, "Campo \"Grupo\" deve ser informado.", () => (TipoGrupoRegra)grupoComboBox.SelectedEnumValue != TipoGrupoRegra.NaoAplica),
				Valida(tipoMediaComboBox, "O tipo de média é informado somente nas regras do grupo Média por rubrica, e nelas é obrigatório.",
					() => ((TipoGrupoRegra)grupoComboBox.SelectedEnumValue == TipoGrupoRegra.MediaPorEvento) == ((TipoMedia)tipoMediaComboBox.SelectedEnumValue != TipoMedia.NaoAplica)),
				Valida(tipoAdicionalComboBox, "O tipo de adicional é informado somente nas regras do grupo Rendimento por tempo.",
					() => (TipoGrupoRegra)grupoComboBox.SelectedEnumValue == TipoGrupoRegra.RendimentoPorTempo || (TipoAdicional)tipoAdicionalComboBox.SelectedEnumValue == TipoAdicional.NaoAplica) });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				new MenuItem("&Arquivo", new[] {
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoImprimirMenuItem = Item("&Imprimir...", radarCommandList.ImprimirCommand, Shortcut.CtrlP),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new[] {
					editarRecortarMenuItem = Item("Recor&tar", radarCommandList.RecortarCommand, Shortcut.CtrlX),
					editarCopiarMenuItem = Item("&Copiar", radarCommandList.CopiarCommand, Shortcut.CtrlC),
					editarColarMenuItem = Item("C&olar", radarCommandList.ColarCommand, Shortcut.CtrlV),
					new MenuItem("-"),
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL) }),
				new MenuItem("E&xibir", new[] {
					exibirBarraFerramentasMenuItem = Item("&Barra de Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					exibirBarraStatusMenuItem = Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") }) }),
				new MenuItem("Aj&uda", new[] {
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand) }) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(640, 480);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			KeyPreview = true;
			Menu = mainMenu;
			Name = "CompiladorRegrasForm";
		}

		#endregion

		/// <summary>Puts a field with its label in the data panel, bound to the record's property.</summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// An empty caption adds no label, which the checkbox uses, and a zero width keeps its
			// AutoSize width.
			if (rotulo.Length > 0)
				dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(100, y);
			if (largura > 0)
				controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// The bound property name is what lets Mostra and Recupera move values between the
			// control and the record.
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private static CustomValidator Valida(Control controle, string mensagem, Func<bool> regra)
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = controle, ErrorMessage = mensagem };
			// The rule runs at validation time, so it reads the controls' current values.
			validador.CustomValidation += (s, e) => e.IsValid = regra();
			return validador;
		}

		/// <summary>No other rule has the name typed (case ignored).</summary>
		private bool NomeUnico()
		{
			// In change mode the rule's own original name is excluded, so keeping "ABC" passes.
			// During inclusion any existing "abc" fails, because the typed text is trimmed and
			// compared ignoring case.
			object inicial = Editor.Selecionados[0].Inicial;
			foreach (Regra regra in Editor.RegraBiz.Busca())
				if (string.Equals(regra.Nome, nomeTextBox.Text.Trim(), StringComparison.OrdinalIgnoreCase)
					&& (Editor.EmInclusao || regra.Nome != ((Regra)inicial).Nome))
					return false;
			return true;
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Regra regra = e.DataSource as Regra;
			if (regra == null)
				return;
			// Grupo shows the enum's description and Personalizada shows "Sim" or "Não". The other
			// columns take their text from MappingName.
			if (e.Column == grupoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(regra.Grupo);
			else if (e.Column == personalizadaGridColumn)
				e.Style.Text = regra.Personalizada ? "Sim" : "Não";
		}

		/// <summary>A shipped rule is only shown: its fields and OK are disabled.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// A new record is not a grid row, so the selection is cleared.
			if (Editor.EmInclusao)
				wkGrid.Selections.Clear();
			formDataBinder.Mostra(e.Registros);
			// Only the first record decides whether the fields and OK are enabled.
			bool personalizada = ((Regra)e.Registros[0].Editado).Personalizada;
			foreach (Control controle in new Control[] { nomeTextBox, descricaoTextBox, grupoComboBox, tipoValorComboBox, tipoMediaComboBox, tipoAdicionalComboBox, habilitarValorCheckBox, okButton })
				controle.Enabled = personalizada;
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				// Recupera comes first so Grava saves the values typed in the panel.
				Editor.Recupera();
				Editor.Grava();
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt each time it is selected, replacing the empty placeholder
			// item created in InitializeComponent.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
