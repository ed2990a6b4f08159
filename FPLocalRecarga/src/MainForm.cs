/*
 * Edits recharge-location records (code, description and recharge network type) in a form with a
 * grid of existing records above a data panel. A LocalRecargaRegistroEditor, created in the
 * constructor, drives the form through three events. MostraRegistros copies a record into the
 * controls, RecuperaRegistros copies the controls back into the record, and RegistrosGravados
 * fires after a save. The OK button validates, switches which code box is bound to "Codigo" by
 * mode, then recovers, saves and returns to inclusion. In inclusion only the code box is editable;
 * in alteration only the new-code box is, which lets a record's code be changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace FPLocalRecarga
{
    /// <summary>
    /// Main window; RadarDataForm supplies the Editor slot, DataControlsParent and
    /// SetFocusInPrimeiroControle used here.
    /// </summary>
    internal sealed class MainForm : RadarDataForm
    {
        /// <summary>
        /// Typed view of base.Editor; the cast holds because the constructor stores a
        /// LocalRecargaRegistroEditor there before anything reads it.
        /// </summary>
        internal LocalRecargaRegistroEditor Editor
        {
            get { return (LocalRecargaRegistroEditor)base.Editor; }
        }


        #region Parte do Designer
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private WKGrid wkGrid;
        private WKSplitter horzSplitter;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        private Panel dataPanel;
        private Button okButton;
        private Button cancelarButton;
        private Label acaoLabel;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem editarColarMenuItem;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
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
        /// <summary>
        /// Holds the four validators; okButton_Click saves only when all of them pass.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private WKGridColumn codigoGridColumn;
        private WKGridColumn descricaoGridColumn;
        /// <summary>
        /// Code of the record; editable only in inclusion, where typing an existing code loads that
        /// record instead.
        /// </summary>
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Replacement code; editable only in alteration, and bound to "Codigo" on save in that
        /// mode.
        /// </summary>
        private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private Label label3;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
        /// <summary>
        /// Requires the code to be an integer of at least 1.
        /// </summary>
        private WK.Windows.Forms.Validators.NumericValidator codigoZeroNumericValidator;
        /// <summary>
        /// Checks the new code through novoCodigoCustomValidator_CustomValidation.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator novoCodigoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
        /// <summary>
        /// Moves values between the controls and the edited record for controls that have a bound
        /// property; description and network type are copied by hand instead.
        /// </summary>
        private FormDataBinder formDataBinder;
        private TipoRedeRecargaComboBox redeRecargaComboBox;
        private Label redeRecargaLabel;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// The editor is assigned first because WKInitializeForm reads Editor and wires its events.
        /// </summary>
        public MainForm()
        {
            base.Editor = new LocalRecargaRegistroEditor();
            InitializeComponent();
            WKInitializeForm();
        }

        /// <summary>
        /// Runs after InitializeComponent, so every control it touches already exists.
        /// </summary>
        private void WKInitializeForm()
        {
            // Filter, Sobre, Localizar and Imprimir buttons are hidden; this form offers none of
            // those actions from the toolbar.
            radarToolBar.FiltroToolBarButton.Visible = false;
            Editor.StatusBar = this.radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            // These three subscriptions are the only link between the editor and the controls;
            // without them records would neither display nor be read back.
            this.Editor.MostraRegistros +=
                new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros +=
                new RegistroEventHandler(this.OnRecuperaRegistros);
            this.Editor.RegistrosGravados +=
                new RegistroEventHandler(this.OnRegistrosGravados);

            // The command list needs the grid to run its grid-related commands, such as Incluir
            // and Excluir.
            this.radarCommandList.Grid = this.wkGrid;
            // Arquivo Menu
            
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem,
                this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem,
                this.radarCommandList.FechaEmpresaCommand);
            
            // Exibir Menu

            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem,
                this.radarCommandList.AtualizarCommand);
            // The action label is bound to the alteration/consultation command.
            this.radarCommandList.SetCommand(this.acaoLabel,
                this.radarCommandList.AlteracaoConsultaCommand);
            // Editar Menu
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem,
                this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem,
                this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem,
                this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem,
                this.radarCommandList.LimparCommand);
            // Ajuda Menu
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem,
                this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem,
                this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem,
                this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem,
                this.radarCommandList.ExibirBarraFerramentasCommand);

            this.radarCommandList.SetCommand(this.arquivoSairMenuItem,
                this.radarCommandList.SairCommand);

            this.radarCommandList.SetCommand(this.editarCopiarMenuItem,
                this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem,
                this.radarCommandList.ColarCommand);
            radarCommandList.SetCommand(this.editarRecortarMenuItem,
                this.radarCommandList.RecortarCommand);
            // Menu caption takes the running application's name, e.g. "&Sobre " followed by
            // WinApp.Current.Nome.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // Opening a company puts the editor into inclusion, so the form starts ready for a new
            // record.
            RadarInstance.InicializouEmpresa +=
                new EmpresaEventHandler(this.OnInicializouEmpresa);
        }
        #region Código gerado pelo designer do Visual Studio .NET

        /// <summary>
        /// Disposes the designer container (main menu, command list) before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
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
            this.label1 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.redeRecargaLabel = new System.Windows.Forms.Label();
            this.redeRecargaComboBox = new ELDETEC.Radar.Windows.TipoRedeRecargaComboBox();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoZeroNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.novoCodigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formDataBinder
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            // 
            // wkGrid
            // 
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(538, 137);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 250;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição da rede de recarga";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 164);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(538, 3);
            this.horzSplitter.TabIndex = 3;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(538, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 351);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(538, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(375, 150);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(456, 150);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 5;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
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
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 2;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 3;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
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
            this.editarExcluirMenuItem,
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
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 4;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 5;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 6;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(131, 32);
            this.codigoTextBox.MaxLength = 4;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(347, 32);
            this.novoCodigoTextBox.MaxLength = 4;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(245, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Novo Código:";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, null);
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(131, 85);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(395, 20);
            this.descricaoTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(12, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Descrição:";
            // 
            // redeRecargaLabel
            // 
            this.redeRecargaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.redeRecargaLabel, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.redeRecargaLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.redeRecargaLabel, null);
            this.radarCommandList.SetCommand(this.redeRecargaLabel, null);
            this.redeRecargaLabel.Location = new System.Drawing.Point(12, 61);
            this.redeRecargaLabel.Name = "redeRecargaLabel";
            this.redeRecargaLabel.Size = new System.Drawing.Size(95, 13);
            this.redeRecargaLabel.TabIndex = 19;
            this.redeRecargaLabel.Text = "Redes de recarga:";
            // 
            // redeRecargaComboBox
            // 
            this.redeRecargaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.redeRecargaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.redeRecargaComboBox, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this.redeRecargaComboBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.redeRecargaComboBox, null);
            this.radarCommandList.SetCommand(this.redeRecargaComboBox, null);
            this.redeRecargaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.redeRecargaComboBox.Filtro = new string[0];
            this.redeRecargaComboBox.FormattingEnabled = true;
            this.redeRecargaComboBox.Location = new System.Drawing.Point(131, 58);
            this.redeRecargaComboBox.Name = "redeRecargaComboBox";
            this.redeRecargaComboBox.Size = new System.Drawing.Size(140, 21);
            this.redeRecargaComboBox.TabIndex = 2;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.redeRecargaComboBox);
            this.dataPanel.Controls.Add(this.redeRecargaLabel);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.descricaoTextBox);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 167);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(538, 184);
            this.dataPanel.TabIndex = 2;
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
            this.codigoZeroNumericValidator,
            this.novoCodigoCustomValidator,
            this.descricaoRequiredFieldValidator});
            // 
            // codigoRequiredFieldValidator
            // 
            this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredFieldValidator.CustomMessage = false;
            this.codigoRequiredFieldValidator.Enabled = true;
            this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
            // 
            // codigoZeroNumericValidator
            // 
            this.codigoZeroNumericValidator.ControlToValidate = this.codigoTextBox;
            this.codigoZeroNumericValidator.CustomMessage = false;
            this.codigoZeroNumericValidator.Enabled = true;
            this.codigoZeroNumericValidator.ErrorMessage = "Campo \"Código\" não pode ser 0 (zero).";
            this.codigoZeroNumericValidator.MaxValue = "";
            this.codigoZeroNumericValidator.MinValue = "1";
            this.codigoZeroNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // novoCodigoCustomValidator
            // 
            this.novoCodigoCustomValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoCustomValidator.CustomMessage = false;
            this.novoCodigoCustomValidator.Enabled = true;
            this.novoCodigoCustomValidator.ErrorMessage = "Este código de local de recarga já existe.";
            this.novoCodigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoCustomValidator_CustomValidation);
            // 
            // descricaoRequiredFieldValidator
            // 
            this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoRequiredFieldValidator.CustomMessage = false;
            this.descricaoRequiredFieldValidator.Enabled = true;
            this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" deve ser informado.";
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Ctrls);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(538, 373);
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
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "MainForm";
            this.Text = "Local Recarga";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Menu event handlers

        /// <summary>
        /// Shared by the Sair menu item and the Cancelar button; Cancelar has CausesValidation off,
        /// so invalid fields don't block leaving.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        #region Editor event handlers
        /// <summary>
        /// After a save, codigoTextBox is filled with the next suggested code.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            SugereNovoCodigo();
        }

        /// <summary>
        /// Reads bound controls into the records, then sets Descricao and TipoRedeRecarga by hand
        /// because those controls have no bound property; only the first record is completed.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // With e.Registros empty, the index below would throw; the editor is expected to pass
            // at least one record.
            formDataBinder.Recupera(e.Registros);
            LocalRecarga local = (LocalRecarga)e.Registros[0].Editado;
            local.Descricao = this.descricaoTextBox.Text;
            local.TipoRedeRecarga = this.redeRecargaComboBox.TipoLocalRedeSelecionado;
        }

        /// <summary>
        /// Both code boxes are rebound to "Codigo" here because okButton_Click replaces one of
        /// those bindings just before each save.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
            formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");
            formDataBinder.Mostra(e.Registros);
            LocalRecarga local = (LocalRecarga)e.Registros[0].Editado;
            descricaoTextBox.Text = local.Descricao;
            redeRecargaComboBox.TipoLocalRedeSelecionado = local.TipoRedeRecarga;
            // Inclusion edits codigoTextBox; alteration edits novoCodigoTextBox. The disabled
            // new-code box also makes its validator pass.
            codigoTextBox.Enabled = Editor.EmInclusao;
            novoCodigoTextBox.Enabled = !Editor.EmInclusao;

            // In inclusion the grid selection is cleared so no existing row appears chosen while a
            // new one is typed.
            if (this.Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                // A blank or "0" code gets a suggestion; a code already shown, such as one carried
                // over, is kept.
                if (codigoTextBox.Text == "0" || codigoTextBox.Text == "")
                {
                    SugereNovoCodigo();
                }
                this.SetFocusInPrimeiroControle();
            }
        }
        #endregion

        /// <summary>
        /// Called when RadarInstance reports a company was initialized.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            Editor.OnInclusao();
        }

        /// <summary>
        /// Saves only after all validators pass, shows a wait cursor throughout and restores it in
        /// finally even when the save throws.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Inclusion replaces the new-code box's binding, leaving codigoTextBox as the
                    // "Codigo" source; alteration replaces the old-code box's binding, leaving the
                    // new code as the source, e.g. record 5 changed to 7 is saved with 7.
                    if (Editor.EmInclusao)
                    {
                        formDataBinder.SetBindProperty(novoCodigoTextBox, "");
                    }
                    else
                    {
                        formDataBinder.SetBindProperty(codigoTextBox, "");
                    }
                    // Recupera raises RecuperaRegistros, which fills the record from the controls;
                    // this must precede Grava.
                    Editor.Recupera();
                    Editor.Grava();
                    // Resets to inclusion after every successful save.
                    Editor.OnInclusao();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The submenu is rebuilt on every selection: the designer placeholder and any earlier
        /// entries are cleared, the grid adds its configuration items, and those items get their
        /// commands.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Asks LocalRecargaBiz for a code and writes it as text into codigoTextBox.
        /// </summary>
        private void SugereNovoCodigo()
        {
            codigoTextBox.Text = Editor.LocalRecargaBiz.SugereNovoCodigo().ToString();
        }

        /// <summary>
        /// During inclusion, leaving the code box with a positive code that already exists opens
        /// that record through EditaRegistros instead of creating a duplicate.
        /// </summary>
        private void codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (Editor.EmInclusao && codigoTextBox.Enabled)
            {
                int codigo = Conversao.ParaInt(codigoTextBox.Text);
                // Zero or non-numeric text converts to 0 or less here, so no lookup is made for
                // it.
                if (codigo > 0)
                {
                    LocalRecarga local = Editor.LocalRecargaBiz.Existe(codigo);
                    if (local != null)
                    {
                        Editor.EditaRegistros(new object[] { local }, true);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the new code in four cases: empty, non-zero, zero, and a conversion failure
        /// reported as too large.
        /// </summary>
        private void novoCodigoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The message is set per case so that one validator can report several distinct
            // errors.
            if (string.IsNullOrEmpty(novoCodigoTextBox.Text))
            {
                e.ErrorMessage = "Campo \"Novo Código\" deve ser informado.";
                e.IsValid = false;
            }
            else
            {
                try
                {
                    // A conversion exception is treated as an over-long value by the catch below.
                    int codigo = Conversao.ParaInt(novoCodigoTextBox.Text);
                    if (codigo != 0)
                    {
                        e.ErrorMessage = "Este código de local de recarga já existe.";
                        // An existing code is accepted only when it equals the current code, e.g.
                        // editing 5 and keeping 5 passes, while changing 5 to an existing 7 fails.
                        e.IsValid = 
                            Editor.LocalRecargaBiz.Existe(codigo) == null || 
                            novoCodigoTextBox.Text == codigoTextBox.Text;
                    }
                    else
                    {
                        e.ErrorMessage = "Campo \"Novo Código\" não pode ser 0 (zero).";
                        e.IsValid = false;
                    }
                }
                catch
                {
                    // Any exception from the conversion or lookup marks the value invalid.
                    e.IsValid = false;
                    e.ErrorMessage = "Campo \"Novo Código\" possui um valor que excede o tamanho permitido.";
                }
            }
            // When the box is disabled (inclusion mode), the result is forced valid, so the
            // new-code checks never block an inclusion.
            e.IsValid |= !novoCodigoTextBox.Enabled;
        }
    }
}
