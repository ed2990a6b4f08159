/*
 * Builds the bank-of-hours register window in code and wires it to a BancoDeHorasRegistroEditor. A
 * company opening reloads the grid and puts the editor in inclusion; showing a record fills the
 * fields through the binder, and OK validates, copies the fields back into the record and saves
 * it. After each save the editor returns to inclusion, so the form is ready for the next new bank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFBH
{
	/// <summary>
	/// The window of the banks of hours: the company's banks in the list, the fields of the bank
	/// being included or changed below it, and the standard commands of a register.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private WKTextBox codigoTextBox;

		private WKTextBox descricaoTextBox;

		private BaseEnumNomeComboBox tipoPeriodoComboBox;

		private WKTextBox limitePeriodoTextBox;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is set before the other steps, since the field validator and
			// WKInitializeForm read Editor; the editor's constructor also subscribes to
			// InicializouEmpresa first, so on a company change its list is refilled before this
			// form's handler reloads the grid.
			base.Editor = new BancoDeHorasRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// The as-cast yields null if the base editor is of another type.
		/// </summary>
		internal new BancoDeHorasRegistroEditor Editor
		{
			get { return base.Editor as BancoDeHorasRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After every save the form goes back to inclusion of a new bank.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing the handler stops company events from reaching a disposed form.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Controls are added from the Fill panel to the toolbar; docking lays out the last added
		/// first, so the toolbar and status bar take the edges, the grid and splitter sit below the
		/// toolbar and the panel fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 150, TabStop = false };
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 60), Coluna("Descricao", "Descrição", 230),
				Coluna("TipoPeriodo", "Período", 70), Coluna("LimitePeriodo", "Limite", 70) });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			codigoTextBox = Campo("codigoTextBox", "Código:", 32, 60, "Codigo");
			codigoTextBox.MaxLength = 5;
			descricaoTextBox = Campo("descricaoTextBox", "Descrição:", 58, 300, "Descricao");
			descricaoTextBox.MaxLength = 60;
			tipoPeriodoComboBox = new BaseEnumNomeComboBox { Name = "tipoPeriodoComboBox", EnumType = typeof(TipoPeriodoBancoDeHoras) };
			Coloca(tipoPeriodoComboBox, "Tipo de período:", 84, 120, "TipoPeriodo");
			limitePeriodoTextBox = Campo("limitePeriodoTextBox", "Limite do período:", 110, 60, "LimitePeriodo");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 150), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(380, 150), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Descrição"),
				Obrigatorio(tipoPeriodoComboBox, "Tipo de período"),
				new NumericValidator { ControlToValidate = limitePeriodoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Limite do período\" deve ser um número de 1 a 65535." } });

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
					editarRecortarMenuItem = Item("Recor&tar", radarCommandList.RecortarCommand, Shortcut.CtrlX),
					editarCopiarMenuItem = Item("&Copiar", radarCommandList.CopiarCommand, Shortcut.CtrlC),
					editarColarMenuItem = Item("C&olar", radarCommandList.ColarCommand, Shortcut.CtrlV),
					new MenuItem("-"),
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL)),
				Submenu("E&xibir",
					exibirBarraFerramentasMenuItem = Item("&Barra de Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					exibirBarraStatusMenuItem = Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(600, 440);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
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

		private WKTextBox Campo(string nome, string rotulo, int y, int largura, string propriedade)
		{
			WKTextBox caixa = new WKTextBox { Name = nome };
			Coloca(caixa, rotulo, y, largura, propriedade);
			return caixa;
		}

		/// <summary>Puts a field with its label in the data panel, bound to the record's property.</summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// The label sits 3 pixels lower than its field so the texts line up; every field
			// starts at x 130.
			dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(130, y);
			controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// Binding the control to the named property lets Mostra and Recupera move values
			// between it and the record.
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another bank is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado." };
			validador.CustomValidation += (s, e) =>
			{
				// A code found on another bank is refused, but the bank being edited may keep its
				// own code since the Ids match.
				BancoDeHoras outro = Editor.BancoDeHorasBiz.Existe(Conversao.ParaUshort(codigoTextBox.Text));
				e.IsValid = outro == null || outro.Id == ((BancoDeHoras)Editor.Selecionados[0].Editado).Id;
			};
			return validador;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			// Without an explicit shortcut the item gets Shortcut.None.
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
		}

		/// <summary>A new bank gets the next code and a period of months.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only in inclusion: the new record gets a suggested code and the Meses period before
			// it is shown, and the grid selection is cleared so no existing row appears chosen.
			if (Editor.EmInclusao)
			{
				BancoDeHoras novo = (BancoDeHoras)e.Registros[0].Editado;
				novo.Codigo = Editor.BancoDeHorasBiz.SugereNovoCodigo();
				novo.TipoPeriodo = TipoPeriodoBancoDeHoras.Meses;
				wkGrid.Selections.Clear();
			}
			formDataBinder.Mostra(e.Registros);
			// Focus moves to the first field only after the values are shown.
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Recupera copies the fields into the record before Grava saves it; the finally
			// restores the cursor even when saving throws.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is cleared first so reopening it does not pile up items; the empty
			// placeholder built in InitializeComponent lets it open and raise Select.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
