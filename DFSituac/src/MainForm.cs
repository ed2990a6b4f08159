/*
 * Builds a register window for situations: a grid of the company's situations sits above a panel
 * of fields, and the menus, toolbar and status bar all run through one command list. The editor
 * supplies the records. OnMostraRegistros puts a record on screen and OnRecuperaRegistros reads it
 * back, with the type combo handled by hand. Choosing a type sets or locks the flag check boxes.
 * OK runs the validators, then reads the record back and saves it, and both saving and opening a
 * company return the editor to inclusion.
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

namespace DFSituac
{
	/// <summary>
	/// The window of the situations: the company's situations in the list, the fields of the
	/// situation being included or changed below it, and the standard commands of a register.
	/// The type of a situation gives the defaults and the choices its flags allow.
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

		private WKTextBox abreviaturaTextBox;

		private BaseEnumNomeComboBox tipoSituacaoComboBox;

		private CheckBox geraPerdaFeriasCheckBox;

		private CheckBox consideraPerdaDSRCheckBox;

		private WKTextBox toleranciaPerdaDSRTextBox;

		private CheckBox gerarCATCheckBox;

		private CheckBox gerarReqBeneficioCheckBox;

		private CheckBox consideraHorasTrabalhadasCheckBox;

		private CheckBox consideraHorasDSRCheckBox;

		private CheckBox consideraComoOcorrenciaCheckBox;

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
			// The editor is assigned before WKInitializeForm, which wires the status bar, grid and
			// events through the Editor property and would otherwise get null.
			base.Editor = new SituacaoRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new SituacaoRegistroEditor Editor
		{
			// Gives null if the base editor is of another type.
			get { return base.Editor as SituacaoRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After each save the editor goes back to inclusion, leaving the form ready for the
			// next situation.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Reloading the grid and then entering inclusion shows the newly opened company's list
			// with a blank situation below it.
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler is detached so a disposed form no longer reacts to company changes.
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
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 150, TabStop = false };
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 60), Coluna("Descricao", "Descrição", 230),
				Coluna("Abreviatura", "Abreviatura", 120), Coluna("TipoSituacao", "Tipo", 150) });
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
			abreviaturaTextBox = Campo("abreviaturaTextBox", "Abreviatura:", 84, 180, "Abreviatura");
			abreviaturaTextBox.MaxLength = 25;
			// Shown and read by its value, not its text: two types share the description "Licença maternidade".
			tipoSituacaoComboBox = new BaseEnumNomeComboBox { Name = "tipoSituacaoComboBox", EnumType = typeof(TipoSituacao) };
			Coloca(tipoSituacaoComboBox, "Tipo:", 110, 220, null);
			tipoSituacaoComboBox.SelectedIndexChanged += tipoSituacaoComboBox_SelectedIndexChanged;
			geraPerdaFeriasCheckBox = Marca("geraPerdaFeriasCheckBox", "Gera perda de férias", 12, 140, "GeraPerdaFerias");
			consideraPerdaDSRCheckBox = Marca("consideraPerdaDSRCheckBox", "Gera perda de DSR, tolerância:", 12, 164, "ConsideraPerdaDSR");
			consideraPerdaDSRCheckBox.CheckedChanged += (s, e) => toleranciaPerdaDSRTextBox.Enabled = consideraPerdaDSRCheckBox.Checked;
			toleranciaPerdaDSRTextBox = new WKTextBox { Name = "toleranciaPerdaDSRTextBox", MaxLength = 6, Enabled = false };
			Coloca(toleranciaPerdaDSRTextBox, "", 164, 50, "ToleranciaPerdaDSR");
			toleranciaPerdaDSRTextBox.Left = 230;
			gerarCATCheckBox = Marca("gerarCATCheckBox", "Gera ou permite CAT", 12, 188, "GerarCAT");
			gerarReqBeneficioCheckBox = Marca("gerarReqBeneficioCheckBox", "Gera requerimento de benefício", 12, 212, "GerarReqBeneficio");
			consideraHorasTrabalhadasCheckBox = Marca("consideraHorasTrabalhadasCheckBox", "Considera horas trabalhadas", 300, 140, "ConsideraHorasTrabalhadasCalculo");
			consideraHorasDSRCheckBox = Marca("consideraHorasDSRCheckBox", "Considera horas de DSR", 300, 164, "ConsideraHorasDSRCalculo");
			consideraComoOcorrenciaCheckBox = Marca("consideraComoOcorrenciaCheckBox", "Considera como ocorrência", 300, 188, "ConsideraComoOcorrencia");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 240), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(380, 240), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Descrição"),
				Obrigatorio(tipoSituacaoComboBox, "Tipo"),
				Tolerancia() });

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
			ClientSize = new Size(640, 540);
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
			// Marca passes null and the tolerance box passes "", so neither gets a label of its
			// own.
			if (!string.IsNullOrEmpty(rotulo))
				dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(130, y);
			// A width of 0 keeps the control's own size, which lets check boxes stay AutoSize.
			if (largura > 0)
				controle.Width = largura;
			dataPanel.Controls.Add(controle);
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private CheckBox Marca(string nome, string texto, int x, int y, string propriedade)
		{
			CheckBox marca = new CheckBox { Name = nome, Text = texto, AutoSize = true };
			Coloca(marca, null, y, 0, propriedade);
			// Coloca always places controls at x 130, so the check box is moved afterwards to its
			// own column, 12 or 300.
			marca.Left = x;
			return marca;
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another situation is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado." };
			validador.CustomValidation += (s, e) =>
			{
				Situacao outro = Editor.SituacaoBiz.Existe(Conversao.ParaUshort(codigoTextBox.Text));
				// Valid when no situation has this code, or when the one found is the record being
				// edited. For example, when editing Id 7 with code 15, Existe(15) returning Id 7
				// passes, while Id 9 is refused.
				e.IsValid = outro == null || outro.Id == ((Situacao)Editor.Selecionados[0].Editado).Id;
			};
			return validador;
		}

		/// <summary>The tolerance of the DSR loss is hours and minutes ("01:30").</summary>
		private CustomValidator Tolerancia()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = toleranciaPerdaDSRTextBox, ErrorMessage = "Campo \"Tolerância\" deve ser informado em horas e minutos (HH:mm)." };
			// After trimming, accepts an empty value or one to three digits of hours, optionally
			// followed by two-digit minutes from 00 to 59. So "1:30" and "120" pass, while "01:75"
			// and "1:3" fail.
			validador.CustomValidation += (s, e) => e.IsValid = System.Text.RegularExpressions.Regex.IsMatch(toleranciaPerdaDSRTextBox.Text.Trim(), @"^(\d{1,3}(:[0-5]\d)?)?$");
			return validador;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			// The command list drives the item, so its enabling and its action follow the command.
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			Situacao situacao = (Situacao)e.Registros[0].Editado;
			// The type is taken from the combo's selected value, because the combo was placed with
			// no property name.
			situacao.TipoSituacao = (TipoSituacao)tipoSituacaoComboBox.SelectedItem;
			// As AjustaSituacoes reads a situation without one, the abbreviation is the description's start.
			if (string.IsNullOrWhiteSpace(situacao.Abreviatura))
				situacao.Abreviatura = situacao.Descricao.Length <= 25 ? situacao.Descricao : situacao.Descricao.Substring(0, 25);
		}

		/// <summary>
		/// A type chosen sets the loss of holidays as the type gives it, and allows the DSR loss, the
		/// CAT and the benefit request only where the type has them.
		/// </summary>
		private void tipoSituacaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Nothing changes when the selection is cleared or holds no TipoSituacao.
			if (!(tipoSituacaoComboBox.SelectedItem is TipoSituacao))
				return;
			TipoSituacao tipo = (TipoSituacao)tipoSituacaoComboBox.SelectedItem;
			// The holiday-loss box is set to the type's default but stays editable, while the
			// other three are enabled only when the type allows them.
			geraPerdaFeriasCheckBox.Checked = Situacao.SituacaoGeraPerdaFerias(tipo);
			Permite(consideraPerdaDSRCheckBox, Situacao.SituacaoGeraPerdaDSR(tipo));
			Permite(gerarCATCheckBox, Situacao.SituacaoGeraCAT(tipo));
			Permite(gerarReqBeneficioCheckBox, Situacao.SituacaoGeraRequerimentoBeneficio(tipo));
		}

		private static void Permite(CheckBox marca, bool permite)
		{
			marca.Enabled = permite;
			// A box that is not allowed is also unchecked, so a disabled box never shows a checked
			// flag.
			if (!permite)
				marca.Checked = false;
		}

		/// <summary>A new situation gets the next code.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only a situation being included gets a suggested code; an existing one keeps its
			// own.
			if (Editor.EmInclusao)
			{
				Situacao novo = (Situacao)e.Registros[0].Editado;
				novo.Codigo = Editor.SituacaoBiz.SugereNovoCodigo();
				wkGrid.Selections.Clear();
			}
			// The type's defaults first, then the record's own values.
			tipoSituacaoComboBox.SelectedItem = ((Situacao)e.Registros[0].Editado).TipoSituacao;
			formDataBinder.Mostra(e.Registros);
			// Focus moves to the first field only for a new record.
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Nothing is read or saved while any validator fails, and the wait cursor is restored
			// in finally even if saving throws.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// The screen is read back into the record before Grava, so the save uses the
					// edited values.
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
			// The submenu is rebuilt each time it opens and is cleared first so its items are not
			// added twice. The empty placeholder given at construction makes it open as a submenu.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
