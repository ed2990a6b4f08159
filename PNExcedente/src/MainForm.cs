/*
 * A Windows Forms window that lists the company's overtime rules in a grid and edits the selected
 * or new rule in the data panel below it. Through events, the editor hands its records to the
 * form. The form binder shows them and later copies the typed values back into them. The intervals
 * grid is bound to the edited rule's own interval list, so the interval editor's add and remove
 * actions change that list directly. OK validates the fields, copies them back, checks a changed
 * rule, saves, and then the editor returns to inclusion. Import and export open modal dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace PNExcedente
{
	/// <summary>
	/// The window of the differentiated overtime rules: the company's rules in the list, below it the
	/// type, the validity and the intervals (added and removed in their grid) of the rule being
	/// included or changed, and the standard commands of a register, laid out as DFCargo's, with
	/// Importar and Exportar.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKGridColumn tipoGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private BaseEnumNomeComboBox tipoExcedenteComboBox;

		private WKTextBox inicioVigenciaTextBox;

		private WKTextBox terminoVigenciaTextBox;

		private WKGrid intervalosGrid;

		private WKGridColumn horaInicioGridColumn;

		private WKGridColumn horaFimGridColumn;

		private WKTextBox horaInicioTextBox;

		private WKTextBox horaFimTextBox;

		private Button adicionarIntervaloButton;

		private Button removerIntervaloButton;

		private ItensEditor intervalosItensEditor;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImportarMenuItem, arquivoExportarMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is assigned before the controls are built, so the property below already
			// returns it when WKInitializeForm wires grid and events to it.
			base.Editor = new ExcedenteRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new ExcedenteRegistroEditor Editor
		{
			get { return base.Editor as ExcedenteRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			// Copies the values typed in the bound controls back into the records the editor asks
			// for.
			Editor.RecuperaRegistros += (s, e) => formDataBinder.Recupera(e.Registros);
			// After a save the window returns to inclusion, ready for the next rule.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			// Locate and filter stay hidden on the toolbar of this window.
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns the command list, the menu and each command built in Comando, so
			// disposing it releases them too.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Coloca stacks the fields 26 pixels apart, with labels at x 12 and controls at x 100.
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
			tipoGridColumn = new WKGridColumn { Text = "Tipo", DefaultWidth = 100 };
			wkGrid.Columns.AddRange(new[] { new WKGridColumn { MappingName = "Id", Text = "Código", DefaultWidth = 60 }, tipoGridColumn,
				new WKGridColumn { MappingName = "InicioVigencia", Text = "Início da vigência", DefaultWidth = 120 },
				new WKGridColumn { MappingName = "TerminoVigencia", Text = "Término da vigência", DefaultWidth = 120 } });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			tipoExcedenteComboBox = new BaseEnumNomeComboBox { Name = "tipoExcedenteComboBox", EnumType = typeof(TipoExcedente) };
			Coloca(tipoExcedenteComboBox, "Tipo:", 32, 120, "TipoExcedente");
			inicioVigenciaTextBox = new WKTextBox { Name = "inicioVigenciaTextBox", MaxLength = 7 };
			Coloca(inicioVigenciaTextBox, "Vigência de:", 58, 60, "InicioVigencia");
			terminoVigenciaTextBox = new WKTextBox { Name = "terminoVigenciaTextBox", MaxLength = 7 };
			Coloca(terminoVigenciaTextBox, "até:", 84, 60, "TerminoVigencia");

			horaInicioGridColumn = new WKGridColumn { Text = "Início", DefaultWidth = 80 };
			horaFimGridColumn = new WKGridColumn { Text = "Fim", DefaultWidth = 80 };
			intervalosGrid = new WKGrid { Name = "intervalosGrid", Location = new Point(260, 32), Size = new Size(200, 100), TabStop = false };
			intervalosGrid.Columns.AddRange(new[] { horaInicioGridColumn, horaFimGridColumn });
			intervalosGrid.LoadCellStyle += intervalosGrid_LoadCellStyle;
			horaInicioTextBox = new WKTextBox { Name = "horaInicioTextBox", MaxLength = 5, Location = new Point(300, 140), Width = 50 };
			horaFimTextBox = new WKTextBox { Name = "horaFimTextBox", MaxLength = 5, Location = new Point(400, 140), Width = 50 };
			adicionarIntervaloButton = new Button { Name = "adicionarIntervaloButton", Text = "Adicionar", Location = new Point(470, 60), Size = new Size(75, 23) };
			removerIntervaloButton = new Button { Name = "removerIntervaloButton", Text = "&Remover", Location = new Point(470, 88), Size = new Size(75, 23) };
			dataPanel.Controls.AddRange(new Control[] { new Label { Text = "Intervalos:", AutoSize = true, Location = new Point(260, 12) }, intervalosGrid,
				new Label { Text = "Início:", AutoSize = true, Location = new Point(260, 143) }, horaInicioTextBox,
				new Label { Text = "Fim:", AutoSize = true, Location = new Point(365, 143) }, horaFimTextBox, adicionarIntervaloButton, removerIntervaloButton });
			intervalosItensEditor = new ItensEditor(typeof(IntervaloRegra))
			{
				Grid = intervalosGrid,
				AdicionarButton = adicionarIntervaloButton,
				RemoverButton = removerIntervaloButton
			};
			intervalosItensEditor.Acao += intervalosItensEditor_Acao;

			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(390, 180), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(470, 180), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(inicioVigenciaTextBox, "Vigência de"), MesAnoValido(inicioVigenciaTextBox),
				Obrigatorio(terminoVigenciaTextBox, "Vigência até"), MesAnoValido(terminoVigenciaTextBox) });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				new MenuItem("&Arquivo", new[] {
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoImportarMenuItem = Item("I&mportar...", Comando("Importar horas extras diferenciadas", Importa)),
					arquivoExportarMenuItem = Item("E&xportar...", Comando("Exportar horas extras diferenciadas", Exporta)),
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
			Name = "MainForm";
		}

		#endregion

		/// <summary>Puts a field with its label in the data panel, bound to the record's property.</summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// The label sits 3 pixels lower so its text lines up with the text inside the control.
			dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(100, y);
			controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// Ties the control to the named record property, which the binder's Mostra fills and
			// Recupera reads back.
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A month of the validity is typed as "MM/yyyy".</summary>
		private static CustomValidator MesAnoValido(WKTextBox caixa)
		{
			// MM/AAAA is seven characters, which matches the MaxLength of both validity boxes.
			CustomValidator validador = new CustomValidator { ControlToValidate = caixa, ErrorMessage = "Informe o mês no formato MM/AAAA." };
			validador.CustomValidation += (s, e) =>
			{
				MesAno mes;
				e.IsValid = MesAno.TryParse(caixa.Text, out mes);
			};
			return validador;
		}

		private Command Comando(string descricao, Action acao)
		{
			Command comando = new Command(components) { Description = descricao, ToolTipText = descricao };
			comando.CommandExecute += (s, e) => acao();
			// Its enabled state comes from the shared RadarCommandList update handler.
			comando.CommandUpdate += RadarCommandList.TemEmpresaAbertaCommandUpdate;
			return comando;
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private static string Hora(TimeSpan hora)
		{
			// TimeSpan.MaxValue marks an open end; without this test it would format as "02:48",
			// its hours-of-day part.
			return hora == TimeSpan.MaxValue ? "Em aberto" : hora.ToString(@"hh\:mm");
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Excedente excedente = e.DataSource as Excedente;
			// The type column has no MappingName, so its text is filled here from the enum's
			// description.
			if (excedente != null && e.Column == tipoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(excedente.TipoExcedente);
		}

		/// <summary>An interval with no end shows "Em aberto".</summary>
		private void intervalosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			IntervaloRegra intervalo = e.DataSource as IntervaloRegra;
			if (intervalo == null)
				return;
			if (e.Column == horaInicioGridColumn)
				e.Style.Text = Hora(intervalo.HoraInicio);
			else if (e.Column == horaFimGridColumn)
				e.Style.Text = Hora(intervalo.HoraFim);
		}

		private Excedente ExcedenteEditado
		{
			// Casts the first selected entry's edited object, so it needs the editor to hold at
			// least one selection.
			get { return (Excedente)Editor.Selecionados[0].Editado; }
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// In inclusion the list's highlight is cleared, so no stored rule appears selected
			// while a new one is typed.
			if (Editor.EmInclusao)
				wkGrid.Selections.Clear();
			formDataBinder.Mostra(e.Registros);
			// The grid gets the record's list itself, so the adds and removes in
			// intervalosItensEditor_Acao change the rule being edited.
			intervalosGrid.DataSource = ExcedenteEditado.IntervalosRegra;
			intervalosGrid.Reload();
			intervalosItensEditor.OnInclusao();
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// The hours typed make the interval added; an empty end leaves it open. Remover takes the
		/// chosen one out.
		/// </summary>
		private void intervalosItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editar:
					IntervaloRegra mostrado = (IntervaloRegra)e.ObjetoEmEdicao;
					// In inclusion the boxes start empty; otherwise they show the chosen interval.
					horaInicioTextBox.Text = e.EmInclusao ? "" : Hora(mostrado.HoraInicio);
					// An open end is shown as an empty box, so parsing it again in LimparEdicao
					// gives back TimeSpan.MaxValue.
					horaFimTextBox.Text = e.EmInclusao || mostrado.EmAberto ? "" : Hora(mostrado.HoraFim);
					return;
				case TipoAcaoItensEditor.LimparEdicao:
					// fim starts at MaxValue, so an empty end box leaves the interval open; for
					// example, "08:00" with an empty end yields 08:00 to MaxValue.
					TimeSpan inicio, fim = TimeSpan.MaxValue;
					// The start must parse; the end is checked only when something other than
					// blanks was typed.
					if (!TimeSpan.TryParse(horaInicioTextBox.Text, out inicio) || (horaFimTextBox.Text.Trim().Length > 0 && !TimeSpan.TryParse(horaFimTextBox.Text, out fim)))
					{
						MessageBox("Informe as horas no formato HH:MM.");
						// A null object here makes the Incluir case below return without adding
						// anything.
						e.ObjetoEmEdicao = null;
						return;
					}
					e.ObjetoEmEdicao = new IntervaloRegra { HoraInicio = inicio, HoraFim = fim };
					return;
				case TipoAcaoItensEditor.Incluir:
					if (e.ObjetoEmEdicao == null)
						return;
					ExcedenteEditado.IntervalosRegra.Add((IntervaloRegra)e.ObjetoEmEdicao);
					break;
				case TipoAcaoItensEditor.Remover:
					// ItemIndex addresses the list directly, because the grid shows that same list
					// in its own order.
					ExcedenteEditado.IntervalosRegra.RemoveAt(e.ItemIndex);
					break;
				default:
					return;
			}
			// After an add or remove the grid reloads from the list, and the interval editor goes
			// back to inclusion.
			intervalosGrid.Reload();
			intervalosItensEditor.OnInclusao();
		}

		/// <summary>
		/// Saves when every validator passes and, for a stored rule, when no stored apuração has used
		/// it (ConsisteAlteracao) or the change leaves its type and intervals as they were.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (!formValidator.IsValid)
				return;
			// Values are copied into the record before ConsisteAlteracao, so the check sees what
			// was typed.
			Editor.Recupera();
			if (!Editor.EmInclusao && !Editor.ConsisteAlteracao(false))
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Grava();
			}
			finally
			{
				// The cursor is restored in finally, so it returns to normal even when Grava
				// throws.
				Cursor = Cursors.Default;
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt on each selection from the grid's current columns; the empty
			// placeholder item given to it at build time lets it open as a submenu.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void Importa()
		{
			RadarImportacaoForm form = new RadarImportacaoForm
			{
				Modulo = Modulo.Excedente,
				Funcao = "ExcedenteImp",
				ImportacaoType = typeof(ExcedenteImportacao),
				Controle = this,
				Text = "Importação de Horas Extras Diferenciadas"
			};
			// The dialog is modal and owned by the form that contains this control.
			form.ShowDialog(FindForm());
			// The application is refreshed only when the import actually brought in records.
			if (form.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}

		private void Exporta()
		{
			RadarExportacaoForm form = new RadarExportacaoForm
			{
				Modulo = Modulo.Excedente,
				Funcao = "ExcedenteExp",
				ExportacaoType = typeof(ExcedenteExportacao),
				Controle = this,
				Text = "Exportação de Horas Extras Diferenciadas"
			};
			form.ShowDialog(FindForm());
		}
	}
}
