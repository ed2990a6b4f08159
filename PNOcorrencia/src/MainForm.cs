/*
 * Edits time-keeping incidents in a list above a form, through OcorrenciaRegistroEditor. The
 * filter panel builds an OcorrenciaPontoFiltro that Listar hands to the editor before the grid is
 * reloaded. The editor raises MostraRegistros to copy an incident into the fields and
 * RecuperaRegistros to copy them back. Both copies are done by hand in OnMostraRegistros and
 * Preenche, because every field is registered with formDataBinder with no property. OK runs the
 * validators, including an overlap check against stored incidents, then Recupera and Grava, and
 * after each save the form starts a new incident.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace PNOcorrencia
{
	/// <summary>
	/// The window of the time-keeping incidents: those of the employee and period chosen above the
	/// list (all when none), the fields of the incident being included or changed below it, and the
	/// standard commands of a register.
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

		private Panel filtroPanel;

		private FuncionarioTextBox filtroFuncionarioTextBox;

		private DataTextBox filtroInicioTextBox;

		private DataTextBox filtroFimTextBox;

		private Button listarButton;

		private FuncionarioTextBox funcionarioTextBox;

		private DataTextBox dataTextBox;

		private HoraTextBox horaInicialTextBox;

		private HoraTextBox horaFinalTextBox;

		private HistoricoTextBox historicoTextBox;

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
			base.Editor = new OcorrenciaRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new OcorrenciaRegistroEditor Editor
		{
			get { return base.Editor as OcorrenciaRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After each save, the form goes back to an empty new incident.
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

		/// <summary>
		/// WinForms docks the last added control first, so from top to bottom the window reads
		/// toolbar, filter panel, grid, splitter and then the filling data panel, with the status
		/// bar at the bottom. Listar and Cancelar skip validation, so they work while a field is
		/// invalid. Fim must be strictly later than Início, so 08:00 to 08:00 is refused.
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
			wkGrid.Columns.AddRange(new[] { Coluna("IdFuncionario", "Empregado", 80), Coluna("Data", "Data", 100),
				Coluna("HoraInicial", "Início", 70), Coluna("HoraFinal", "Fim", 70), Coluna("IdHistorico", "Histórico", 80) });
			filtroPanel = new Panel { Name = "filtroPanel", Dock = DockStyle.Top, Height = 32 };
			filtroFuncionarioTextBox = new FuncionarioTextBox { Name = "filtroFuncionarioTextBox", Location = new Point(80, 6), Width = 80, GeneroMasculino = true };
			filtroInicioTextBox = new DataTextBox { Name = "filtroInicioTextBox", Location = new Point(230, 6), Width = 85 };
			filtroFimTextBox = new DataTextBox { Name = "filtroFimTextBox", Location = new Point(345, 6), Width = 85 };
			listarButton = new Button { Name = "listarButton", Text = "Listar", Location = new Point(445, 5), Size = new Size(75, 23), CausesValidation = false };
			listarButton.Click += listarButton_Click;
			filtroPanel.Controls.AddRange(new Control[] { new Label { Text = "Empregado:", AutoSize = true, Location = new Point(12, 9) }, filtroFuncionarioTextBox,
				new Label { Text = "De:", AutoSize = true, Location = new Point(200, 9) }, filtroInicioTextBox,
				new Label { Text = "até:", AutoSize = true, Location = new Point(318, 9) }, filtroFimTextBox, listarButton });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			funcionarioTextBox = new FuncionarioTextBox { Name = "funcionarioTextBox", GeneroMasculino = true };
			Coloca(funcionarioTextBox, "Empregado:", 32, 80, null);
			Descricao(funcionarioTextBox, 32);
			dataTextBox = new DataTextBox { Name = "dataTextBox" };
			Coloca(dataTextBox, "Data:", 58, 85, null);
			horaInicialTextBox = new HoraTextBox { Name = "horaInicialTextBox" };
			Coloca(horaInicialTextBox, "Início:", 84, 50, null);
			horaFinalTextBox = new HoraTextBox { Name = "horaFinalTextBox" };
			Coloca(horaFinalTextBox, "Fim:", 110, 50, null);
			historicoTextBox = new HistoricoTextBox { Name = "historicoTextBox", GeneroMasculino = true };
			Coloca(historicoTextBox, "Histórico:", 136, 80, null);
			Descricao(historicoTextBox, 136);
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(300, 200), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(380, 200), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(funcionarioTextBox, "Empregado"),
				Obrigatorio(dataTextBox, "Data"),
				Valida(dataTextBox, "Campo \"Data\" deve ser uma data válida.", () => dataTextBox.Data != DateTime.MinValue),
				Valida(horaFinalTextBox, "Campo \"Fim\" deve ser posterior ao início.", () => horaFinalTextBox.HoraValue.ToTimeSpan() > horaInicialTextBox.HoraValue.ToTimeSpan()),
				Obrigatorio(historicoTextBox, "Histórico"),
				OcorrenciaUnica() });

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
			Controls.Add(filtroPanel);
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
			// A null or empty label adds no Label, and Marca relies on this for its check boxes.
			if (!string.IsNullOrEmpty(rotulo))
				dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			// Fields sit at x 130 with their label at x 12, 3 pixels lower; a width of 0 keeps the
			// control's own width.
			controle.Location = new Point(130, y);
			if (largura > 0)
				controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// Each field is registered with the binder, but every caller here passes a null
			// property.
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

		/// <summary>An incident of the employee on the day whose period overlaps this one's is refused.</summary>
		private CustomValidator OcorrenciaUnica()
		{
			// The validator is tied to the Início box, so the overlap message shows against that
			// field.
			CustomValidator validador = new CustomValidator { ControlToValidate = horaInicialTextBox, ErrorMessage = "Já existe uma ocorrência do empregado neste dia e horário." };
			validador.CustomValidation += (s, e) =>
			{
				// A fresh incident carries the edited record's Id together with the form's values,
				// so the record being edited stays untouched until OK passes. Any non-null result
				// from Sobreposta refuses the entry.
				OcorrenciaPonto ocorrencia = new OcorrenciaPonto { Id = ((OcorrenciaPonto)Editor.Selecionados[0].Editado).Id };
				Preenche(ocorrencia);
				e.IsValid = Editor.OcorrenciaPontoBiz.Sobreposta(ocorrencia) == null;
			};
			return validador;
		}

		private static CustomValidator Valida(Control controle, string mensagem, Func<bool> valido)
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = controle, ErrorMessage = mensagem };
			// The predicate runs at validation time, so it reads the controls as they are then.
			validador.CustomValidation += (s, e) => e.IsValid = valido();
			return validador;
		}

		/// <summary>A label beside the box that shows the description of its record.</summary>
		private void Descricao(F4TextBox caixa, int y)
		{
			// The description label sits at x 220 on the box's row, and the box fills it through
			// DescricaoLabel.
			Label descricao = new Label { Location = new Point(220, y + 3), Size = new Size(300, 16) };
			caixa.DescricaoLabel = descricao;
			dataPanel.Controls.Add(descricao);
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
			// Only the first of e.Registros is filled from the fields.
			Preenche((OcorrenciaPonto)e.Registros[0].Editado);
		}

		private void Preenche(OcorrenciaPonto ocorrencia)
		{
			ocorrencia.IdFuncionario = funcionarioTextBox.IdFuncionario;
			ocorrencia.Data = dataTextBox.Data;
			ocorrencia.HoraInicial = horaInicialTextBox.HoraValue;
			ocorrencia.HoraFinal = horaFinalTextBox.HoraValue;
			ocorrencia.IdHistorico = historicoTextBox.IdHistorico;
		}

		/// <summary>A new incident is of the employee of the list's filter, when one is chosen.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			OcorrenciaPonto ocorrencia = (OcorrenciaPonto)e.Registros[0].Editado;
			// In inclusion, the new incident takes the employee held by Filtro, and the grid
			// selection is cleared so that no row appears as the one being edited.
			if (Editor.EmInclusao)
			{
				ocorrencia.IdFuncionario = Editor.Filtro.IdFuncionario;
				wkGrid.Selections.Clear();
			}
			funcionarioTextBox.IdFuncionario = ocorrencia.IdFuncionario;
			dataTextBox.Data = ocorrencia.Data;
			horaInicialTextBox.HoraValue = ocorrencia.HoraInicial;
			horaFinalTextBox.HoraValue = ocorrencia.HoraFinal;
			historicoTextBox.IdHistorico = ocorrencia.IdHistorico;
			// Focus moves to the first field only for a new incident, and a change keeps the
			// current focus.
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>Lists the incidents of the employee and period chosen (any, when left empty).</summary>
		private void listarButton_Click(object sender, EventArgs e)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			// Each click builds a new filter from the three boxes. The editor keeps it, and its
			// own handler of a company opening loads with it too.
			Editor.Filtro = new OcorrenciaPontoFiltro { IdFuncionario = filtroFuncionarioTextBox.IdFuncionario, DataInicial = filtroInicioTextBox.Data, DataFinal = filtroFimTextBox.Data };
			// Carrega fills the editor's list first, because Reload redraws the grid from that
			// list.
			Editor.Carrega();
			wkGrid.Reload();
			Editor.OnInclusao();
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
