/*
 * Lists the open company's labour transfers in a grid and edits the selected or new one in the
 * panel beneath it. The constructor sets the editor before building controls, then
 * WKInitializeForm ties it to the status bar, grid and command list and subscribes to its events.
 * OnMostraRegistros fills the fields from the records the editor shows, and OnRecuperaRegistros
 * copies them back, including the terceiro and employee ids that have no binding. OK saves only
 * after validation, and every company load reapplies the current filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace AltaVia
{
	/// <summary>
	/// The window of the labour transfers: the company's transfers in the list (filtered by Exibir >
	/// Filtro), the fields of the transfer being included or changed below it (filial, terceiro,
	/// the employees ceded, the period), and the standard commands of a register, laid out as DFCargo's.
	/// </summary>
	internal sealed class MainForm : RadarDataFormFiltro<CessaoMaoObra>
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private CessaoMaoObraGrid wkGrid;

		private WKGridColumn filialGridColumn, terceiroGridColumn, inicialGridColumn, finalGridColumn, funcionariosGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private FilialTextBox filialTextBox;

		private TerceiroTextBox terceiroTextBox;

		private FuncionarioTextBoxSelecaoMultipla funcionariosTextBox;

		private DataTextBox inicialDataTextBox;

		private DataTextBox finalDataTextBox;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirFiltroMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is assigned before WKInitializeForm runs, because that method reaches it
			// through the cast Editor property and would fail on null.
			base.Editor = new CessaoMaoObraRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		internal new CessaoMaoObraRegistroEditor Editor
		{
			// The as cast gives null if base.Editor ever holds a different editor type.
			get { return base.Editor as CessaoMaoObraRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// Calls OnInclusao after every save, so a successful OK returns the panel to inclusion
			// instead of staying on the saved record.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			// The editor subscribed to this event in its own constructor, earlier, so its list is
			// refilled before this handler applies the filter.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>The list of the company just read, through the filter applied last.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			SetDataSourceFiltro();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				// components owns the command list and the main menu, so both are disposed here.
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
			wkGrid = new CessaoMaoObraGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 200, TabStop = false };
			wkGrid.Columns.AddRange(new[] {
				filialGridColumn = new WKGridColumn { Text = "Filial", DefaultWidth = 50 },
				terceiroGridColumn = new WKGridColumn { Text = "Terceiro", DefaultWidth = 220 },
				inicialGridColumn = new WKGridColumn { Text = "Início", DefaultWidth = 80 },
				finalGridColumn = new WKGridColumn { Text = "Término", DefaultWidth = 80 },
				funcionariosGridColumn = new WKGridColumn { Text = Funcionario.DescricaoTelaPluralUpper, DefaultWidth = 180 } });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			filialTextBox = new FilialTextBox { Name = "filialTextBox", DescricaoLabel = new Label { AutoSize = true, Location = new Point(190, 35) } };
			Coloca(filialTextBox, "Filial:", 32, 80, "IdFilial");
			terceiroTextBox = new TerceiroTextBox { Name = "terceiroTextBox", DescricaoLabel = new Label { AutoSize = true, Location = new Point(190, 61) },
				Filtro = new TerceiroFiltro { TipoTerceiro = TipoTerceiro.Tomador } };
			terceiroTextBox.BotaoEstendido.Visible = false;
			Coloca(terceiroTextBox, "Terceiro:", 58, 80, null);
			dataPanel.Controls.AddRange(new Control[] { filialTextBox.DescricaoLabel, terceiroTextBox.DescricaoLabel });
			funcionariosTextBox = new FuncionarioTextBoxSelecaoMultipla { Name = "funcionariosTextBox" };
			Coloca(funcionariosTextBox, Funcionario.DescricaoTelaPluralUpper + ":", 84, 350, null);
			inicialDataTextBox = new DataTextBox { Name = "inicialDataTextBox" };
			Coloca(inicialDataTextBox, "Início:", 110, 90, "DataInicial");
			finalDataTextBox = new DataTextBox { Name = "finalDataTextBox" };
			Coloca(finalDataTextBox, "Término:", 136, 90, "DataFinal");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(320, 170), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(400, 170), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			CustomValidator periodo = new CustomValidator { ControlToValidate = finalDataTextBox, ErrorMessage = "A data de término não pode ser anterior à de início." };
			periodo.CustomValidation += (s, e) => e.IsValid = finalDataTextBox.Data == DateTime.MinValue || finalDataTextBox.Data >= inicialDataTextBox.Data;
			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(filialTextBox, "Filial"),
				Obrigatorio(terceiroTextBox, "Terceiro"),
				Obrigatorio(inicialDataTextBox, "Início"),
				periodo });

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
					exibirFiltroMenuItem = Item("&Filtro...", radarCommandList.FiltroCommand, Shortcut.CtrlF),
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

		/// <summary>
		/// Puts a field with its label in the data panel, bound to the record's property (terceiro
		/// and employees, whose boxes show codes but the record keeps ids, are moved by hand).
		/// </summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// The label sits at x 12 and 3 pixels below the field, and every field starts at x
			// 100.
			dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(100, y);
			controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// Fields given no property are only placed, not bound, and their values are moved by
			// OnMostraRegistros and OnRecuperaRegistros.
			if (propriedade == null)
				return;
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
			// The same ByDays format is set on every bound field.
			formDataBinder.SetBindFormat(controle, DataBindFormat.ByDays);
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			CessaoMaoObra cessao = e.DataSource as CessaoMaoObra;
			if (cessao == null)
				return;
			if (e.Column == filialGridColumn)
				e.Style.Text = cessao.IdFilial.ToString();
			else if (e.Column == terceiroGridColumn)
			{
				// The terceiro is read each time the cell is styled, and an id with no terceiro
				// leaves the cell empty.
				Terceiro terceiro = new TerceiroBiz().Le(cessao.IdTerceiro);
				e.Style.Text = terceiro == null ? string.Empty : terceiro.Nome;
			}
			else if (e.Column == inicialGridColumn)
				e.Style.Text = Data(cessao.DataInicial);
			else if (e.Column == finalGridColumn)
				e.Style.Text = Data(cessao.DataFinal);
			else if (e.Column == funcionariosGridColumn)
				e.Style.Text = string.Join(", ", Funcionarios(cessao).Select(f => f.Nome).ToArray());
		}

		private static string Data(DateTime data)
		{
			// DateTime.MinValue means no date, so a transfer with no end shows a blank Término.
			return data == DateTime.MinValue ? string.Empty : data.ToShortDateString();
		}

		private static IEnumerable<FuncionarioSimplificado> Funcionarios(CessaoMaoObra cessao)
		{
			// Loads the company's whole simplified employee list and keeps those whose ids the
			// transfer holds, so names follow that list's order, not the order of IdsFuncionarios.
			return new FuncionarioBiz(RadarInstance.EmpresaAtual).BuscaSimplificado().Where(f => cessao.IdsFuncionarios.Contains(f.Id));
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			if (Editor.EmInclusao)
				wkGrid.Selections.Clear();
			formDataBinder.Mostra(e.Registros);
			// A new transfer has no filial yet: the box stays empty instead of showing 0.
			if (filialTextBox.Text == "0")
				filialTextBox.FilialSelecionada = null;
			// With zero or several records shown, the terceiro box is set to id 0 and the employee
			// box to null.
			CessaoMaoObra cessao = e.Registros.Count == 1 ? (CessaoMaoObra)e.Registros[0].Editado : null;
			terceiroTextBox.IdTerceiro = cessao == null ? 0 : cessao.IdTerceiro;
			terceiroTextBox.UpdateLabelText();
			funcionariosTextBox.ItensSelecionados = cessao == null ? null : Funcionarios(cessao).ToList();
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Bound fields are recovered first, then the terceiro and employees are written to
			// every record, so several records get the same values.
			formDataBinder.Recupera(e.Registros);
			foreach (Registro registro in e.Registros)
			{
				CessaoMaoObra cessao = (CessaoMaoObra)registro.Editado;
				cessao.IdTerceiro = terceiroTextBox.IdTerceiro;
				cessao.IdsFuncionarios = funcionariosTextBox.ItensSelecionados.Select(f => f.Id).ToList();
			}
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera must come before Grava, or the saved record would lack the panel's
					// values.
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
			// The submenu is rebuilt on each opening, so it reflects the grid's current columns.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		#region Filtro

		protected override string TituloFiltro
		{
			get { return "Filtro de Cessões de Mão-de-Obra"; }
		}

		public override Func<CessaoMaoObra, IComparable> ChaveAlteracaoFiltro
		{
			get { return x => x.Id; }
		}

		/// <summary>Filial, terceiro and the period: "De" keeps the transfers not ended before it, "Até" those begun by it.</summary>
		public override void AdicionaCamposFiltro()
		{
			// The filial id is compared as text.
			filtroHelper.AdicionaCampo(x => x.IdFilial.ToString()).
				ComDescricao("Filial: ").
				ComControl("cessao_filial").
				F4TextBox<FilialTextBox>();
			filtroHelper.AdicionaCampo(x => x.IdTerceiro).
				ComDescricao("Terceiro: ").
				ComControl("cessao_terceiro").
				F4TextBox<TerceiroTextBox>();
			// Uses only the first value entered: with De 01/03, a transfer ending 28/02 is
			// dropped, while one ending 01/03 or with no end date is kept.
			filtroHelper.AdicionaCampo(x => x.DataFinal).
				FiltroCustom((s, a) => a.ListaFiltrada.Where(x => x.DataFinal == DateTime.MinValue || x.DataFinal >= (DateTime)a.CampoFiltro.Valores.First())).
				ComDescricao("De: ").
				ComControl("cessao_de").
				DataTextBox();
			// With Até 31/03, a transfer begun 01/04 is dropped and one begun 31/03 is kept.
			filtroHelper.AdicionaCampo(x => x.DataInicial).
				FiltroCustom((s, a) => a.ListaFiltrada.Where(x => x.DataInicial <= (DateTime)a.CampoFiltro.Valores.First())).
				ComDescricao("Até: ").
				ComControl("cessao_ate").
				DataTextBox();
		}

		#endregion
	}
}
