/*
 * Edits the fields of one CNAB layout that a CNABRegistroEditor holds in LeiauteCNABEdicao, the
 * state that every handler here shares. When the editor shows records, the binder fills the
 * controls and the combo shows their common segment. OK validates and recovers the values, which
 * attaches the typed segment, then writes the fields into the layout and saves. After a save the
 * fields are numbered, the list reloads and a new inclusion starts. Opening or closing a company
 * redraws the layout's name, segments and list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.CNAB;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFCNAB
{
	/// <summary>
	/// The window of the CNAB layouts: the fields of the layout being edited in the list, the field
	/// chosen below it, and Arquivo > Novo, Abrir... and Salvar... for the layout (CNABRegistroEditor).
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKGridColumn segmentoGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private Label leiauteLabel;

		private ComboBox segmentoComboBox;

		private WKTextBox conteudoTextBox;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private Command novoCommand, abrirCommand, salvarCommand;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoNovoMenuItem, arquivoAbrirMenuItem, arquivoSalvarMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// Must be set before WKInitializeForm runs, because that method subscribes to the
			// editor's events and would otherwise dereference null.
			base.Editor = new CNABRegistroEditor();
			InitializeComponent();
			// Runs after InitializeComponent because it uses the grid, status bar and toolbar
			// created there.
			WKInitializeForm();
		}

		/// <summary>
		/// The arguments of the program. No part starts DFCNAB.exe, so none has a meaning yet: the
		/// form only keeps them.
		/// </summary>
		public MainForm(string[] args)
			: this()
		{
			Argumentos = args;
		}

		internal string[] Argumentos { get; private set; }

		internal new CNABRegistroEditor Editor
		{
			// The cast gives null if base.Editor is ever replaced by another editor type.
			get { return base.Editor as CNABRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			Editor.ExcluiRegistros += OnExcluiRegistros;
			// Before the grid's own handler, so that the list it reloads shows the fields numbered.
			Editor.RegistrosGravados += OnRegistrosGravados;
			wkGrid.Editor = Editor;
			wkGrid.LoadCellStyle += OnLoadCellStyle;
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			// These handlers are removed again in Dispose, so the two places must change together.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>The editor has started an empty layout for the company.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			MostraLeiaute();
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			// An empty layout has no name or segments, so the window shows "Leiaute: (novo)", an
			// empty combo and an empty list.
			Editor.CarregaLeiauteTela(new LeiauteCNAB());
			MostraLeiaute();
		}

		/// <summary>The layout's name, its segments to choose from and its fields in the list.</summary>
		private void MostraLeiaute()
		{
			LeiauteCNAB leiaute = Editor.LeiauteCNABEdicao;
			leiauteLabel.Text = "Leiaute: " + (String.IsNullOrEmpty(leiaute.Nome) ? "(novo)" : leiaute.Nome);
			segmentoComboBox.Items.Clear();
			// The combo holds only description texts; OnRecuperaRegistros maps the chosen text
			// back to a segment.
			segmentoComboBox.Items.AddRange(leiaute.BuscaTodosSegmentos().Select(s => (object)s.Descricao).ToArray());
			wkGrid.Reload();
		}

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// The column is mapped to IdSegmento, so without this the cell would show the number;
			// an id the layout lacks shows an empty cell.
			if (e.Column == segmentoGridColumn)
			{
				SegmentoCNAB segmento = Editor.LeiauteCNABEdicao.GetSegmento(((CampoCNAB)e.DataSource).IdSegmento);
				e.Style.Text = segmento == null ? string.Empty : segmento.Descricao;
			}
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Mostra(e.Registros);
			// Example: segments 2, 2 and 5 give the distinct set {2, 5}, so the combo is left
			// empty; all 2 shows segment 2's description.
			int[] segmentos = e.Registros.Select(r => ((CampoCNAB)r.Editado).IdSegmento).Distinct().ToArray();
			SegmentoCNAB segmento = segmentos.Length == 1 ? Editor.LeiauteCNABEdicao.GetSegmento(segmentos[0]) : null;
			segmentoComboBox.Text = segmento == null ? string.Empty : segmento.Descricao;
			if (Editor.EmInclusao)
			{
				// A new field belongs to no grid row, so the selection is dropped and focus moves
				// to the first data control.
				wkGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
			}
		}

		/// <summary>A segment typed that the layout lacks joins it.</summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			// Every recovered field takes the Id of the segment returned for the trimmed combo
			// text.
			SegmentoCNAB segmento = Editor.LeiauteCNABEdicao.AdicionaSegmento(segmentoComboBox.Text.Trim());
			foreach (Registro registro in e.Registros)
				((CampoCNAB)registro.Editado).IdSegmento = segmento.Id;
		}

		/// <summary>Excluir takes the fields out of the layout being edited; the layout is stored by OK or Salvar...</summary>
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			IList lista = (IList)Editor.DataSource;
			foreach (Registro registro in e.Registros)
			{
				Editor.LeiauteCNABEdicao.RemoveCampo((CampoCNAB)registro.Inicial);
				// Inicial is the instance held in the list, so it is the one removed, not the
				// edited copy.
				lista.Remove(registro.Inicial);
			}
		}

		/// <summary>
		/// The editor has listed the new fields while still unnumbered (Id 0); they get the numbers
		/// that the stored copy gave them, and a new field is shown.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Numbering comes first so the reload shows the new Ids; OnInclusao last leaves the
			// form ready for the next field.
			Editor.LeiauteCNABEdicao.NumeraCampos();
			MostraLeiaute();
			Editor.OnInclusao();
		}

		/// <summary>The fields shown join the layout being edited, which the editor then saves.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Raises RecuperaRegistros, so each field has its content and segment Id
					// before GravaCampo copies it into the layout.
					Editor.Recupera();
					foreach (Registro registro in Editor.Selecionados)
						Editor.LeiauteCNABEdicao.GravaCampo((CampoCNAB)registro.Editado);
					// Grava raises RegistrosGravados, which numbers the fields and reloads the
					// list.
					Editor.Grava();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Cancelar has CausesValidation off, so it can start a new inclusion even while the
		/// required fields are empty.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 200, TabStop = false };
			segmentoGridColumn = Coluna("IdSegmento", "Segmento", 160);
			wkGrid.Columns.AddRange(new[] { Coluna("Id", "Id", 50), segmentoGridColumn, Coluna("ConteudoCampoCNAB.Descricao", "Conteúdo", 280) });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(200, 16) };
			leiauteLabel = new Label { Name = "leiauteLabel", Location = new Point(220, 8), Size = new Size(300, 16) };
			segmentoComboBox = new ComboBox { Name = "segmentoComboBox", Location = new Point(100, 32), Width = 200 };
			conteudoTextBox = new WKTextBox { Name = "conteudoTextBox", Location = new Point(100, 58), Width = 300, MaxLength = 60 };
			formDataBinder.SetBindActions(conteudoTextBox, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(conteudoTextBox, "ConteudoCampoCNAB.Descricao");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(244, 96), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(325, 96), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Editor.OnInclusao();
			dataPanel.Controls.AddRange(new Control[] {
				acaoLabel, leiauteLabel,
				new Label { Text = "Segmento:", AutoSize = true, Location = new Point(12, 35) }, segmentoComboBox,
				new Label { Text = "Conteúdo:", AutoSize = true, Location = new Point(12, 61) }, conteudoTextBox,
				okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = segmentoComboBox, ErrorMessage = "Campo \"Segmento\" deve ser informado." },
				new RequiredFieldValidator { ControlToValidate = conteudoTextBox, ErrorMessage = "Campo \"Conteúdo\" deve ser informado." } });

			novoCommand = Comando("Inicia um novo leiaute", (s, e) => { Editor.NovoLeiaute(); MostraLeiaute(); });
			abrirCommand = Comando("Abre um leiaute gravado", (s, e) => { Editor.AbrirLeiaute(); MostraLeiaute(); });
			salvarCommand = Comando("Grava o leiaute com um nome", (s, e) => { Editor.SalvarLeiaute(); MostraLeiaute(); });
			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoNovoMenuItem = Item("&Novo", novoCommand, Shortcut.CtrlN),
					arquivoAbrirMenuItem = Item("A&brir...", abrirCommand, Shortcut.CtrlO),
					arquivoSalvarMenuItem = Item("&Salvar...", salvarCommand, Shortcut.CtrlS),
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
					exibirBarraStatusMenuItem = Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand)),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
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
			// MappingName is a property path, e.g. "ConteudoCampoCNAB.Descricao" reads Descricao
			// of the field's content.
			return new WKGridColumn { MappingName = propriedade, Text = texto, DefaultWidth = largura };
		}

		/// <summary>A command of the layout, available with a company open.</summary>
		private Command Comando(string descricao, EventHandler executa)
		{
			// The command is created in components and is disposed with them.
			Command comando = new Command(components) { Description = descricao };
			comando.CommandExecute += executa;
			// Novo, Abrir... and Salvar... stay disabled while no company is open.
			comando.CommandUpdate += (s, e) => e.Enabled = RadarInstance.TemEmpresaAberta;
			return comando;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			// The item has no Click handler of its own; it is tied to the command through the
			// command list.
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
