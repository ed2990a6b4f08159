/*
 * A Windows Forms register of accounting values: the grid on top shows the editor's records, the
 * panel below edits one of them through a data binder, and menus, toolbar and status bar all route
 * through one command list. The editor is created first and wired to the grid and events after
 * InitializeComponent has built the controls. Showing a record passes through OnMostraRegistros to
 * the binder; OK validates, copies the fields back into the records through RecuperaRegistros, and
 * saves. Each time a company is initialized, the list is reloaded through the filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;

namespace FPVlrCon
{
	/// <summary>
	/// The window of the accounting values: the company's values in the list (filtered by Exibir >
	/// Filtro), the fields of the value being included or changed below it, and the standard
	/// commands of a register, laid out as DFCargo's.
	/// </summary>
	internal sealed class MainForm : RadarDataFormFiltro<ValorContabil>
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKGridColumn inativoGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private WKTextBox codigoTextBox;

		private WKTextBox descricaoTextBox;

		private CheckBox inativoCheckBox;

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
			// The editor must exist before WKInitializeForm, which hands it the status bar and
			// grid and subscribes to its events.
			base.Editor = new ValorContabilRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base Editor with the typed one; the cast yields null if the base holds another
		/// editor type.
		/// </summary>
		internal new ValorContabilRegistroEditor Editor
		{
			get { return base.Editor as ValorContabilRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			// Editor.Recupera in okButton_Click raises this, and the binder writes the controls'
			// values into the records before Grava runs.
			Editor.RecuperaRegistros += (s, e) => formDataBinder.Recupera(e.Registros);
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.LocalizarToolBarButton.Visible = false;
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
				// Unsubscribing here keeps a disposed form from still being called when another
				// company is initialized.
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
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 200, TabStop = false };
			inativoGridColumn = new WKGridColumn { Text = "Inativo", DefaultWidth = 60, HorizontalAlignment = GridHorizontalAlignment.Center };
			wkGrid.Columns.AddRange(new[] { new WKGridColumn { MappingName = "Codigo", Text = "Código", DefaultWidth = 60 },
				new WKGridColumn { MappingName = "Descricao", Text = "Descrição", DefaultWidth = 300 }, inativoGridColumn });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			codigoTextBox = new WKTextBox { Name = "codigoTextBox", MaxLength = 5 };
			Coloca(codigoTextBox, "Código:", 32, 60, "Codigo");
			descricaoTextBox = new WKTextBox { Name = "descricaoTextBox", MaxLength = 60 };
			Coloca(descricaoTextBox, "Descrição:", 58, 350, "Descricao");
			inativoCheckBox = new CheckBox { Name = "inativoCheckBox", Text = "Inativo", AutoSize = true };
			Coloca(inativoCheckBox, "", 84, 0, "Inativo");
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(320, 120), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(400, 120), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Descrição") });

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

		/// <summary>Puts a field with its label in the data panel, bound to the record's property.</summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// The check box passes an empty label because its own Text shows "Inativo".
			if (rotulo.Length > 0)
				dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(100, y);
			// A width of zero keeps the control's own size, as the auto-sized check box needs.
			if (largura > 0)
				controle.Width = largura;
			dataPanel.Controls.Add(controle);
			formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
			formDataBinder.SetBindProperty(controle, propriedade);
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another accounting value is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado." };
			validador.CustomValidation += (s, e) =>
			{
				ValorContabil outro = Editor.ValorContabilBiz.Existe(Conversao.ParaUshort(codigoTextBox.Text));
				// The record being edited may keep its own code: editing Id 7 with code 12,
				// Existe(12) returns Id 7 and passes, while a value with Id 9 and code 12 is
				// refused.
				e.IsValid = outro == null || outro.Id == ((ValorContabil)Editor.Selecionados[0].Editado).Id;
			};
			return validador;
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		/// <summary>An inactive value is shown as such, in grey.</summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ValorContabil valor = e.DataSource as ValorContabil;
			if (valor == null)
				return;
			// The Inativo column has no MappingName, so its text is filled here as "Sim" or "Não".
			if (e.Column == inativoGridColumn)
				e.Style.Text = valor.Inativo ? "Sim" : "Não";
			if (valor.Inativo)
				e.Style.TextColor = Color.Gray;
		}

		/// <summary>A new value gets the next code.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			if (Editor.EmInclusao)
			{
				((ValorContabil)e.Registros[0].Editado).Codigo = Editor.ValorContabilBiz.SugereNovoCodigo();
				// Clearing the selection keeps the new record from looking tied to a row of the
				// list.
				wkGrid.Selections.Clear();
			}
			formDataBinder.Mostra(e.Registros);
			// Focus moves only for a new record; a record shown from the grid leaves focus where
			// it was.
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
			// The submenu is rebuilt on each opening; the empty item added in InitializeComponent
			// only keeps it a submenu so Select fires.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		#region Filtro

		protected override string TituloFiltro
		{
			get { return "Filtro de Valores Contábeis"; }
		}

		public override Func<ValorContabil, IComparable> ChaveAlteracaoFiltro
		{
			// Id, not Codigo, is the key, so a changed code still finds the same row.
			get { return x => x.Id; }
		}

		public override void AdicionaCamposFiltro()
		{
			// Description matches by Like; the check box at 421 limits the list to inactive
			// values.
			filtroHelper.AdicionaCampo(x => x.Descricao).
				ParaFiltragem(TipoFiltro.Like).
				ComDescricao("Descrição: ").
				ComControl("vlrcon_desc").
				WKTextBox();
			filtroHelper.AdicionaCampo(x => x.Inativo).
				ComDescricao("Situação: ").
				ComControl("vlrcon_inat").
				CheckBox("Somente inativos");
		}

		#endregion
	}
}
