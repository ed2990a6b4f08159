/*
 * Edits the company's REPs in a list above a form, through RepRegistroEditor. Code, description,
 * number and IP are bound by property through formDataBinder. Filial and integration type are
 * copied by hand in OnMostraRegistros and OnRecuperaRegistros. OK checks every field, including
 * that the code is free and that RepBiz accepts the number and IP, then runs Recupera and Grava. A
 * new REP gets the code that RepBiz suggests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace PNRep
{
	/// <summary>
	/// The window of the REPs (time clocks): the company's REPs in the list, the fields of the REP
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

		private FilialTextBox filialTextBox;

		private WKTextBox numeroRepTextBox;

		private BaseEnumNomeComboBox tipoIntegracaoComboBox;

		private WKTextBox ipServidorTextBox;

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
			// The editor has to exist before WKInitializeForm binds it to the grid and hooks its
			// events.
			base.Editor = new RepRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new RepRegistroEditor Editor
		{
			get { return base.Editor as RepRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After each save, the form goes back to an empty new REP.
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
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 60), Coluna("Descricao", "Descrição", 200),
				Coluna("NumeroRep", "Número", 130), Coluna("TipoIntegracao", "Integração", 110), Coluna("IpServidor", "IP do servidor", 110) });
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
			filialTextBox = new FilialTextBox { Name = "filialTextBox", GeneroMasculino = false };
			Label filialLabel = new Label { Location = new Point(240, 87), AutoSize = true };
			filialTextBox.DescricaoLabel = filialLabel;
			Coloca(filialTextBox, "Filial:", 84, 100, null);
			dataPanel.Controls.Add(filialLabel);
			numeroRepTextBox = Campo("numeroRepTextBox", "Número do REP:", 110, 150, "NumeroRep");
			numeroRepTextBox.MaxLength = 17;
			tipoIntegracaoComboBox = new BaseEnumNomeComboBox { Name = "tipoIntegracaoComboBox", EnumType = typeof(TipoIntegracaoRep) };
			Coloca(tipoIntegracaoComboBox, "Integração:", 136, 180, null);
			ipServidorTextBox = Campo("ipServidorTextBox", "IP do servidor:", 162, 150, "IpServidor");
			ipServidorTextBox.MaxLength = 15;
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 200), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(380, 200), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Descrição"),
				Obrigatorio(filialTextBox, "Filial"),
				Valida(numeroRepTextBox, "Campo \"Número do REP\" deve ter 17 dígitos.", RepBiz.NumeroRepValido),
				Valida(ipServidorTextBox, "Campo \"IP do servidor\" deve ser um endereço IPv4.", RepBiz.IpValido) });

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
			ClientSize = new Size(640, 480);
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
			if (!string.IsNullOrEmpty(rotulo))
				dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			// Fields sit at x 130 with their label at x 12, 3 pixels lower; a width of 0 keeps the
			// control's own width.
			controle.Location = new Point(130, y);
			if (largura > 0)
				controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// Fields made by Campo bind to the named Rep property, while filial and integration
			// type pass null and are copied by hand.
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private CheckBox Marca(string nome, string texto, int x, int y, string propriedade)
		{
			CheckBox marca = new CheckBox { Name = nome, Text = texto, AutoSize = true };
			Coloca(marca, null, y, 0, propriedade);
			marca.Left = x;
			return marca;
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another REP is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado." };
			validador.CustomValidation += (s, e) =>
			{
				// A REP found with the typed code is accepted only when it is the one being
				// edited. For example, editing the REP with Id 7 and keeping its code 12 finds Id
				// 7 and passes, while a new REP typed with 12 is refused.
				Rep outro = Editor.RepBiz.Existe(Conversao.ParaUshort(codigoTextBox.Text));
				e.IsValid = outro == null || outro.Id == ((Rep)Editor.Selecionados[0].Editado).Id;
			};
			return validador;
		}

		private static CustomValidator Valida(Control controle, string mensagem, Func<string, bool> valido)
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = controle, ErrorMessage = mensagem };
			// The text is trimmed before the check, so surrounding spaces do not fail it;
			// OnRecuperaRegistros trims the same two values before saving.
			validador.CustomValidation += (s, e) => e.IsValid = valido(controle.Text.Trim());
			return validador;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			Rep rep = (Rep)e.Registros[0].Editado;
			// The trimming keeps the stored number and IP equal to what the validators checked.
			rep.NumeroRep = rep.NumeroRep.Trim();
			rep.IpServidor = rep.IpServidor.Trim();
			// Filial and integration type have no bound property, so they are read from their
			// controls here.
			rep.IdFilial = filialTextBox.IdFilial;
			rep.TipoIntegracao = (TipoIntegracaoRep)tipoIntegracaoComboBox.SelectedItem;
		}

		/// <summary>A new REP gets the next code.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Rep rep = (Rep)e.Registros[0].Editado;
			if (Editor.EmInclusao)
			{
				// The suggested code is set before Mostra, so the code box shows it.
				rep.Codigo = Editor.RepBiz.SugereNovoCodigo();
				wkGrid.Selections.Clear();
			}
			// Mostra fills only the bound fields, and the two lines below fill the unbound ones.
			formDataBinder.Mostra(e.Registros);
			filialTextBox.IdFilial = rep.IdFilial;
			tipoIntegracaoComboBox.SelectedItem = rep.TipoIntegracao;
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera comes first, so the record holds the form's values before Grava
					// saves it.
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
			// The submenu is rebuilt from the grid on each Select, replacing the empty item that
			// only keeps it a submenu.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
