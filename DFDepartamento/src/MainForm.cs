/*
 * Drives the departments screen: a tree on the left, a grid listing a node's subtree, and a panel
 * that edits one department through DepartamentoRegistroEditor. Opening a company loads the access
 * settings and the mask, enters insert mode and selects the first tree node, which fills the grid
 * and suggests a classification. OK runs the validators, unbinds one of the two code boxes bound
 * to CodigoUtilizado, then has the editor read the panel back and save. After a save the tree is
 * rebuilt and insert mode restarts. Suggestions take the first free number among a node's children
 * and pad each level to the mask.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;

namespace DFDepartamento
{
    internal sealed class MainForm : RadarDataForm
	{
        private RadarStatusBar      radarStatusBar;
        private RadarCommandList    radarCommandList;
        private RadarToolBar        radarToolBar;
		private WKGrid              wkGrid;
        private WKSplitter      horzSplitter;
		/// <summary>
		/// An empty child that keeps Configurar Lista a submenu;
		/// exibirConfigurarListaMenuItem_Select replaces the submenu's items each time it is
		/// selected.
		/// </summary>
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private Panel               dataPanel;
		private Button              okButton;
		private Button              cancelarButton;
		private Label               acaoLabel;
		private MainMenu            mainMenu;
		private MenuItem            arquivoMenuItem;
		private MenuItem            arquivoAbrirEmpresaMenuItem;
		private MenuItem            arquivoFecharEmpresaMenuItem;
		private MenuItem            arquivoImprimirMenuItem;
		private MenuItem            arquivoSairMenuItem;
		private MenuItem            editarMenuItem;
		private MenuItem            editarRecortarMenuItem;
		private MenuItem            editarCopiarMenuItem;
		private MenuItem            editarColarMenuItem;
		private MenuItem            editarIncluirMenuItem;
		private MenuItem            exibirMenuItem;
		private MenuItem            exibirBarraFerramentasMenuItem;
		private MenuItem            exibirBarraStatusMenuItem;
		private MenuItem            exibirFiltroMenuItem;
		private MenuItem            separator1MenuItem;
		private MenuItem            separator2MenuItem;
		private MenuItem            separator3MenuItem;
		private MenuItem            separadorMenuItem4;
		private MenuItem            ajudaMenuItem;
		private MenuItem            ajudaAjudaRadarMenuItem;
		private MenuItem            ajudaConteudoIndiceMenuItem;
		private MenuItem            separator5MenuItem;
		private MenuItem            ajudaSobreMenuItem;
		private MenuItem            exibirAtualizarMenuItem;
		private MenuItem            menuItem2;
        private FormDataBinder      formDataBinder;
        private FormValidator       formValidator;
        private WKSplitter      vertSplitter;
        private DepartamentoTreeView treeView;
        private WKGridColumn        codigoGridColumn;
        private WKGridColumn        classificacaoGridColumn;
        private WKGridColumn        descricaoGridColumn;
        /// <summary>
        /// Código is bound to CodigoUtilizado. It is the box that is saved in insert mode, and
        /// leaving it looks up the typed code.
        /// </summary>
        private WKTextBox codigoTextBox;
        /// <summary>
        /// Novo Código is bound to the same CodigoUtilizado. It is the box that is saved when an
        /// existing department is changed.
        /// </summary>
        private WKTextBox novoCodigoTextBox;
        private Label novoCodigoLabel;
        private Label codigoLabel;
        /// <summary>
        /// Its Mascara is set from the access settings each time they are loaded, and the
        /// classification validator and the suggestions both read it.
        /// </summary>
        private ClassificacaoTextBox classificacaoTextBox;
        private WKTextBox descricaoTextBox;
        private Label label5;
        private Label label1;
        private MenuItem importarMenuItem;
        private MenuItem exportarMenuItem;
        private MenuItem separador4MenuItem;
        private MenuItem propriedadesMenuItem;
        private MenuItem separador5MenuItem;
        private RequiredFieldValidator classificacaoRequiredFieldValidator;
        private CustomValidator classificacaoCustomValidator;
        private RequiredFieldValidator descricaoRequiredFieldValidator;
        private CustomValidator classificacaoFilhosValidator;
        /// <summary>
        /// Access settings of the open company, null until OnInicializouEmpresa loads them.
        /// HabilitaCampos and codigoTextBox_Leave skip their work while it is null.
        /// </summary>
        private FormasAcesso frmAcesso;
        private RequiredFieldValidator codigoRequiredFieldValidator;
        /// <summary>
        /// HabilitaCampos enables and disables this validator together with novoCodigoTextBox, so a
        /// disabled box is never required.
        /// </summary>
        private RequiredFieldValidator novoCodigoRequiredFieldValidator;
        private global::WK.Windows.Forms.Command importacaoCommand;
        private global::WK.Windows.Forms.Command exportacaoCommand;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarLimparMenuItem;
        private global::WK.Windows.Forms.Command propriedadesCommand;
        private MenuItem exibirLocalizarMenuItem;
        /// <summary>
        /// Holds the components created with it, such as the commands and the menu, and is disposed
        /// with the form.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        public MainForm()
		{
            // The editor is assigned before WKInitializeForm, which hands it the status bar, the
            // grid and the form's event handlers.
            DepartamentoRegistroEditor registroEditor;
            registroEditor = new DepartamentoRegistroEditor();
            base.Editor = registroEditor;
            this.InitializeComponent();
            WKInitializeForm();
        }

        internal DepartamentoRegistroEditor Editor
        {
            // A typed view of base.Editor; the as cast yields null if an editor of another type
            // were assigned.
            get { return base.Editor as DepartamentoRegistroEditor; }
        }

        /// <summary>
        /// Editing is allowed with either include or update permission.
        /// </summary>
        public override bool PossuiPermissao()
        {
            // Include permission is checked first, and the QPESSOAL update permission only when
            // that check fails.
            return this.PodeIncluirRegistros() ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.QPESSOAL, TipoPermissaoEmpresarialRH.Atualizar));
        }

        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.QPESSOAL, TipoPermissaoEmpresarialRH.Incluir));
        }

        #region Inicialization code

        private void WKInitializeForm()
        {
            // Print, filter and delete are hidden both in the menu and on the toolbar, and the
            // Ctrl+P shortcut set in InitializeComponent is cleared too.
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;

            // Configura o editor
            this.Editor.StatusBar = this.radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            // MostraRegistros and RecuperaRegistros move data between the panel and the records;
            // the binding is done by this form's handlers.
            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
            // Added after the editor's own RegistrosGravados handler, which the editor's
            // constructor subscribed when MainForm created it.
            this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);

            // Configura a grid
            this.radarCommandList.Grid = this.wkGrid;
            
            // Configura os comandos
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            // The delete command is wired even though its menu item and toolbar button are hidden
            // above.
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About item's caption takes the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;

            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            this.formValidator.Modulo = Modulo.APPRES;

            // RegistrarEvento - InicializouEmpresa
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created in InitializeComponent, so it is null only if that method
                // never ran.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree docks left, the grid and a splitter dock at the top, and the
        /// data panel fills the rest. Both code boxes bind to CodigoUtilizado, and six validators
        /// are registered on formValidator. The cancel button is the form's CancelButton and does
        /// not cause validation. Its Click, like Sair, goes to OnSair, so pressing Escape exits the
        /// application.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.classificacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.treeView = new ELDETEC.Radar.Windows.DepartamentoTreeView();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new global::WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new global::WK.Windows.Forms.Command(this.components);
            this.propriedadesCommand = new global::WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.importarMenuItem = new System.Windows.Forms.MenuItem();
            this.exportarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separador4MenuItem = new System.Windows.Forms.MenuItem();
            this.propriedadesMenuItem = new System.Windows.Forms.MenuItem();
            this.separador5MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoLabel = new System.Windows.Forms.Label();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.classificacaoTextBox = new WK.Windows.Forms.ClassificacaoTextBox();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFilhosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.classificacaoGridColumn,
            this.descricaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(124, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(525, 128);
            this.wkGrid.TabIndex = 4;
            this.wkGrid.TabStop = false;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "CodigoUtilizado";
            this.codigoGridColumn.Text = "Código";
            // 
            // classificacaoGridColumn
            // 
            this.classificacaoGridColumn.DefaultWidth = 120;
            this.classificacaoGridColumn.MappingName = "Classificacao";
            this.classificacaoGridColumn.Text = "Classificação";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 230;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 7;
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(124, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(525, 3);
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(121, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 475);
            this.vertSplitter.TabIndex = 3;
            this.vertSplitter.TabStop = false;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(121, 475);
            this.treeView.TabIndex = 2;
            this.treeView.SelecionouDepartamento += new ELDETEC.Radar.Windows.DepartamentoTreeViewEventHandler(this.treeView_SelecionouDepartamento);
            this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(649, 27);
            this.radarToolBar.TabIndex = 5;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.propriedadesCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar Departamentos";
            this.importacaoCommand.ToolTipText = "Importar Departamentos";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar Departamentos";
            this.exportacaoCommand.ToolTipText = "Exportar Departamentos";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // propriedadesCommand
            // 
            this.propriedadesCommand.Description = "Configurar propriedades";
            this.propriedadesCommand.ToolTipText = "Configurar propriedades";
            this.propriedadesCommand.UpdateOnly = false;
            this.propriedadesCommand.CommandExecute += new System.EventHandler(this.propriedadesCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 502);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(649, 22);
            this.radarStatusBar.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(357, 304);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(437, 304);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 10;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 4;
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
            this.importarMenuItem,
            this.exportarMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separador4MenuItem,
            this.propriedadesMenuItem,
            this.separador5MenuItem,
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
            // 
            // separador4MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador4MenuItem, null);
            this.separador4MenuItem.Index = 7;
            this.separador4MenuItem.Text = "-";
            // 
            // propriedadesMenuItem
            // 
            this.radarCommandList.SetCommand(this.propriedadesMenuItem, this.propriedadesCommand);
            this.propriedadesMenuItem.Index = 8;
            this.propriedadesMenuItem.Text = "&Propriedades...";
            // 
            // separador5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador5MenuItem, null);
            this.separador5MenuItem.Index = 9;
            this.separador5MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 10;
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
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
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
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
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
            this.exibirLocalizarMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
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
            // exibirLocalizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 3;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 4;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 6;
            this.exibirFiltroMenuItem.Text = "&Filtro...";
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
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "CodigoUtilizado");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(107, 30);
            this.codigoTextBox.MaxLength = 20;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Leave += new System.EventHandler(this.codigoTextBox_Leave);
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "CodigoUtilizado");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(303, 30);
            this.novoCodigoTextBox.MaxLength = 20;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Size = new System.Drawing.Size(100, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // novoCodigoLabel
            // 
            this.novoCodigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
            this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
            this.novoCodigoLabel.Location = new System.Drawing.Point(206, 37);
            this.novoCodigoLabel.Name = "novoCodigoLabel";
            this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
            this.novoCodigoLabel.TabIndex = 6;
            this.novoCodigoLabel.Text = "Novo Código:";
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(12, 37);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 5;
            this.codigoLabel.Text = "Código:";
            // 
            // classificacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.classificacaoTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.formDataBinder.SetBindFormat(this.classificacaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.classificacaoTextBox, "Classificacao");
            this.radarCommandList.SetCommand(this.classificacaoTextBox, null);
            this.classificacaoTextBox.Location = new System.Drawing.Point(107, 56);
            this.classificacaoTextBox.Mascara = "";
            this.classificacaoTextBox.MostrarMascaraSempre = false;
            this.classificacaoTextBox.Name = "classificacaoTextBox";
            this.classificacaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.classificacaoTextBox.TabIndex = 2;
            this.classificacaoTextBox.TextoNaoFormatado = "";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(107, 82);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(405, 20);
            this.descricaoTextBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(12, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Descrição:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Classificação:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.novoCodigoLabel);
            this.dataPanel.Controls.Add(this.codigoLabel);
            this.dataPanel.Controls.Add(this.classificacaoTextBox);
            this.dataPanel.Controls.Add(this.descricaoTextBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(124, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(525, 344);
            this.dataPanel.TabIndex = 0;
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
            this.novoCodigoRequiredFieldValidator,
            this.classificacaoRequiredFieldValidator,
            this.classificacaoCustomValidator,
            this.classificacaoFilhosValidator,
            this.descricaoRequiredFieldValidator});
            // 
            // codigoRequiredFieldValidator
            // 
            this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredFieldValidator.CustomMessage = false;
            this.codigoRequiredFieldValidator.Enabled = true;
            this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
            // 
            // novoCodigoRequiredFieldValidator
            // 
            this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoRequiredFieldValidator.CustomMessage = false;
            this.novoCodigoRequiredFieldValidator.Enabled = true;
            this.novoCodigoRequiredFieldValidator.ErrorMessage = "Campo \"Novo Código\" deve ser informado.";
            // 
            // classificacaoRequiredFieldValidator
            // 
            this.classificacaoRequiredFieldValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoRequiredFieldValidator.CustomMessage = false;
            this.classificacaoRequiredFieldValidator.Enabled = true;
            this.classificacaoRequiredFieldValidator.ErrorMessage = "Campo \"Classificação\" deve ser informado.";
            // 
            // classificacaoCustomValidator
            // 
            this.classificacaoCustomValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoCustomValidator.CustomMessage = false;
            this.classificacaoCustomValidator.Enabled = true;
            this.classificacaoCustomValidator.ErrorMessage = "Classificação inválida.";
            this.classificacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoCustomValidator_CustomValidation);
            // 
            // classificacaoFilhosValidator
            // 
            this.classificacaoFilhosValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFilhosValidator.CustomMessage = false;
            this.classificacaoFilhosValidator.Enabled = true;
            this.classificacaoFilhosValidator.ErrorMessage = "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos";
            this.classificacaoFilhosValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFilhosValidator_CustomValidation);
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
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(649, 524);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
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

        #region Event Handlers

        /// <summary>
        /// One list object is reused for the grid: CarregaGrid clears and refills it instead of
        /// creating a new one.
        /// </summary>
        private ArrayList departamentosDataSource = new ArrayList();

        private void OnSair(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form; Cancel and Sair both come here.
            Application.Exit();
        }

        /// <summary>
        /// When own codes are in use the own code mirrors the code in use, so both are stored
        /// equal.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // Panel values are copied into the records first, and the own code is aligned after
            // that.
            this.formDataBinder.Recupera(e.Registros);

            // Only the first record is handled; the form edits one department at a time.
            Departamento departamento = e.Registros[0].Editado as Departamento;

            // frmAcesso must already have been loaded by OnInicializouEmpresa, because it is read
            // here without a null check.
            if (this.frmAcesso.UtilizaCodigoProprio)
            {
                departamento.CodigoProprio = departamento.CodigoUtilizado;
            }
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Binding is restored here because okButton_Click unbinds one of the code boxes before
            // saving.
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "CodigoUtilizado");
            // Both boxes show CodigoUtilizado again, so code 12 appears in both Código and Novo
            // Código.
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "CodigoUtilizado");
            this.formDataBinder.Mostra(e.Registros);
            // Runs after Mostra so that the state of the new-code field matches the record just
            // shown and the current mode.
            this.HabilitaCampos();
            if (this.Editor.EmInclusao)
            {
                // No grid row stays selected while a new department is typed.
                this.wkGrid.Selections.Clear();
                // In insert mode the next free code goes in both boxes, so the equality holds
                // whichever box is bound on save.
                this.codigoTextBox.Text = this.Editor.DepartamentoBiz.PegaProximoCodigo().ToString();
                this.novoCodigoTextBox.Text = codigoTextBox.Text;
                // With no selected node, SugereClassificacao receives null and leaves the
                // classification unchanged.
                this.SugereClassificacao(this.treeView.SelectedNode);
                // Focus moves to the first control so the user can start typing at once.
                this.SetFocusInPrimeiroControle();
            }
        }

        /// <summary>
        /// Access settings are loaded before insert mode starts, because HabilitaCampos and the
        /// classification suggestion depend on them and the mask.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Busca formas de acesso.
            try
            {
                // If this read fails, the message is shown, frmAcesso keeps its previous value
                // (null for the first company), and the steps below still run.
                this.frmAcesso = this.Editor.DepartamentoBiz.LeFormasAcesso();
                // The mask is set before insert mode starts, because the suggestion pads each
                // level to classificacaoTextBox.Mascara.
                this.classificacaoTextBox.Mascara = this.frmAcesso.MascaraClassificacao;
            }
            catch (Exception ex)
            {
                this.MessageBox(ex.Message.ToString());
            }
            // Expanded before the selection so that every department is visible.
            this.treeView.ExpandAll();

            // Insert mode is entered before the root is selected, so
            // treeView_SelecionouElementoRaiz sees EmInclusao and makes a suggestion.
            this.Editor.OnInclusao();
            // Selecting the root node loads the grid and suggests a first-level classification.
            this.treeView.SelectedNode = this.treeView.Nodes[0];
        }

        /// <summary>
        /// After saving, the tree is rebuilt, then the parent of the saved department is selected
        /// so the next insert suggests a sibling. Errors while rebuilding are dropped so the cursor
        /// is still reset.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                try
                {
                    this.treeView.PopulateTree();
                    // The saved department is looked up in the tree after PopulateTree, using the
                    // saved object from the event's first record only.
                    TreeNode node = this.treeView.EncontraDepartamento((Departamento)e.Registros[0].Editado);
                    if (node != null)
                    {
                        // A node without a parent is used itself, both for the suggestion and for
                        // the selection below.
                        this.SugereClassificacao(node.Parent != null ? node.Parent : node);
                        this.treeView.SelectedNode = node.Parent != null ? node.Parent : node;
                    }
                    this.treeView.ExpandAll();
                    // Called last so the panel ends in insert mode, whatever the selection above
                    // triggered.
                    this.Editor.OnInclusao();
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Only one of the two code boxes may write CodigoUtilizado when saving. The other is
        /// unbound so it does not overwrite the value; OnMostraRegistros binds both again.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // When any validator fails, nothing is read back or saved.
            if (formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Insert mode saves the code in Código, while editing saves Novo Código:
                    // editing code 5 with 7 in Novo Código stores CodigoUtilizado 7.
                    if (this.Editor.EmInclusao)
                    {
                        formDataBinder.SetBindProperty(novoCodigoTextBox, String.Empty);
                    }
                    else
                    {
                        formDataBinder.SetBindProperty(codigoTextBox, String.Empty);
                    }
                    // Recupera copies the box that is still bound into the record through
                    // OnRecuperaRegistros, and Grava then saves that record.
                    Editor.Recupera();
                    Editor.Grava();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        // Populate the list configuration menu
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Clear the existing items
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			// Add the grid's configuration options
			this.wkGrid.AdicionaMenuConfiguracao( this.exibirConfigurarListaMenuItem );
			// Add the common grid commands
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

        /// <summary>
        /// Turns the new-code field on or off by the first access type. Automatic and official
        /// codes are never typed in; an own code is typed only when changing an existing record.
        /// </summary>
        private void HabilitaCampos()
        {
            Departamento departamento = this.Editor.Selecionados[0].Editado as Departamento;
            // Access settings load when a company opens. Before that, or after a load failure, the
            // fields keep their current state.
            if (this.frmAcesso != null)
            {
                // Only the first access type decides, and any value not listed below leaves both
                // controls as they were.
                TipoFormaAcesso[] frmAcessoDepartamento = frmAcesso.GetFormasAcesso();

                switch (frmAcessoDepartamento[0])
                {
                    case TipoFormaAcesso.Automatico:
                    case TipoFormaAcesso.Oficial:
                        // The code is generated, so Novo Código is neither typed nor required.
                        novoCodigoTextBox.Enabled = false;
                        novoCodigoRequiredFieldValidator.Enabled = false;
                        break;
                    case TipoFormaAcesso.Proprio:
                        // For a new record the box is disabled, because codigoTextBox_Leave copies
                        // Código into it. For an existing record it is enabled and required,
                        // because it carries the changed code.
                        novoCodigoTextBox.Enabled = !Editor.EmInclusao;
                        novoCodigoRequiredFieldValidator.Enabled = !Editor.EmInclusao;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks a typed classification in order: no trailing dot, not already used by another
        /// department, parent level exists, no more levels than the mask, and each level as wide as
        /// its mask part. The first failure returns with its message.
        /// </summary>
        private void classificacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // With any other sender the validator sets nothing and returns.
            ClassificacaoTextBox txt = sender as ClassificacaoTextBox;
            if (txt != null)
            {
                String mascara = txt.Mascara;
                // The mask "99.999" splits into "99" and "999". The text splits the same way, and
                // an empty text gives a single empty level.
                String[] masksplit = mascara.Split(new Char[] { '.' }); // divide a mascara em um array nos pontos
                String[] textboxsplit = txt.Text.Split(new Char[] { '.' }); // divide a classificacao digitada na textbox em um array nos pontos
                String textoDigitado = txt.Text;


                // Verifica se a classificação digitada não termina com um ponto
                if (textoDigitado.IndexOf(".") != -1 && textoDigitado.LastIndexOf(".") == textoDigitado.Length - 1)
                {
                    // For example, "01." fails here, while "01" and "01.02" go on to the next
                    // checks.
                    e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                    e.IsValid = false;
                    return;
                }

                // caso a classificação seja em uma nova inclusão que esteja vazia nao faz nada
                if (textoDigitado.Length > 0)
                {
                    // Inicial is the record as it was opened, before any typing.
                    Departamento departamentoEditado = (Departamento)Editor.Selecionados[0].Inicial;
                    // Keeping the record's original classification is not a duplicate, so the
                    // lookup only runs when the value changed.
                    if (!departamentoEditado.Classificacao.Equals(textoDigitado))
                    {
                        // A non-null result means that some department already has the typed
                        // classification.
                        departamentoEditado = (Departamento)Editor.DepartamentoBiz.ExisteClassificacao(textoDigitado);
                        if (departamentoEditado != null)
                        {
                            e.ErrorMessage = "Esta classificação já existe.";
                            e.IsValid = false;
                            return;
                        }
                    }
                }

                // The parent classification is the typed text without its last level: "01.02.03"
                // gives "01.02".
                StringBuilder superiorLevel = new StringBuilder();

                //Verifica se a classificação possui um nivel superior
                if (textboxsplit.Length > 1)
                {
                    // monta a classificação de um nivel superior
                    for (int k = 0; k < textboxsplit.Length - 1;)
                    {
                        superiorLevel.Append(textboxsplit[k++]);
                        if (k < textboxsplit.Length - 1)
                        {
                            // A dot goes only between levels, so no dot trails the last one.
                            superiorLevel.Append('.');
                        }
                    }

                    // recupera os departamentos existentes
                    Departamento[] departamentosExistentes = Editor.DepartamentoBiz.Busca();

                    // Por padrão a considera inválida e procura pela classificação de nível superior nos departamentos existentes
                    e.ErrorMessage = "Esta classificação não possui um nível superior válido.";
                    // This failure does not return. The mask checks below still run and may
                    // replace the message, but IsValid stays false.
                    e.IsValid = false;
                    foreach (Departamento departamento in departamentosExistentes)
                    {
                        // Verifica se a classificação de nível superior existe nos departamentos;
                        if ((departamento.Classificacao.Equals(superiorLevel.ToString())))
                        {
                            e.IsValid = true;
                            break;
                        }
                    }
                }

                // verifica se a classificação digitada não tem mais níveis que a máscara
                if (textboxsplit.Length > masksplit.Length)
                {
                    // Checked before the width loop so that masksplit[i] always exists there.
                    e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                    e.IsValid = false;
                    return;
                }

                // verifica se o tamanho de cada nível da classificação digitada é o mesmo da máscara
                for (int i = 0; i < textboxsplit.Length; i++)
                {
                    // Widths must match exactly. Under "99.999", "01.025" passes and "1.25" fails,
                    // and an empty text fails too because its one level has length 0.
                    if (textboxsplit[i].Length != masksplit[i].Length)
                    {
                        e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                        e.IsValid = false;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Blocks changing the classification of a department whose classification prefixes
        /// another's. Prefix matching means "01" also matches "010" as well as "01.xx".
        /// </summary>
        private void classificacaoFilhosValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            /* Não permite a alteração da classificação de um departamento que tenha um ou mais filhos.
             */
            WK.Windows.Forms.RegistroEditor editor = this.Editor;
            // Only changes to existing departments are checked.
            if (!editor.EmInclusao)
            {
                Departamento editado = editor.Selecionados[0].Inicial as Departamento;
                string selecionado = editado.Classificacao;
                if (selecionado != classificacaoTextBox.Text)
                {
                    // DataSource here is the editor's full department list, not the grid's
                    // subtree, so every department is compared.
                    IEnumerable enumera = editor.DataSource as IEnumerable;
                    foreach (Departamento departamento in enumera)
                    {
                        // The edited record is skipped by reference, so it does not count as its
                        // own child.
                        if (departamento != editado &&
                            departamento.Classificacao.IndexOf(selecionado) == 0)
                        {
                            e.IsValid = false;
                            break;
                        }
                    }
                }
            }
        }

        private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            RadarImportacaoForm form = new RadarImportacaoForm();
            form.Modulo = ELDETEC.Radar.Modulo.APPRES;
            form.Funcao = "DepartamentoImp";
            form.Controle = this;
            form.Text = "Importação de Departamentos";
            form.ShowDialog(this.FindForm());
            if (form.ImportouRegistros)
            {
                // The refresh runs only when rows were actually imported.
                RadarWinApp.Current.Atualiza();
            }
            form.Dispose();
        }

        private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            RadarExportacaoForm form = new RadarExportacaoForm();
            form.Modulo = ELDETEC.Radar.Modulo.APPRES;
            form.Funcao = "DepartamentoExp";
            form.Controle = this;
            form.Text = "Exportação de Departamentos";
            form.ShowDialog(this.FindForm());
            // Export changes no data, so no refresh follows.
            form.Dispose();
        }

        private void propriedadesCommand_CommandExecute(object sender, System.EventArgs e)
        {
            PropriedadesForm form = new PropriedadesForm();
            // Cancel leaves the settings and the mask in use untouched.
            if (form.ShowDialog(this).Equals(DialogResult.OK))
            {
                // Settings may have changed the mask or access type, so they are read again and
                // insert mode restarts before a new suggestion.
                frmAcesso = this.Editor.DepartamentoBiz.LeFormasAcesso();
                this.classificacaoTextBox.Mascara = this.frmAcesso.MascaraClassificacao;
                this.Editor.OnInclusao();
                // The suggestion uses the new mask; a null SelectedNode leaves the field
                // unchanged.
                this.SugereClassificacao(this.treeView.SelectedNode);
                RadarWinApp.Current.Atualiza();
            }
            if (form != null)
            {
                form.Dispose();
            }
        }

        #region DepartamentoTreeView

        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // The whole subtree under the root fills the grid.
            if (e.Node != null)
            {
                this.CarregaGrid(e.Node);
            }
            if (this.Editor.EmInclusao)
            {
                this.SugereClassificacao(e.Node);
            }
        }

        /// <summary>
        /// Selecting a department fills the grid with its parent's subtree and opens it for
        /// editing; in insert mode the suggestion is built from the parent.
        /// </summary>
        private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
        {
            TreeNode departamentoSuperior = null;
            if (e.Nodes != null && e.Nodes.Length > 0)
            {
                // A department without a parent node leaves the grid with its previous rows.
                departamentoSuperior = e.Nodes[0].Parent;
                if (departamentoSuperior != null)
                {
                    // Selecting "01.02" lists the subtree of "01", that is "01.02" with its
                    // siblings and all their descendants.
                    this.CarregaGrid(departamentoSuperior);
                }

                Departamento departamento = e.Departamentos[0];

                if (departamento != null)
                {
                    // Only the first selected department is opened.
                    Editor.EditaRegistros(new object[] { departamento }, true);
                }

                // If the editor is still in insert mode, the suggestion comes from the parent; for
                // a department without a parent this is null and the field is left unchanged.
                if (this.Editor.EmInclusao)
                {
                    this.SugereClassificacao(departamentoSuperior);
                }
            }
        }
        #endregion

        #region DepartamentoTreeView methods

        /// <summary>
        /// Adds every descendant depth-first, so the grid lists the whole subtree in tree order,
        /// not just direct children.
        /// </summary>
        private void CarregaGridRecursivo(TreeNode node)
        {
            if (node != null)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    // Each child's Tag is added before that child's own children. Under "01", the
                    // children "01.01" (with "01.01.01") and "01.02" give 01.01, 01.01.01, 01.02.
                    departamentosDataSource.Add(child.Tag);
                    CarregaGridRecursivo(child);
                }
            }
        }

        private void CarregaGrid(TreeNode node)
        {
            // Cleared first so that rows of the previously selected node do not remain.
            this.departamentosDataSource.Clear();
            CarregaGridRecursivo(node);
            this.wkGrid.DataSource = departamentosDataSource;
            // DataSource is the same list object each time, and Reload makes the grid read its new
            // contents.
            this.wkGrid.Reload();
        }

        /// <summary>
        /// Walks up to the topmost ancestor and suggests from there. Only a string result is
        /// written, so a full level leaves the field unchanged.
        /// </summary>
        private void SugereClassificacao(TreeNode departamentoSelecionadoNode)
        {
            // For a null start node the loop does not run and nothing is suggested.
            TreeNode departamentoTopNode;

            // Partindo de um elemento, sobe na árvore para o principal
            for (departamentoTopNode = departamentoSelecionadoNode; departamentoTopNode != null; departamentoTopNode = departamentoTopNode.Parent)
            {
                if (departamentoTopNode.Parent == null)
                {
                    break;
                }
            }

            if (departamentoTopNode != null)
            {
                // An empty mask makes ClassificationSuggestion throw, and that exception is not
                // caught here.
                object sugestao = this.ClassificationSuggestion(this.treeView.Nodes[0], departamentoTopNode, this.classificacaoTextBox.Mascara);
                string sugestaoString = sugestao as string;
                // A TreeNode result, returned when a level is full, is ignored.
                if (sugestaoString != null)
                {
                    this.classificacaoTextBox.Text = sugestaoString;
                }
            }
        }

        /// <summary>
        /// Suggests the next classification under a node by taking the first gap in its children's
        /// last level and zero-padding each level to the mask width. With mask "99.99" and children
        /// "01.01","01.02","01.04", the gap at position 3 gives "01.03". A string is returned when
        /// a suggestion is built; a TreeNode is returned instead when a level is full.
        /// </summary>
        public object ClassificationSuggestion(TreeNode rootNode, TreeNode node, string mascara)
        {
            // An empty mask gives no level widths, so no suggestion can be built.
            if (mascara == null || mascara == "")
            {
                throw new WK.WKException("Nenhuma máscara foi selecionada");
            }

            // Built level by level and returned only on the string paths.
            StringBuilder sugestaoClassificacao = new StringBuilder();
            string[] masksplit = mascara.Split(new Char[] { '.' });
            string classificacao;
            // Stays null for the root node until a non-root node or a child has been parsed.
            string[] classesSplit = null;
            ushort ultimaClasse;

            // The root node's text is a caption, not a classification, so it is used whole and
            // never cut at the first space.
            if (node.Text.Equals(rootNode.Text))
            {
                classificacao = node.Text;
            }
            else
            {
                // Node text is expected as "<classification> <description>"; with no space,
                // IndexOf returns -1 and Substring throws.
                classificacao = node.Text.Substring(0, node.Text.IndexOf(" "));
                classesSplit = classificacao.Split(new Char[] { '.' });
                ultimaClasse = Conversao.ParaUshort(classesSplit[classesSplit.Length - 1]);
                // A node already at the mask's deepest level can take no children, so the node
                // itself is returned instead of a string.
                if (classesSplit.Length == masksplit.Length)
                {
                    TreeNode classTreeNode;
                    // Looks up the node by its own classification, so the node returned is
                    // normally node itself.
                    classTreeNode = NodeFind(classificacao, rootNode);
                    if (classTreeNode != null)
                    {
                        return classTreeNode;
                    }
                }
            }

            // The first child whose last level differs from its position marks the first free
            // number. If none differs, i ends at Nodes.Count and the next number is Count + 1.
            if (node.Nodes.Count > 0)
            {
                // Children must be in numeric order for this gap search. With children 01, 02, 03
                // there is no gap, i ends at 3 and 04 is suggested.
                int i = 0;
                for (; i < node.Nodes.Count; i++)
                {
                    classificacao = node.Nodes[i].Text.Substring(0, node.Nodes[i].Text.IndexOf(" "));
                    classesSplit = classificacao.Split(new Char[] { '.' });

                    ultimaClasse = Conversao.ParaUshort(classesSplit[classesSplit.Length - 1]);
                    // A lone child numbered 1 is not a gap, so its level is set to 2 here. The
                    // value is then overwritten by i + 1 after the loop.
                    if (node.Nodes.Count == 1 && ultimaClasse == 1)
                    {
                        ultimaClasse += 1;
                        if (ultimaClasse.ToString().Length == 1)
                        {
                            classesSplit[classesSplit.Length - 1] = ("0" + ultimaClasse.ToString());
                        }
                        else
                        {
                            classesSplit[classesSplit.Length - 1] = ultimaClasse.ToString();
                        }
                    }
                    else if (ultimaClasse != ((ushort)(i + 1)))
                    {
                        // Children 01, 02, 05 break at i = 2, which gives 03; a lone child 03
                        // breaks at i = 0, which gives 01.
                        break;
                    }
                }
                ultimaClasse = (ushort)(i + 1);
                // When the next number has more digits than the mask allows for that level (e.g.
                // 100 under "99"), no string is suggested and the matching node is returned
                // instead.
                if (ultimaClasse.ToString().Length > masksplit[classesSplit.Length - 1].Length)
                {
                    // classificacao holds the last child read, so that child's node is returned.
                    // If NodeFind finds nothing, the code goes on and the padding keeps only the
                    // last digits: 100 under "99" gives "00".
                    TreeNode classTreeNode;
                    classTreeNode = NodeFind(classificacao, rootNode);
                    if (classTreeNode != null)
                    {
                        return classTreeNode;
                    }
                }
                // classesSplit holds the last child's levels, so the result keeps the parent's
                // prefix and replaces only the final level.
                classesSplit[classesSplit.Length - 1] = ultimaClasse.ToString();
                StringBuilder textSB = new StringBuilder();

                // Right-aligns each level to its mask width, keeping at most that many trailing
                // digits and left-padding with zeros. "3" under "999" gives "003"; "12345" under
                // "99" keeps "45".
                for (int j = 0; j < classesSplit.Length; j++)
                {
                    ushort cont = 0;
                    for (int k = (classesSplit[j].Length - 1); k > -1; )
                    {
                        if (cont == masksplit[j].Length)
                        {
                            break;
                        }
                        textSB.Insert(0, classesSplit[j][k--]);
                        if (k < 0)
                        {
                            for (k = (masksplit[j].Length - classesSplit[j].Length - 1); k > -1; k--)
                            {
                                textSB.Insert(0, "0");
                            }
                        }
                        cont++;
                    }
                    // Levels are joined with dots. The break on the last level avoids a trailing
                    // dot, and textSB is emptied for the next level.
                    sugestaoClassificacao.Append(textSB);
                    if (j == classesSplit.Length - 1)
                    {
                        break;
                    }
                    sugestaoClassificacao.Append('.');
                    textSB.Remove(0, textSB.Length);
                }
                return sugestaoClassificacao.ToString();
            }
            else if (node.Text.Equals("Departamentos"))
            {
                // A root with no children gets the first top-level number padded to the first mask
                // level: "99" gives "01" and "999" gives "001".
                for (int i = 0; i < masksplit[0].Length - 1; i++)
                {
                    sugestaoClassificacao.Append("0");
                }
                sugestaoClassificacao.Append("1");
                return sugestaoClassificacao.ToString();
            }
            else
            {
                // A leaf below the mask depth gets its own classification plus a first child
                // level, e.g. "01" under "99.99" gives "01.01". masksplit[classesSplit.Length]
                // exists because the full-depth case returned earlier.
                StringBuilder textSB = new StringBuilder();
                for (int j = 0; j < classesSplit.Length; j++)
                {
                    ushort cont = 0;
                    for (int k = (classesSplit[j].Length - 1); k > -1; )
                    {
                        if (cont == masksplit[j].Length)
                        {
                            break;
                        }
                        textSB.Insert(0, classesSplit[j][k--]);
                        if (k < 0)
                        {
                            for (k = (masksplit[j].Length - classesSplit[j].Length - 1); k > -1; k--)
                            {
                                textSB.Insert(0, "0");
                            }
                        }
                        cont++;
                    }

                    sugestaoClassificacao.Append(textSB);
                    sugestaoClassificacao.Append('.');
                    textSB.Remove(0, textSB.Length);
                }
                // The new child level is padded to its mask width: under mask "99.999", the leaf
                // "01" gives "01.001".
                for (int i = 0; i < masksplit[classesSplit.Length].Length - 1; i++)
                {
                    sugestaoClassificacao.Append("0");
                }
                sugestaoClassificacao.Append("1");
                return sugestaoClassificacao.ToString();
            }
        }

        /// <summary>
        /// The root matches on its whole text; other nodes match on the part before the first
        /// space.
        /// </summary>
        public TreeNode NodeFind(string classification, TreeNode rootNode)
        {
            // A classification equal to the root's text returns the root without searching its
            // children.
            if (classification == rootNode.Text)
            {
                return rootNode;
            }
            return NodeFind(rootNode, classification);
        }

        /// <summary>
        /// Searches only the descendants of parentNode, never parentNode itself.
        /// </summary>
        private TreeNode NodeFind(TreeNode parentNode, string classification)
        {
            if (parentNode != null)
            {
                foreach (TreeNode child in parentNode.Nodes)
                {
                    // The text of every searched child must contain a space; the trimmed part
                    // before it is the child's classification.
                    string text = child.Text.Substring(0, child.Text.IndexOf(" ")).Trim();
                    if (text == classification)
                    {
                        return child;
                    }
                    // Recursion goes through the public overload, so each child is also compared
                    // on its whole text before its children are searched.
                    TreeNode wantedNode = NodeFind(classification, child);
                    // The first match in depth-first order wins, and null means no match anywhere
                    // below.
                    if (wantedNode != null)
                    {
                        return wantedNode;
                    }
                }
            }
            return null;
        }
        
        #endregion

        /// <summary>
        /// Leaving the code field with an existing code opens that department for editing. An
        /// unknown code while changing a record starts a new one, carrying the typed code over only
        /// for own-code access.
        /// </summary>
        private void codigoTextBox_Leave(object sender, EventArgs e)
        {
            // With no company open, or with no settings loaded, leaving the field does nothing.
            if (!RadarInstance.TemEmpresaAberta)
            {
                return;
            }
            if (this.frmAcesso == null)
            {
                return;
            }
            // A code already in use opens that department even in insert mode, so typing 3 while
            // department 3 exists switches to editing it.
            Departamento departamento = this.Editor.DepartamentoBiz.ExisteCodigo(this.codigoTextBox.Text);
            if (departamento != null)
            {
                this.Editor.EditaRegistros(new object[] { departamento });
            }
            else
            {
                TipoFormaAcesso[] frmAcessoDepartamento = this.frmAcesso.GetFormasAcesso();
                if (this.Editor.EmInclusao)
                {
                    // With automatic or official access the generated code in the new-code field
                    // wins over what was typed.
                    if (frmAcessoDepartamento[0] == TipoFormaAcesso.Automatico || frmAcessoDepartamento[0] == TipoFormaAcesso.Oficial)
                    {
                        // For example, typing 40 in insert mode with automatic codes puts back the
                        // generated code shown in Novo Código.
                        this.codigoTextBox.Text = this.novoCodigoTextBox.Text;
                    }
                    else
                    {
                        // With own codes, the typed code is copied into Novo Código, which keeps
                        // both boxes equal for the save.
                        this.novoCodigoTextBox.Text = this.codigoTextBox.Text;
                    }
                }
                else
                {
                    // OnInclusao redraws the fields, so the typed code is saved before it and
                    // restored after it.
                    string text = this.codigoTextBox.Text;
                    this.Editor.OnInclusao();
                    // For automatic or official access the typed code is dropped, and the values
                    // shown by OnInclusao stay.
                    if (frmAcessoDepartamento[0] == TipoFormaAcesso.Proprio)
                    {
                        this.codigoTextBox.Text = text;
                        this.novoCodigoTextBox.Text = text;
                    }
                    // A fresh suggestion follows, since OnInclusao has started a new record.
                    this.SugereClassificacao(this.treeView.SelectedNode);
                }
            }
        }
    }
}
