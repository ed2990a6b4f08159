/*
 * Shows Conselho records in a grid and lets the user include a new one or change an existing one
 * in the panel below. A ConselhoRegistroEditor drives the form: the form handles its show, recover
 * and saved events, and a FormDataBinder copies values between the text boxes and the records by
 * property name. In inclusion mode the code box is editable and prefilled with the lowest free
 * code. In alteration mode only the new-code box is editable, and the OK handler switches
 * validators and bindings to match before it recovers and saves. Menu items are tied to commands
 * in a RadarCommandList, and the import and export commands open modal forms.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

using ELDETEC.Radar.BO ;

namespace DFConPro
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : RadarMainForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoImprimirMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem editarColarMenuItem;
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
        private MenuItem separator1MenuItem;
        private MenuItem separator2MenuItem;
        private MenuItem separator3MenuItem;
        private MenuItem separadorMenuItem4;
        private MenuItem ajudaMenuItem;
        private MenuItem ajudaAjudaRadarMenuItem;
        private MenuItem ajudaConteudoIndiceMenuItem;
        private MenuItem separator5MenuItem;
        private MenuItem ajudaSobreMenuItem;
        private MenuItem exibirAtualizarMenuItem;
        private MenuItem menuItem2;
        private FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private MenuItem editarLimparMenuItem;
        private WKGridColumn codigoGridColumn;
        private WKGridColumn descricaoGridColumn;
        private WKGridColumn siglaGridColumn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private WKTextBox novoCodigoTextBox;
        private WKTextBox siglaTextBox;
        private WKTextBox descricaoTextBox;
        private WKTextBox codigoTextBox;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel dataPanel;
        private WK.Windows.Forms.Validators.CustomValidator novoCodigoValidator;
        private WK.Windows.Forms.Validators.NumericValidator codigoValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredValidator;
        private WK.Windows.Forms.Validators.NumericValidator codigoZeroValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator siglaValidator;
        private MenuItem exportacaoMenuItem;
        private MenuItem importacaoMenuItem;
        private MenuItem menuItem4;
        private Command importacaoCommand;
        private Command exportacaoCommand;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

		public MainForm()
		{
            // The editor must exist before WKInitializeForm runs, because that method casts it,
            // hands it to the grid and subscribes to its events.
            this.Editor = new ConselhoRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Set here and not in the designer block; it runs after InitializeComponent has
            // created the column.
            codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;

			// Must follow InitializeComponent, since every control it wires is created there.
			this.WKInitializeForm(); 
		}

		/// <summary>
		/// Grants access if the user may include records, or holds the RH Conselhos permission for
		/// the current company.
		/// </summary>
		public override bool PossuiPermissao()
		{
            return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RH, TipoPermissaoEmpresarialRH.Conselhos));
		}

        /// <summary>
        /// Inclusion depends only on the RH InclusaoConselhos permission for the current company.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RH, TipoPermissaoEmpresarialRH.InclusaoConselhos));
        }

		private void WKInitializeForm()
		{
            // Define a barra de status do editor
            ((RadarRegistroEditor)(object)this.Editor).StatusBar = this.radarStatusBar;

			// The grid and the form share one editor, so selecting a row and showing it in the
			// panel act on the same records.
			this.wkGrid.Editor = this.Editor;
			// Mostra fills the controls, Recupera reads them back, and the saved event prefills
			// the next code.
			this.Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			this.Editor.RegistrosGravados +=new RegistroEventHandler(OnRegistrosGravados);

			this.radarCommandList.Grid = this.wkGrid;
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, 	this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem,	this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, 		this.radarCommandList.AtualizarCommand);
			// The mode label is tied to the command that toggles between alteration and
			// consultation.
			this.radarCommandList.SetCommand(this.acaoLabel, 					this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, 		this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, 	this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, 		this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, 			this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, 		this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, 	this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, 			this.radarCommandList.SairCommand);

			this.radarCommandList.SetCommand(this.importacaoMenuItem, this.importacaoCommand);
			this.radarCommandList.SetCommand(this.exportacaoMenuItem, this.exportacaoCommand);
			// Gets an empty command because its submenu is rebuilt on every Select.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, 	this.radarCommandList.EmptyCommand);

            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About item shows the running application's name, e.g. "&Sobre " followed by
            // WinApp.Current.Nome.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Print, filter, delete, find and about are hidden from the toolbar; some of them stay
			// reachable through the menu.
			this.radarToolBar.ImprimirToolBarButton.Visible			= false;
			this.radarToolBar.FiltroToolBarButton.Visible			= false;
			this.radarToolBar.ExcluirToolBarButton.Visible			= false;
			this.radarToolBar.LocalizarToolBarButton.Visible		= false;
			this.radarToolBar.SobreToolBarButton.Visible			= false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible	= false;
            
			// The form opens in inclusion mode.
			this.Editor.OnInclusao();

			// Each time a company is initialized, the form returns to inclusion mode with a fresh
			// code.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnEmpresaInicializada);
		}

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base class always
			// gets the call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.siglaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.siglaTextBox = new WK.Windows.Forms.WKTextBox();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.codigoZeroValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.novoCodigoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.descricaoValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.siglaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn,
            this.siglaGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(496, 152);
            this.wkGrid.TabIndex = 3;
            this.wkGrid.TabStop = false;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // siglaGridColumn
            // 
            this.siglaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.siglaGridColumn.MappingName = "Sigla";
            this.siglaGridColumn.Text = "Sigla";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 5;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 179);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(496, 3);
            this.horzSplitter.TabIndex = 3;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(496, 27);
            this.radarToolBar.TabIndex = 2;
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
            this.importacaoCommand.Description = "Importar conselhos profissionais";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar conselhos profissionais";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro= false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 399);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(496, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator2MenuItem,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.menuItem4,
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
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 2;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 4;
            this.separator2MenuItem.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, null);
            this.importacaoMenuItem.Index = 5;
            this.importacaoMenuItem.Text = "&Importar...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
            this.exportacaoMenuItem.Index = 6;
            this.exportacaoMenuItem.Text = "&Exportar...";
            // 
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 7;
            this.menuItem4.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 8;
            this.arquivoSairMenuItem.Text = "&Sair";
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarLimparMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarRecortarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
            this.editarRecortarMenuItem.Index = 0;
            this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editarRecortarMenuItem.Text = "&Recortar";
            // 
            // editarCopiarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
            this.editarCopiarMenuItem.Index = 1;
            this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editarCopiarMenuItem.Text = "&Copiar";
            // 
            // editarColarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
            this.editarColarMenuItem.Index = 2;
            this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editarColarMenuItem.Text = "Co&lar";
            // 
            // separator3MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator3MenuItem, null);
            this.separator3MenuItem.Index = 3;
            this.separator3MenuItem.Text = "-";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 4;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 5;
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
            this.menuItem2,
            this.exibirConfigurarListaMenuItem});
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
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(16, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Sigla:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(16, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Descrição:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(192, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Novo Código:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(16, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.DataToControl | WK.Windows.Forms.DataBindActions.DataRecovery);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Enabled = false;
            this.novoCodigoTextBox.Location = new System.Drawing.Point(278, 32);
            this.novoCodigoTextBox.MaxLength = 4;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // siglaTextBox
            // 
            this.formDataBinder.SetBindActions(this.siglaTextBox, WK.Windows.Forms.DataBindActions.DataToControl | WK.Windows.Forms.DataBindActions.DataRecovery);
            this.formDataBinder.SetBindFormat(this.siglaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.siglaTextBox, "Sigla");
            this.radarCommandList.SetCommand(this.siglaTextBox, null);
            this.siglaTextBox.Location = new System.Drawing.Point(104, 85);
            this.siglaTextBox.MaxLength = 9;
            this.siglaTextBox.Name = "siglaTextBox";
            this.siglaTextBox.Size = new System.Drawing.Size(100, 20);
            this.siglaTextBox.TabIndex = 3;
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.DataToControl | WK.Windows.Forms.DataBindActions.DataRecovery);
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(104, 59);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(380, 20);
            this.descricaoTextBox.TabIndex = 2;
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.DataToControl | WK.Windows.Forms.DataBindActions.DataRecovery);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(104, 32);
            this.codigoTextBox.MaxLength = 4;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 2;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(409, 180);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 6;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(328, 180);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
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
            this.codigoRequiredValidator,
            this.codigoValidator,
            this.codigoZeroValidator,
            this.novoCodigoValidator,
            this.descricaoValidator,
            this.siglaValidator});
            // 
            // codigoRequiredValidator
            // 
            this.codigoRequiredValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredValidator.CustomMessage = false;
            this.codigoRequiredValidator.Enabled = true;
            this.codigoRequiredValidator.ErrorMessage = "É necessário informar um código";
            // 
            // codigoValidator
            // 
            this.codigoValidator.ControlToValidate = this.codigoTextBox;
            this.codigoValidator.CustomMessage = false;
            this.codigoValidator.Enabled = false;
            this.codigoValidator.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
            this.codigoValidator.MaxValue = "65535";
            this.codigoValidator.MinValue = "0";
            this.codigoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // codigoZeroValidator
            // 
            this.codigoZeroValidator.ControlToValidate = this.codigoTextBox;
            this.codigoZeroValidator.CustomMessage = false;
            this.codigoZeroValidator.Enabled = true;
            this.codigoZeroValidator.ErrorMessage = "O código não pode ser 0(zero)";
            this.codigoZeroValidator.MaxValue = "65535";
            this.codigoZeroValidator.MinValue = "1";
            this.codigoZeroValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // novoCodigoValidator
            // 
            this.novoCodigoValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoValidator.CustomMessage = false;
            this.novoCodigoValidator.Enabled = true;
            this.novoCodigoValidator.ErrorMessage = "Este código já existe.";
            this.novoCodigoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoValidator_CustomValidation);
            // 
            // descricaoValidator
            // 
            this.descricaoValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoValidator.CustomMessage = false;
            this.descricaoValidator.Enabled = true;
            this.descricaoValidator.ErrorMessage = "É necessário informar uma descrição";
            // 
            // siglaValidator
            // 
            this.siglaValidator.ControlToValidate = this.siglaTextBox;
            this.siglaValidator.CustomMessage = false;
            this.siglaValidator.Enabled = true;
            this.siglaValidator.ErrorMessage = "É necessário informar uma sigla";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(400, 194);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.siglaTextBox);
            this.dataPanel.Controls.Add(this.descricaoTextBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 182);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(496, 217);
            this.dataPanel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.ControlToProperty);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(496, 421);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(504, 448);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		#region FormEvents

		/// <summary>
		/// Copies the control values into the given records, through the controls bound with
		/// DataRecovery.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// recupera os campos para o Registro
			this.formDataBinder.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// okButton_Click clears one of these two bindings, so both are restored before Mostra
			// fills the controls again.
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.formDataBinder.SetBindProperty(this.codigoTextBox, 	"Codigo");
            
            // mostra o Registro atual nos campos
			this.formDataBinder.Mostra(e.Registros);

			// Status inicial do codigoTextBox e do novoCodigoTextBox
			this.codigoTextBox.Enabled 		= this.Editor.EmInclusao;
			// Exactly one code box is enabled: the original code while including, the new code
			// while altering.
			this.novoCodigoTextBox.Enabled	= !this.Editor.EmInclusao;

			if	(this.Editor.EmInclusao)
			{
				// Clears the grid selection so no row appears to be under edit during inclusion.
				this.wkGrid.Selections.Clear();
				// evita que seja inserido "0" como o próximo código
				if (this.codigoTextBox.Text == "0" || this.codigoTextBox.Text == "")
				{
					// Example: if the grid holds codes 1, 2 and 4, an empty box or "0" becomes
					// "3".
					this.codigoTextBox.Text = this.ProximoCodigo().ToString();
				}

				this.SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// After a save, the code box is prefilled for the next inclusion, and focus returns to the
		/// first field.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			this.codigoTextBox.Text = this.ProximoCodigo().ToString();

			this.SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// Cancel ends the whole application, not just this form.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit() ;
		}

		#endregion

		#region ObjetoEvents

		private void OnEmpresaInicializada(object sender, EmpresaEventArgs e)
		{
			this.Editor.OnInclusao();

			// The enabled state is set through HabilitaControle here, following the same rule as
			// in OnMostraRegistros.
			this.HabilitaControle(this.codigoTextBox, 		this.Editor.EmInclusao);
			this.HabilitaControle(this.novoCodigoTextBox,	!this.Editor.EmInclusao);

			this.SetFocusInPrimeiroControle();

			// Set after the switch to inclusion, so the box ends up holding the next free code.
			this.codigoTextBox.Text = this.ProximoCodigo().ToString();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// The 0–65535 range check on the code applies only while including, and the uniqueness
			// check on the new code only while altering. The first is disabled in the designer and
			// turned on here.
			this.codigoValidator.Enabled 		= this.Editor.EmInclusao;
			this.novoCodigoValidator.Enabled	= !this.Editor.EmInclusao;

			if	(this.formValidator.IsValid)	
			{
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// zera o valor de novo codigo para saber se está alterando
					if	(this.Editor.EmInclusao)
					{
						// Both boxes are bound to "Codigo". Unbinding the inactive one makes the
						// box the user edits the only one that supplies the code to Recupera.
						this.formDataBinder.SetBindProperty(this.novoCodigoTextBox,	"");
					}
					else
					{
						this.formDataBinder.SetBindProperty(this.codigoTextBox,	"");
					}
					// Recupera pulls control values into the record before Grava saves it; then
					// the form returns to inclusion mode.
					this.Editor.Recupera();

					this.Editor.Grava();

					this.Editor.OnInclusao();
					this.codigoTextBox.Focus();
				}
				finally
				{
					// The wait cursor is reset even if recovering or saving throws; the exception
					// still propagates.
					this.Cursor = Cursors.Default;
				}
			}
		}

		#endregion

		#region ControlEvents

		/// <summary>
		/// Runs each time the submenu opens: the old items are dropped, the grid adds its
		/// configuration items, and the command list wires those new items.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{			
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();

			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);				
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// On leaving the code box, an existing code switches the editor to that record. For
		/// example, typing "5" when 5 exists loads record 5. Any failure, such as non-numeric or
		/// oversized text, is swallowed, and the event is never cancelled, so focus always moves
		/// on.
		/// </summary>
		private void codigoTextBox_Validating(object sender, CancelEventArgs e)
		{	
			try
			{
				ushort codigoSelecionadoUshort = WK.Conversao.ParaUshort(this.codigoTextBox.Text);
				ConselhoRegistroEditor conselhoRegistroEditor = (ConselhoRegistroEditor)this.Editor;
				IBOConselho boConselho = conselhoRegistroEditor.ConselhoBiz;
				Conselho conselho = (Conselho)boConselho.Existe(codigoSelecionadoUshort);
				if (conselho != null)
					conselhoRegistroEditor.EditaRegistros(new object[] { conselho });				
			}
			catch { }
		}

		/// <summary>
		/// Checks the new code while altering. An empty box fails as required and "0" fails as
		/// zero. "70000" overflows ushort.Parse and gets the size message. Any other value must be
		/// unused or equal to the current code.
		/// </summary>
		private void novoCodigoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			if (this.novoCodigoTextBox.Text == "")		// novo codigo não informado?
			{
				e.ErrorMessage = "É necessário informar um código.";
				e.IsValid = false;
			}
			else										// novo codigo informado
			{
				try
				{
					ushort codigoSelecionadoUshort = ushort.Parse(this.novoCodigoTextBox.Text);

					if	(codigoSelecionadoUshort != 0)		// novo codigo diferente de 0 (zero)
					{
						ConselhoRegistroEditor conselhoRegistroEditor = (ConselhoRegistroEditor)this.Editor;

						e.ErrorMessage = "Este código já existe.";
						// Example: while altering record 5, "5" passes even though it exists,
						// while "7" fails if record 7 exists.
						e.IsValid = ((conselhoRegistroEditor.ConselhoBiz.Existe(codigoSelecionadoUshort) == null) ||
							(this.novoCodigoTextBox.Text == this.codigoTextBox.Text)) ;
					}
					else								// novo codigo igual 0 (zero)
					{
						e.ErrorMessage = "O código não pode ser 0(zero).";
						e.IsValid = false;
					}
				}
				catch
				{
					e.IsValid = false;
					e.ErrorMessage = "O código possui um valor que excede o tamanho permitido.";
				}
			}

			// A disabled new-code box, as in inclusion mode, always passes regardless of the
			// checks above.
			e.IsValid |= !this.novoCodigoTextBox.Enabled;				// Não esta alterando o código do registro
		}

		#endregion

		#region " Códigos "

		/// <summary>
		/// Returns the lowest code from 1 upward that no record in the editor's DataSource uses,
		/// scanning the whole list once per candidate. With codes {1, 2, 4} it checks 1, then 2,
		/// then returns 3. The loop stops below 65535, so 0 is returned when 1–65534 are all taken.
		/// </summary>
		private ushort ProximoCodigo()
		{
			for (ushort i = 1; i < 65535; i++)
			{
				bool codigoEncontrado = false;
				// DataSource is treated as an IList whose items are all Conselho.
				foreach (object registro in (IList)this.Editor.DataSource)
				{
 					if (((Conselho)registro).Codigo == i)
					{
						codigoEncontrado = true;
						break;
					}
				}
				if (!codigoEncontrado)
				{
					return i;
				}
			}
			return 0;
		}

		#endregion

		/// <summary>
		/// Opens the import form modally for function "ConselhoImp"; if records were imported, the
		/// application is refreshed so the grid reflects them. The form is disposed on leaving the
		/// using block.
		/// </summary>
		private void importacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using(ELDETEC.Radar.Windows.RadarImportacaoForm form = new ELDETEC.Radar.Windows.RadarImportacaoForm())
			{
				form.Modulo		= ELDETEC.Radar.Modulo.Geral;
				form.Funcao		= "ConselhoImp";
				form.Controle	= this;			

				form.Text = "Importação de Conselhos Profissionais";
				form.ShowDialog(this.FindForm());

				if	(form.ImportouRegistros)
				{
					RadarWinApp.Current.Atualiza();
				}
			}
		}
		/// <summary>
		/// Same pattern as import with function "ConselhoExp", but nothing is refreshed afterwards,
		/// since exporting leaves the data unchanged.
		/// </summary>
		private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using (ELDETEC.Radar.Windows.RadarExportacaoForm form = new ELDETEC.Radar.Windows.RadarExportacaoForm())
			{
				form.Modulo = ELDETEC.Radar.Modulo.Geral;
				form.Funcao = "ConselhoExp";
				form.Controle = this;

				form.Text = "Exportação de Conselhos Profissionais";
                form.ShowDialog(this.FindForm());
				
			}
		}
    }
}
