/*
 * Maintains the training and development (T&D) records of the open company: a grid lists them and
 * the panel below it edits one record at a time. The TreinamentoRegistroEditor drives the cycle.
 * Its MostraRegistros event fills the controls through formDataBinder, OK copies them back and
 * saves, and its saved and deleted events update the grid rows through filtroHelper. After a save,
 * and whenever a company is initialised, the editor goes back to inclusion, so the panel is ready
 * for a new record. Two text boxes share the Codigo property, and which of them stays bound
 * decides where the saved code comes from.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows;
using WK.Windows.Filtro.Objetos;

namespace FPTreinamento
{
	/// <summary>
	/// The base class supplies Editor, filtroHelper and the filter and focus helpers that this form
	/// overrides or calls.
	/// </summary>
	public class MainForm : TreinamentoMainForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem menuItem1;
		private MenuItem importarMenuItem;
		private MenuItem exportarMenuItem;
		/// <summary>
		/// Both commands are added to radarCommandList in InitializeComponent and bound to the
		/// Import and Export menu items there.
		/// </summary>
		private Command importacaoCommand;
		private Command exportacaoCommand;
		private MenuItem filtrarMenuItem;
		private WK.Windows.Forms.WKGrid treinamentosGrid;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn treinamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn objetivoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoTreinamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn conteudoProgGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoPeriodoGridColumn;
		private WK.Windows.Forms.WKGridColumn cargaHorariaGridColumn;
		/// <summary>
		/// Links each edit control to a Treinamento property by name. Mostra fills the controls
		/// from a record and Recupera reads them back into one.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private IContainer components;
		private WK.Windows.Forms.WKButton okButton;
		private WK.Windows.Forms.WKButton cancelarButton;
		/// <summary>
		/// Only the code and T&amp;D boxes are required. OKButton_Click saves nothing while either
		/// of them is empty.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator treinamentoRequiredFieldValidator;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		private WK.Windows.Forms.WKPanel wkPanel;
		private WK.Windows.Forms.HoraTextBox cargaHorariaTextBox;
		private ELDETEC.Radar.Folha.Windows.TipoPeriodicidadeComboBox tipoPeriodicidadeComboBox;
		private ELDETEC.Radar.Folha.Windows.TipoTreinamentoComboBox tipoTreinamentoComboBox;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private Label codigoLabel;
		private Label horasLabel;
		private Label cargaHorariaLabel;
		private Label periodiciadadeLabel;
		private Label conteudoProgLabel;
		private Label tipoLabel;
		private Label objetivoLabel;
		private Label treinamentoLabel;
		private WK.Windows.Forms.WKToolTipLabel tipoToolTipLabel;
		private ELDETEC.Radar.Folha.Windows.TreinamentoTextBox treinamentoTextBox;
		private Label acaoLabel;
		private Label novoCodigoLabel;
		private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
		private Label descricaoLabel;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private WK.Windows.Forms.WKTextBox conteudoProgTextBox;
		private WK.Windows.Forms.WKTextBox objetivoTextBox;
		private ELDETEC.Radar.Folha.Windows.TipoModalidadeTreinamentoComboBox tipoModalidadeTreinamentoComboBox;
		private Label modalidadeLabel;
		private CheckBox obrigatorioCheckBox;
		private WK.Windows.Forms.WKGridColumn tipoModalidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn obrigatorioGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;

		/// <summary>
		/// Backing field for the lazily created editor below. Only that property assigns it.
		/// </summary>
		private TreinamentoRegistroEditor registroEditor;
		private TreinamentoRegistroEditor TreinamentoRegistroEditor {
			get {
				// The editor is created on first use. The constructor's WKInitializeForm reaches
				// it first and assigns it to base.Editor.
				return registroEditor ?? (registroEditor = new TreinamentoRegistroEditor());
			}
		}

		/// <summary>
		/// The OK button is enabled only when this returns true, and the check is repeated each
		/// time a record is shown.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagto, TipoPermissaoFolha.AcessoTreinamento));
		}

		/// <summary>
		/// InitializeComponent must run before WKInitializeForm, because the editor wiring uses the
		/// grid, status bar and menu items that it creates. OnInclusao runs last, so the first
		/// record shown finds every handler already subscribed.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			this.WKInitializeForm();

			// Adiciona um separador na barra de ferramentas para veridicar melhor os botões.
			ToolBarButton separador = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
			// The separator goes at toolbar index 15. This depends on how many buttons
			// RadarToolBar adds before it, so changing those buttons shifts where the separator
			// lands.
			this.radarToolBar.Buttons.Insert(15, separador);

			// Seleciona a inclusao
			this.TreinamentoRegistroEditor.OnInclusao();

            // Automatic makes the grid show its vertical scroll bar only when the rows do not fit
            // in its height.
            this.treinamentosGrid.GridControl.VScrollBehavior = Syncfusion.Windows.Forms.Grid.GridScrollbarMode.Automatic;
		}

		/// <summary>
		/// The 'as' cast yields null when the current company's personalisation is not the payroll
		/// type.
		/// </summary>
		private RadarPersonalizacaoFolhaInfo RadarPersonalizacaoBaseInfo
		{
			get {
				return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual) as RadarPersonalizacaoFolhaInfo;
			}
		}

		public override bool PossuiPermissao()
		{
			// Both operands check the same permission, so this currently matches
			// PodeIncluirRegistros alone.
			return PodeIncluirRegistros() ||
				   RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
												  new PermissaoAcesso(Modulo.FolhaPagto, TipoPermissaoFolha.AcessoTreinamento));
		}

		/// <summary>
		/// base.Editor is set first, so every later use of this.Editor in this method reads the
		/// same TreinamentoRegistroEditor instance.
		/// </summary>
		private void WKInitializeForm()
		{
			// Inicializa propriedades
			base.Editor = this.TreinamentoRegistroEditor;

			this.TreinamentoRegistroEditor.StatusBar = this.radarStatusBar;
			// This has to follow the base.Editor assignment above. Read earlier, this.Editor would
			// return whatever the base held before.
			this.treinamentosGrid.Editor = this.Editor;

			// Associa comandos aos itens de menu e toobar.
			this.Editor.MostraRegistros += OnMostraRegistros;
			// The retrieval and save events are handled here. OnRecuperaRegistros copies the
			// controls into the record, and OnRegistrosGravado refreshes the saved row and resets
			// the form.
			this.Editor.RecuperaRegistros += OnRecuperaRegistros;
			this.Editor.RegistrosGravados += OnRegistrosGravado;
			this.Editor.RegistrosExcluidos += OnRegistrosExcluidos;

			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);

			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);

			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);

			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
		
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);

			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);

			this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);
			// The Exit menu item also has a Click handler, OnSair, which is attached in
			// InitializeComponent.
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);

			// Diversos
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// These buttons are hidden only on the toolbar. The print menu item is hidden
			// separately in InitializeComponent.
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;

			// Comandos
			this.radarCommandList.Grid = this.treinamentosGrid;
			// The handler is static-event subscribed and is removed in Dispose. Otherwise
			// RadarInstance would keep this form alive and call it after it closes.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Only disposing runs the unsubscription. A finalizer call skips it, as well as the
		/// components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Besides layout, this binds each edit control to its Treinamento property and wires the
		/// handlers for OK, Cancel, the code box Leave event and the T&amp;D box change. The grid
		/// columns map to Treinamento properties, except the T&amp;D code column, which is filled
		/// in treinamentoGrid_LoadCellStyle.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.importarMenuItem = new System.Windows.Forms.MenuItem();
			this.exportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.treinamentosGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.treinamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoTreinamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoModalidadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoPeriodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.objetivoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.conteudoProgGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargaHorariaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.obrigatorioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.okButton = new WK.Windows.Forms.WKButton();
			this.cancelarButton = new WK.Windows.Forms.WKButton();
			this.wkSplitter = new WK.Windows.Forms.WKSplitter();
			this.cargaHorariaTextBox = new WK.Windows.Forms.HoraTextBox();
			this.tipoPeriodicidadeComboBox = new ELDETEC.Radar.Folha.Windows.TipoPeriodicidadeComboBox();
			this.tipoTreinamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoTreinamentoComboBox();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.horasLabel = new System.Windows.Forms.Label();
			this.cargaHorariaLabel = new System.Windows.Forms.Label();
			this.periodiciadadeLabel = new System.Windows.Forms.Label();
			this.conteudoProgLabel = new System.Windows.Forms.Label();
			this.tipoLabel = new System.Windows.Forms.Label();
			this.objetivoLabel = new System.Windows.Forms.Label();
			this.treinamentoLabel = new System.Windows.Forms.Label();
			this.treinamentoTextBox = new ELDETEC.Radar.Folha.Windows.TreinamentoTextBox();
			this.tipoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.acaoLabel = new System.Windows.Forms.Label();
			this.novoCodigoLabel = new System.Windows.Forms.Label();
			this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.objetivoTextBox = new WK.Windows.Forms.WKTextBox();
			this.conteudoProgTextBox = new WK.Windows.Forms.WKTextBox();
			this.tipoModalidadeTreinamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoModalidadeTreinamentoComboBox();
			this.modalidadeLabel = new System.Windows.Forms.Label();
			this.obrigatorioCheckBox = new System.Windows.Forms.CheckBox();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.treinamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.wkPanel = new WK.Windows.Forms.WKPanel();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treinamentosGrid)).BeginInit();
			this.wkPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(784, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "Importar Treinamentos e Desenvolvimentos";
			this.importacaoCommand.ToolTipText = "Importar Treinamento e Desenvolvimento - T&&&D";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importarBeneficiosCommand_CommandExecute);
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "Exportar Treinamentos e Desenvolvimentos";
			this.exportacaoCommand.ToolTipText = "Exportar Treinamento e Desenvolvimento - T&&&D";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 539);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(784, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem1,
            this.importarMenuItem,
            this.exportarMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// 
			// importarMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarMenuItem, this.importacaoCommand);
			this.importarMenuItem.Index = 3;
			this.importarMenuItem.Text = "I&mportar...";
			// 
			// exportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportarMenuItem, this.exportacaoCommand);
			this.exportarMenuItem.Index = 4;
			this.exportarMenuItem.Text = "&Exportar...";
			// 
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 5;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 6;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.arquivoImprimirMenuItem.Visible = false;
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 7;
			this.separator2MenuItem.Text = "-";
			this.separator2MenuItem.Visible = false;
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 8;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarIncluirMenuItem,
            this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarIncluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 0;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 1;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.filtrarMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// filtrarMenuItem
			// 
			this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
			this.filtrarMenuItem.Index = 4;
			this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.filtrarMenuItem.Text = "F&iltro...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// treinamentosGrid
			// 
			this.formDataBinder.SetBindActions(this.treinamentosGrid, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.treinamentosGrid, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.treinamentosGrid, null);
			this.treinamentosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.treinamentoGridColumn,
			this.descricaoGridColumn,
            this.tipoTreinamentoGridColumn,
			this.tipoModalidadeGridColumn,
			this.tipoPeriodoGridColumn,
            this.objetivoGridColumn,
            this.conteudoProgGridColumn,
			this.cargaHorariaGridColumn,
			this.obrigatorioGridColumn});
			this.radarCommandList.SetCommand(this.treinamentosGrid, null);
			this.treinamentosGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.treinamentosGrid.Location = new System.Drawing.Point(0, 27);
			this.treinamentosGrid.Name = "treinamentosGrid";
			this.treinamentosGrid.Size = new System.Drawing.Size(784, 116);
			this.treinamentosGrid.TabIndex = 1;
			this.treinamentosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.treinamentoGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 80;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// treinamentoGridColumn
			// 
			this.treinamentoGridColumn.MappingName = null;
			this.treinamentoGridColumn.Text = "Cod. T&D";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 500;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "T&D";
			// 
			// tipoTreinamentoGridColumn
			// 
			this.tipoTreinamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoTreinamentoGridColumn.MappingName = "TipoTreinamento";
			this.tipoTreinamentoGridColumn.Text = "Tipo";
			// 
			// tipoModalidadeGridColumn
			// 
			this.tipoModalidadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoModalidadeGridColumn.MappingName = "TipoModalidadeTreinamento";
			this.tipoModalidadeGridColumn.Text = "Modalidade";
			// 
			// tipoPeriodoGridColumn
			// 
			this.tipoPeriodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoPeriodoGridColumn.MappingName = "TipoPeriodicidadeTreinamento";
			this.tipoPeriodoGridColumn.Text = "Periodicidade";
			// 
			// objetivoGridColumn
			// 
			this.objetivoGridColumn.DefaultWidth = 400;
			this.objetivoGridColumn.MappingName = "Objetivo";
			this.objetivoGridColumn.Text = "Objetivo";
			// 
			// conteudoProgGridColumn
			// 
			this.conteudoProgGridColumn.DefaultWidth = 400;
			this.conteudoProgGridColumn.MappingName = "ConteudoProgramatico";
			this.conteudoProgGridColumn.Text = "Conteúdo Programático";
			// 
			// cargaHorariaGridColumn
			// 
			this.cargaHorariaGridColumn.MappingName = "CargaHorariaFormatada";
			this.cargaHorariaGridColumn.Text = "Carga Horária";
			// 
			// obrigatorioGridColumn
			// 
			this.obrigatorioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.obrigatorioGridColumn.MappingName = "Obrigatorio";
			this.obrigatorioGridColumn.Text = "Obrigatório";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(621, 363);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 24;
			this.okButton.Text = "&OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.Location = new System.Drawing.Point(702, 363);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 25;
			this.cancelarButton.Text = "&Cancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// wkSplitter
			// 
			this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.wkSplitter, null);
			this.radarCommandList.SetCommand(this.wkSplitter, null);
			this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter.Location = new System.Drawing.Point(0, 143);
			this.wkSplitter.Name = "wkSplitter";
			this.wkSplitter.Size = new System.Drawing.Size(784, 3);
			this.wkSplitter.TabIndex = 20;
			this.wkSplitter.TabStop = false;
			// 
			// cargaHorariaTextBox
			// 
			this.formDataBinder.SetBindActions(this.cargaHorariaTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.cargaHorariaTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.cargaHorariaTextBox, "CargaHoraria");
			this.radarCommandList.SetCommand(this.cargaHorariaTextBox, null);
			this.cargaHorariaTextBox.Location = new System.Drawing.Point(152, 327);
			this.cargaHorariaTextBox.Mask = "000:00";
			this.cargaHorariaTextBox.Name = "cargaHorariaTextBox";
			this.cargaHorariaTextBox.PromptChar = '0';
			this.cargaHorariaTextBox.Size = new System.Drawing.Size(45, 20);
			this.cargaHorariaTextBox.TabIndex = 21;
			this.cargaHorariaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cargaHorariaTextBox.Tipo = WK.Windows.Forms.TipoHoraTextBox.SomenteHoraCheia;
			// 
			// tipoPeriodicidadeComboBox
			// 
			this.tipoPeriodicidadeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoPeriodicidadeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoPeriodicidadeComboBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.tipoPeriodicidadeComboBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.tipoPeriodicidadeComboBox, "TipoPeriodicidadeTreinamento");
			this.radarCommandList.SetCommand(this.tipoPeriodicidadeComboBox, null);
			this.tipoPeriodicidadeComboBox.Filtro = new string[0];
			this.tipoPeriodicidadeComboBox.FormattingEnabled = true;
			this.tipoPeriodicidadeComboBox.Location = new System.Drawing.Point(152, 160);
			this.tipoPeriodicidadeComboBox.Name = "tipoPeriodicidadeComboBox";
			this.tipoPeriodicidadeComboBox.Size = new System.Drawing.Size(169, 21);
			this.tipoPeriodicidadeComboBox.TabIndex = 15;
			// 
			// tipoTreinamentoComboBox
			// 
			this.tipoTreinamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoTreinamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTreinamentoComboBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.tipoTreinamentoComboBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.tipoTreinamentoComboBox, "TipoTreinamento");
			this.radarCommandList.SetCommand(this.tipoTreinamentoComboBox, null);
			this.tipoTreinamentoComboBox.Filtro = new string[0];
			this.tipoTreinamentoComboBox.FormattingEnabled = true;
			this.tipoTreinamentoComboBox.Location = new System.Drawing.Point(152, 106);
			this.tipoTreinamentoComboBox.Name = "tipoTreinamentoComboBox";
			this.tipoTreinamentoComboBox.Size = new System.Drawing.Size(169, 21);
			this.tipoTreinamentoComboBox.TabIndex = 11;
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(152, 25);
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(100, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.Leave += new System.EventHandler(this.codigoTextBox_Leave);
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.radarCommandList.SetCommand(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(11, 31);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 1;
			this.codigoLabel.Text = "Codigo:";
			// 
			// horasLabel
			// 
			this.horasLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.horasLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.horasLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.horasLabel, null);
			this.radarCommandList.SetCommand(this.horasLabel, null);
			this.horasLabel.Location = new System.Drawing.Point(203, 334);
			this.horasLabel.Name = "horasLabel";
			this.horasLabel.Size = new System.Drawing.Size(33, 13);
			this.horasLabel.TabIndex = 22;
			this.horasLabel.Text = "horas";
			// 
			// cargaHorariaLabel
			// 
			this.cargaHorariaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.cargaHorariaLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.cargaHorariaLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.cargaHorariaLabel, null);
			this.radarCommandList.SetCommand(this.cargaHorariaLabel, null);
			this.cargaHorariaLabel.Location = new System.Drawing.Point(11, 333);
			this.cargaHorariaLabel.Name = "cargaHorariaLabel";
			this.cargaHorariaLabel.Size = new System.Drawing.Size(75, 13);
			this.cargaHorariaLabel.TabIndex = 20;
			this.cargaHorariaLabel.Text = "Carga Horária:";
			// 
			// periodiciadadeLabel
			// 
			this.periodiciadadeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.periodiciadadeLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.periodiciadadeLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.periodiciadadeLabel, null);
			this.radarCommandList.SetCommand(this.periodiciadadeLabel, null);
			this.periodiciadadeLabel.Location = new System.Drawing.Point(11, 166);
			this.periodiciadadeLabel.Name = "periodiciadadeLabel";
			this.periodiciadadeLabel.Size = new System.Drawing.Size(74, 13);
			this.periodiciadadeLabel.TabIndex = 14;
			this.periodiciadadeLabel.Text = "Periodicidade:";
			// 
			// conteudoProgLabel
			// 
			this.conteudoProgLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.conteudoProgLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.conteudoProgLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.conteudoProgLabel, null);
			this.radarCommandList.SetCommand(this.conteudoProgLabel, null);
			this.conteudoProgLabel.Location = new System.Drawing.Point(11, 263);
			this.conteudoProgLabel.Name = "conteudoProgLabel";
			this.conteudoProgLabel.Size = new System.Drawing.Size(121, 13);
			this.conteudoProgLabel.TabIndex = 18;
			this.conteudoProgLabel.Text = "Conteúdo Programático:";
			// 
			// tipoLabel
			// 
			this.tipoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tipoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.tipoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.tipoLabel, null);
			this.radarCommandList.SetCommand(this.tipoLabel, null);
			this.tipoLabel.Location = new System.Drawing.Point(11, 112);
			this.tipoLabel.Name = "tipoLabel";
			this.tipoLabel.Size = new System.Drawing.Size(31, 13);
			this.tipoLabel.TabIndex = 10;
			this.tipoLabel.Text = "Tipo:";
			// 
			// objetivoLabel
			// 
			this.objetivoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.objetivoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.objetivoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.objetivoLabel, null);
			this.radarCommandList.SetCommand(this.objetivoLabel, null);
			this.objetivoLabel.Location = new System.Drawing.Point(11, 193);
			this.objetivoLabel.Name = "objetivoLabel";
			this.objetivoLabel.Size = new System.Drawing.Size(49, 13);
			this.objetivoLabel.TabIndex = 16;
			this.objetivoLabel.Text = "Objetivo:";
			// 
			// treinamentoLabel
			// 
			this.treinamentoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.treinamentoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.treinamentoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.treinamentoLabel, null);
			this.radarCommandList.SetCommand(this.treinamentoLabel, null);
			this.treinamentoLabel.Location = new System.Drawing.Point(11, 58);
			this.treinamentoLabel.Name = "treinamentoLabel";
			this.treinamentoLabel.Size = new System.Drawing.Size(31, 13);
			this.treinamentoLabel.TabIndex = 5;
			this.treinamentoLabel.Text = "T&&D:";
			// 
			// treinamentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.treinamentoTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.treinamentoTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.treinamentoTextBox, "IdTreinamento");
			this.radarCommandList.SetCommand(this.treinamentoTextBox, null);
			this.treinamentoTextBox.DescricaoLabel = this.tipoToolTipLabel;
			this.treinamentoTextBox.GeneroMasculino = true;
			this.treinamentoTextBox.Location = new System.Drawing.Point(152, 52);
			this.treinamentoTextBox.MaxLength = 4;
			this.treinamentoTextBox.Name = "treinamentoTextBox";
			this.treinamentoTextBox.PermiteInclusao = false;
			this.treinamentoTextBox.Size = new System.Drawing.Size(100, 20);
			this.treinamentoTextBox.TabIndex = 6;
			this.treinamentoTextBox.RegistroChanged += new System.EventHandler(this.treinamentoTextBox_RegistroChanged);
			// 
			// tipoToolTipLabel
			// 
			this.tipoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.tipoToolTipLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.tipoToolTipLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.tipoToolTipLabel, null);
			this.radarCommandList.SetCommand(this.tipoToolTipLabel, null);
			this.tipoToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tipoToolTipLabel.Location = new System.Drawing.Point(258, 57);
			this.tipoToolTipLabel.Name = "tipoToolTipLabel";
			this.tipoToolTipLabel.Size = new System.Drawing.Size(511, 14);
			this.tipoToolTipLabel.TabIndex = 7;
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(11, 5);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// novoCodigoLabel
			// 
			this.novoCodigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
			this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
			this.novoCodigoLabel.Location = new System.Drawing.Point(312, 31);
			this.novoCodigoLabel.Name = "novoCodigoLabel";
			this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
			this.novoCodigoLabel.TabIndex = 3;
			this.novoCodigoLabel.Text = "Novo Código:";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new System.Drawing.Point(390, 25);
			this.novoCodigoTextBox.MaxLength = 20;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(100, 20);
			this.novoCodigoTextBox.TabIndex = 4;
			// 
			// descricaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(152, 79);
			this.descricaoTextBox.MaxLength = 70;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(617, 20);
			this.descricaoTextBox.TabIndex = 9;
			// 
			// descricaoLabel
			// 
			this.descricaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.descricaoLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.descricaoLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.descricaoLabel, null);
			this.radarCommandList.SetCommand(this.descricaoLabel, null);
			this.descricaoLabel.Location = new System.Drawing.Point(11, 85);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.Size = new System.Drawing.Size(58, 13);
			this.descricaoLabel.TabIndex = 8;
			this.descricaoLabel.Text = "Descrição:";
			// 
			// objetivoTextBox
			// 
			this.formDataBinder.SetBindActions(this.objetivoTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.objetivoTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.objetivoTextBox, "Objetivo");
			this.radarCommandList.SetCommand(this.objetivoTextBox, null);
			this.objetivoTextBox.Location = new System.Drawing.Point(152, 187);
			this.objetivoTextBox.Multiline = true;
			this.objetivoTextBox.Name = "objetivoTextBox";
			this.objetivoTextBox.Size = new System.Drawing.Size(617, 63);
			this.objetivoTextBox.TabIndex = 17;
			// 
			// conteudoProgTextBox
			// 
			this.formDataBinder.SetBindActions(this.conteudoProgTextBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.conteudoProgTextBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.conteudoProgTextBox, "ConteudoProgramatico");
			this.radarCommandList.SetCommand(this.conteudoProgTextBox, null);
			this.conteudoProgTextBox.Location = new System.Drawing.Point(152, 257);
			this.conteudoProgTextBox.Multiline = true;
			this.conteudoProgTextBox.Name = "conteudoProgTextBox";
			this.conteudoProgTextBox.Size = new System.Drawing.Size(617, 63);
			this.conteudoProgTextBox.TabIndex = 19;
			// 
			// tipoModalidadeTreinamentoComboBox
			// 
			this.tipoModalidadeTreinamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoModalidadeTreinamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoModalidadeTreinamentoComboBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.tipoModalidadeTreinamentoComboBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.tipoModalidadeTreinamentoComboBox, "TipoModalidadeTreinamento");
			this.radarCommandList.SetCommand(this.tipoModalidadeTreinamentoComboBox, null);
			this.tipoModalidadeTreinamentoComboBox.Filtro = new string[0];
			this.tipoModalidadeTreinamentoComboBox.FormattingEnabled = true;
			this.tipoModalidadeTreinamentoComboBox.Location = new System.Drawing.Point(152, 133);
			this.tipoModalidadeTreinamentoComboBox.Name = "tipoModalidadeTreinamentoComboBox";
			this.tipoModalidadeTreinamentoComboBox.Size = new System.Drawing.Size(169, 21);
			this.tipoModalidadeTreinamentoComboBox.TabIndex = 13;
			// 
			// modalidadeLabel
			// 
			this.modalidadeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.modalidadeLabel, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.modalidadeLabel, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.modalidadeLabel, null);
			this.radarCommandList.SetCommand(this.modalidadeLabel, null);
			this.modalidadeLabel.Location = new System.Drawing.Point(11, 139);
			this.modalidadeLabel.Name = "modalidadeLabel";
			this.modalidadeLabel.Size = new System.Drawing.Size(65, 13);
			this.modalidadeLabel.TabIndex = 12;
			this.modalidadeLabel.Text = "Modalidade:";
			// 
			// obrigatorioCheckBox
			// 
			this.obrigatorioCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.obrigatorioCheckBox, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this.obrigatorioCheckBox, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.obrigatorioCheckBox, "Obrigatorio");
			this.radarCommandList.SetCommand(this.obrigatorioCheckBox, null);
			this.obrigatorioCheckBox.Location = new System.Drawing.Point(14, 360);
			this.obrigatorioCheckBox.Name = "obrigatorioCheckBox";
			this.obrigatorioCheckBox.Size = new System.Drawing.Size(77, 17);
			this.obrigatorioCheckBox.TabIndex = 23;
			this.obrigatorioCheckBox.Text = "Obrigatorio";
			this.obrigatorioCheckBox.UseVisualStyleBackColor = true;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.codigoRequiredFieldValidator,
            this.treinamentoRequiredFieldValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "O campo \"Código\" deve ser informado";
			// 
			// treinamentoRequiredFieldValidator
			// 
			this.treinamentoRequiredFieldValidator.ControlToValidate = this.treinamentoTextBox;
			this.treinamentoRequiredFieldValidator.CustomMessage = false;
			this.treinamentoRequiredFieldValidator.Enabled = true;
			this.treinamentoRequiredFieldValidator.ErrorMessage = "O campo \"T&D\" deve ser informado.";
			// 
			// wkPanel
			// 
			this.wkPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.wkPanel.Controls.Add(this.obrigatorioCheckBox);
			this.wkPanel.Controls.Add(this.modalidadeLabel);
			this.wkPanel.Controls.Add(this.tipoModalidadeTreinamentoComboBox);
			this.wkPanel.Controls.Add(this.conteudoProgTextBox);
			this.wkPanel.Controls.Add(this.objetivoTextBox);
			this.wkPanel.Controls.Add(this.descricaoLabel);
			this.wkPanel.Controls.Add(this.descricaoTextBox);
			this.wkPanel.Controls.Add(this.novoCodigoTextBox);
			this.wkPanel.Controls.Add(this.novoCodigoLabel);
			this.wkPanel.Controls.Add(this.acaoLabel);
			this.wkPanel.Controls.Add(this.cargaHorariaTextBox);
			this.wkPanel.Controls.Add(this.cancelarButton);
			this.wkPanel.Controls.Add(this.okButton);
			this.wkPanel.Controls.Add(this.tipoPeriodicidadeComboBox);
			this.wkPanel.Controls.Add(this.tipoTreinamentoComboBox);
			this.wkPanel.Controls.Add(this.codigoTextBox);
			this.wkPanel.Controls.Add(this.codigoLabel);
			this.wkPanel.Controls.Add(this.horasLabel);
			this.wkPanel.Controls.Add(this.cargaHorariaLabel);
			this.wkPanel.Controls.Add(this.periodiciadadeLabel);
			this.wkPanel.Controls.Add(this.conteudoProgLabel);
			this.wkPanel.Controls.Add(this.tipoLabel);
			this.wkPanel.Controls.Add(this.objetivoLabel);
			this.wkPanel.Controls.Add(this.treinamentoLabel);
			this.wkPanel.Controls.Add(this.tipoToolTipLabel);
			this.wkPanel.Controls.Add(this.treinamentoTextBox);
			this.wkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wkPanel.Location = new System.Drawing.Point(0, 146);
			this.wkPanel.Name = "wkPanel";
			this.wkPanel.Size = new System.Drawing.Size(784, 393);
			this.wkPanel.TabIndex = 21;
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Any);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this, null);
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.wkPanel);
			this.Controls.Add(this.wkSplitter);
			this.Controls.Add(this.treinamentosGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "MainForm";
			this.Text = "Treinamento e Desenvolvimento - T&D";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treinamentosGrid)).EndInit();
			this.wkPanel.ResumeLayout(false);
			this.wkPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The grid fills three columns by hand: the T&amp;D code column has no mapping name, the
		/// type shows its description instead of the enum value, and the mandatory flag shows
		/// "Sim"/"Não".
		/// </summary>
		private void treinamentoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Rows whose data source is not a Treinamento keep the grid's default styling.
			Treinamento treinamento = e.DataSource as Treinamento;
			if (treinamento != null)
			{
				// The T&D code is looked up in the eSocial training table each time this cell's
				// style is loaded, using the record's IdTreinamento.
				if (e.Column == treinamentoGridColumn)
				{
					// Tipo de T&D
					var itemTreinamento = CadastroBiz.Le(treinamento.IdTreinamento, TipoTabelaESocial.FP_TREINAMENTOS);
					// When the id is not found in the table, the cell keeps whatever text the grid
					// gave it.
					if (itemTreinamento != null)
						e.Style.Text = itemTreinamento.Codigo;
				}
				// Tipo de T&D
				else if (e.Column == tipoTreinamentoGridColumn)
					e.Style.Text = treinamento.TipoTreinamento.GetDescricao();

				else if (e.Column == obrigatorioGridColumn)
					e.Style.Text = treinamento.Obrigatorio ? "Sim" : "Não";
			}
		}

		/// <summary>
		/// Runs after any company finishes initialising. The list is reloaded from that company,
		/// and the filter data source is reset before the grid reloads.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The form is put back into inclusion before reloading, so no record from the previous
			// company stays in the editor.
			this.Editor.OnInclusao();

			// BeginUpdate/EndUpdate wrap the reload so the grid repaints once after the data
			// source and filter are replaced. Without them, each step would redraw.
			this.WKGrid.GridControl.BeginUpdate();
			this.TreinamentoRegistroEditor.MostraTreinamentos();
			SetDataSourceFiltro();
			this.treinamentosGrid.Reload();
			this.WKGrid.GridControl.EndUpdate();
		}

		/// <summary>
		/// Both code boxes are bound again here, because OKButton_Click unbinds one of them before
		/// every save. Without this, the next record shown would leave one box empty.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Mostra UnKeys de Recuperação.
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");

			// Only the first record is shown. The cast assumes the editor always raises this event
			// with at least one Treinamento.
			Treinamento treinamento = (Treinamento)e.Registros[0].Editado;
			// Permission is checked again each time, since the open company may have changed since
			// the last record was shown.
			this.okButton.Enabled = this.PodeIncluirRegistros();

			this.formDataBinder.Mostra(treinamento);
			// In inclusion the user types the key in the código box. In alteration the key is
			// fixed and a new one goes in the novo código box, so exactly one of the two is
			// enabled.
			this.codigoTextBox.Enabled = this.Editor.EmInclusao;

			this.novoCodigoTextBox.Enabled = !this.Editor.EmInclusao;
			// Inactive T&D items are hidden only when creating a record. An existing record may
			// still point at an inactive item and must display it.
			this.treinamentoTextBox.OcultarInativos = this.Editor.EmInclusao;

			// In alteration nothing else changes, and the focus stays where the user left it.
			if (this.Editor.EmInclusao)
			{			
				// Clearing the selection keeps a new record from looking as if it were a grid row.
				treinamentosGrid.Selections.Clear();

				// A blank or "0" code in inclusion means no code was typed, so the next free code
				// is suggested. Any other value the user typed is kept.
				if (this.codigoTextBox.Text == "0" || this.codigoTextBox.Text == "")
					this.SugereNovoCodigo();

				// The novo código box mirrors the código box during inclusion. Both are bound to
				// "Codigo", and only the código box is enabled while including.
				this.novoCodigoTextBox.Text = this.codigoTextBox.Text;

				this.SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// With no company open no code is suggested, and the box keeps its blank or "0" value.
		/// </summary>
		private void SugereNovoCodigo()
		{
			if (RadarInstance.TemEmpresaAberta)
				this.codigoTextBox.Text = TreinamentoRegistroEditor.TreinamentoBiz.SugereNovoCodigo().ToString();
		}

		/// <summary>
		/// Like OnMostraRegistros, this handles only the first record of the event.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Treinamento treinamento = (Treinamento)e.Registros[0].Editado;
			this.formDataBinder.Recupera(treinamento);
		}

		/// <summary>
		/// An empty Registros list skips the grid update but still resets the form.
		/// </summary>
		private void OnRegistrosGravado(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				var treinamento = e.Registros[0].Editado as Treinamento;
				// The grid row is matched by Id, which an alteration of the code through novo
				// código does not change.
				filtroHelper.AtualizaRegistros(x => x.Id, treinamento);
			}
			// After every save the form returns to inclusion, whether or not any record was
			// written.
			this.Editor.OnInclusao();
		}

		/// <summary>
		/// The row removed is matched by Codigo, unlike the save, which matches by Id.
		/// </summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				// Deletion uses the Inicial state, not Editado, so the row is found by the code it
				// had before any unsaved edits.
				var treinamento = e.Registros[0].Inicial as Treinamento;
                filtroHelper.ExcluiRegistro(x => x.Codigo, treinamento);
			}
		}

		private void OnSair(object sender, EventArgs e)
		{
			// Both Sair and Cancelar end the whole application, not just this form.
			Application.Exit();
		}

		/// <summary>
		/// Nothing happens when validation fails. The wait cursor is set only for a valid save and
		/// is restored in finally even if Grava throws.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
		{
			if (this.formValidator.IsValid)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// Both code boxes are bound to Codigo, so only one may stay bound when Recupera
				// runs. In inclusion novoCodigo is unbound and the code comes from the código box.
				// In alteration the código box is unbound and the code comes from novo código,
				// which is how a record's code is changed.
				try
				{
					// desvincula Unkeys da PK, pois
					// estava criando problema após uma gravação
					if (this.Editor.EmInclusao)
						this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, string.Empty);
					else
						this.formDataBinder.SetBindProperty(this.codigoTextBox, string.Empty);
						
					// Recupera must run before Grava so the bound controls are copied into the
					// record being saved.
					this.Editor.Recupera();
					this.Editor.Grava();
                    this.Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// The dialog is modal and owned by this form. The using block disposes it once it closes.
		/// </summary>
		private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using (var formExp = new ELDETEC.Radar.Windows.RadarExportacaoForm())
			{
				formExp.Modulo = Modulo.FolhaPagto;
				formExp.Funcao = "TreinamentoExp";
				formExp.Controle = this;
                formExp.Text = "Exportação de Treinamento e Desenvolvimento - T&D";
				formExp.ShowDialog(this.FindForm());
			}
		}

		/// <summary>
		/// Import runs the TreinamentoImp function of the payroll module, with this form as its
		/// control.
		/// </summary>
		private void importarBeneficiosCommand_CommandExecute(object sender, EventArgs e)
		{
			using (var importacaoForm = new RadarImportacaoForm())
			{
				importacaoForm.Modulo = Modulo.FolhaPagto;
				importacaoForm.Funcao = "TreinamentoImp";
				importacaoForm.Controle = this;
                importacaoForm.Text = "Importação de Treinamento e Desenvolvimento - T&D";
				importacaoForm.ShowDialog(FindForm());

				// The whole application refreshes only when the import actually wrote records.
				if (importacaoForm.ImportouRegistros)
					RadarWinApp.Current.Atualiza();
			}
		}

		#region Campos de filtro
		/// <summary>
		/// Each field pairs a Treinamento property with a filter control name and a label. Code
		/// uses a range filter and the text fields a contains filter. The enum fields use check
		/// lists, and T&amp;D allows choosing several items from the eSocial table. The doubled
		/// ampersand shows a literal &amp; in the label.
		/// </summary>
		public override void AdicionaCamposFiltro()
		{
			this.filtroHelper.AdicionaCampo(x => x.Codigo)
				.ParaFiltragem(WK.Windows.Filtro.Enums.TipoFiltro.Intervalo)
				.ComDescricao("Código: ")
                .ComControl("trei_cod").NumericTextBox<ushort>();

			this.filtroHelper.AdicionaCampo(x => x.IdTreinamento)
				.ComDescricao("T&&D: ")
                .ComControl("trei_tab29")
                .ItensTabelaESocialSelecaoMultipla<ELDETEC.Radar.Objetos.ItemTabelaESocial, ItensTabelaESocialTextBoxSelecaoMultipla>(x => x.Id, TipoTabelaESocial.FP_TREINAMENTOS);


            this.filtroHelper.AdicionaCampo(x => x.Descricao)
                .ParaFiltragem(WK.Windows.Filtro.Enums.TipoFiltro.Contem)
				.ComDescricao("Descrição: ")
                .ComControl("trei_desc").WKTextBox();

			this.filtroHelper.AdicionaCampo(x => x.TipoTreinamento)
				.ComDescricao("Tipo T&&D: ")
				.ComControl("trei_tiptrei").CheckableTextBox<TipoTreinamento>();

            this.filtroHelper.AdicionaCampo(x => x.TipoModalidadeTreinamento)
                .ComDescricao("Tipo Modalidade: ")
				.ComControl("trei_tipmod").CheckableTextBox<TipoModalidadeTreinamento>();

            this.filtroHelper.AdicionaCampo(x => x.TipoPeriodicidadeTreinamento)
                .ComDescricao("Tipo Periodiocidade: ")
				.ComControl("trei_tipoperiod").CheckableTextBox<TipoPeriodicidadeTreinamento>();

            this.filtroHelper.AdicionaCampo(x => x.Objetivo)
				.ParaFiltragem(WK.Windows.Filtro.Enums.TipoFiltro.Contem)
				.ComDescricao("Objetivo: ")
                .ComControl("trei_obj").WKTextBox();

            this.filtroHelper.AdicionaCampo(x => x.ConteudoProgramatico)
                .ParaFiltragem(WK.Windows.Filtro.Enums.TipoFiltro.Contem)
				.ComDescricao("Cont. programático: ")
                .ComControl("trei_contprog").WKTextBox();

            this.filtroHelper.AdicionaCampo(x => x.CargaHorariaFormatada)
				.ComDescricao("Carga Horária: ")
                .ComControl("trei_carghor").HoraTextBox(default(TipoHoraTextBox));

            this.filtroHelper.AdicionaCampo(x => x.Obrigatorio)
				.ComControl("trei_obrig").CheckBox("Somente Obrigatórios");
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// OnInicializouEmpresa and the base class reach the grid through this property, so it must
		/// return the grid bound to the editor.
		/// </summary>
		public override WKGrid WKGrid
		{
			get {
				return this.treinamentosGrid;
			}
		}		
		#endregion

		/// <summary>
		/// Leaving the code box with the code of an existing training switches the form to editing
		/// that record. Otherwise the novo código box just copies the typed code.
		/// </summary>
		private void codigoTextBox_Leave(object sender, EventArgs e)
		{
			// This skips work while the editor is filling the form itself, since setting the text
			// there would re-enter the lookup. It also skips work when no company is open, because
			// the lookup needs one.
			if (!RadarInstance.TemEmpresaAberta || this.Editor.EstaMostrandoRegistro)
				return;

            this.novoCodigoTextBox.Text = this.codigoTextBox.Text;
            // A code that parses to 0 is treated as no code, so no lookup is made. Typing an
            // existing code switches the form to editing that record.
            ushort codigo = this.codigoTextBox.Text.ParaUshort();
            if (codigo > 0)
            {
                Treinamento treinamento = this.TreinamentoRegistroEditor.TreinamentoBiz.Existe(codigo);
                if (treinamento != null)
                    this.Editor.EditaRegistros(treinamento);
            }
		}

		/// <summary>
		/// For example, choosing a T&amp;D whose table item is found replaces the typed description
		/// with that item's description.
		/// </summary>
		private void SugereDescricaoTreinamento()
		{
			// A T&D id of 0 means none is chosen, and then the description is left as typed. An id
			// that is not found in the table clears the description.
			if (treinamentoTextBox.IdTreinamento != 0)
			{
				var itemTab = CadastroBiz.Le((int)treinamentoTextBox.IdTreinamento, TipoTabelaESocial.FP_TREINAMENTOS);
				if (itemTab != null)
					descricaoTextBox.Text = itemTab.Descricao;
				else
					descricaoTextBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Raised by the T&amp;D box when its selected item changes.
		/// </summary>
		private void treinamentoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			this.SugereDescricaoTreinamento();
		}
	}
}
