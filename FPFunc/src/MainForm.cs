/*
 * Shows the open company's employees in a grid fed by a department tree and a filter form, and
 * edits each employee's complementary records on six tabs, each holding one user control. Opening
 * a company builds the filter, reads the RH permissions into the possuiPermissao array and
 * enables, locks or unlocks each tab. Closing a company clears the salary flag and empties the
 * grid. Selecting a record makes the editor raise MostraRegistros, which pushes the Funcionario
 * into formDataBinder and into every tab control; on OK, the RecuperaRegistros handler pulls the
 * binder and tab contents back into that same Funcionario before the save. Codes passed in
 * ParametroRelatorio are queued and opened one at a time, the first on load and each next one
 * after a save.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Common;
using System.Collections;
using System;
using System.IO;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using ELDETEC.Radar.Folha.Windows.FuncionarioExportacao;
using ELDETEC.Radar.Folha.Windows.FuncionarioImportacao;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.FuncionarioUserControl;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using WK.Configurations;

namespace FPFunc {
    /// <summary>
    /// All record state lives in base.Editor. The form only reacts to the editor's MostraRegistros,
    /// RecuperaRegistros and RegistrosGravados events and to the static company open and close
    /// events of RadarInstance.
    /// </summary>
    public class MainForm : RadarMainForm {
        #region [ Designer ]

        private System.ComponentModel.IContainer components;
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        /// <summary>
        /// Holds FuncionarioSimplificado rows. WKInitializeForm gives it the editor, and the
        /// command list uses it as its grid.
        /// </summary>
        private FuncionarioSimplificadoGrid wkGrid;
        private WKSplitter horzSplitter;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        private Panel dataPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private Label acaoLabel;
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
        private MenuItem exibirBarraFerramentasMenuItem;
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
        private MenuItem arquivoExportacaoMenuItem;
        private MenuItem arquivoImportacaoMenuItem;
        private MenuItem separador5MenuItem;
        /// <summary>
        /// Moves values between controls and a Funcionario by bound property name. Only
        /// funcionarioTextBox (Id), cargoTextBox (IdCargo) and dataAdmissaoTextBox (DataAdmissao)
        /// have a bound property; the other controls have none.
        /// </summary>
        private FormDataBinder formDataBinder;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirLocalizarMenuItem;
        private WKSplitter vertSplitter;
        private DepartamentoTreeView treeView;
        private WK.Windows.Forms.WKTabControl wkTabControl;
        private System.Windows.Forms.TabPage salarioTabPage;
        /// <summary>
        /// okButton_Click checks it before saving. OnInicializouEmpresa hands it to the dependents
        /// control, and to the salary control only when the reajuste permission is held.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorFuncionario;
        private Command exportacaoCommand;
        private Command importacaoCommand;
        private System.Windows.Forms.TabPage atestadosTabPage;
        private System.Windows.Forms.TabPage dependentesTabPage;
        private System.Windows.Forms.TabPage beneficiosTabPage;
        private System.Windows.Forms.TabPage estabilidadeTabPage;
        private System.Windows.Forms.TabPage adicionaisTabPage;
        private MenuItem editarExcluirMenuItem;
        private MenuItem filtrarMenuItem;
        private DependentesPensaoJudicialUserControl dependentesUserControl;
        private AtestadosUserControl atestadosUserControl;
        private BeneficiosUserControl beneficiosUserControl;
        private EstabilidadesUserControl estabilidadesUserControl;
        private AdicionaisUserControl adicionaisUserControl;
        private ReajusteUserControl reajusteUserControl;
        private Label labelDescricaoCargo;
        private Label labelDescricaoNome;
        private Label labelFuncionario;
        private Label labelCargo;
        /// <summary>
        /// Bound to Id. A change to its text fires RegistroChanged, which can switch the editor to
        /// the typed employee.
        /// </summary>
        private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only and out of the tab order; it only displays IdCargo, with the description shown
        /// in labelDescricaoCargo.
        /// </summary>
        private ELDETEC.Radar.Windows.CargoTextBox cargoTextBox;
        private ImageList imageList;
        private ToolBarButton empregadoToolBarButton;
        /// <summary>
        /// Opens the full employee register in another program for the selected record; it is
        /// enabled only while a company is open.
        /// </summary>
        private WK.Windows.Forms.Command empregadoCommand;

        /// <summary>
        /// Unsubscribes from the static company events so the closed form is not kept alive or
        /// called after disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
                ELDETEC.Radar.RadarInstance.FechouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnFechouEmpresa);
                // components owns the command list, the three commands, the main menu and the
                // image list, which InitializeComponent created with it.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added to the form from dataPanel to radarToolBar, and WinForms docks them
        /// in reverse order. The toolbar goes on top, the status bar at the bottom, and the tree
        /// and its splitter on the left. The grid and the horizontal splitter follow on top, and
        /// dataPanel fills the rest. Changing that add order changes the layout.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.treeView = new ELDETEC.Radar.Windows.DepartamentoTreeView();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.empregadoToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.empregadoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.wkTabControl = new WK.Windows.Forms.WKTabControl();
            this.salarioTabPage = new System.Windows.Forms.TabPage();
            this.reajusteUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.ReajusteUserControl();
            this.adicionaisTabPage = new System.Windows.Forms.TabPage();
            this.adicionaisUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.AdicionaisUserControl();
            this.atestadosTabPage = new System.Windows.Forms.TabPage();
            this.atestadosUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.AtestadosUserControl();
            this.dependentesTabPage = new System.Windows.Forms.TabPage();
            this.dependentesUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.DependentesPensaoJudicialUserControl();
            this.estabilidadeTabPage = new System.Windows.Forms.TabPage();
            this.estabilidadesUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.EstabilidadesUserControl();
            this.beneficiosTabPage = new System.Windows.Forms.TabPage();
            this.beneficiosUserControl = new ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.BeneficiosUserControl();
            this.labelDescricaoCargo = new System.Windows.Forms.Label();
            this.labelDescricaoNome = new System.Windows.Forms.Label();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.cargoTextBox = new ELDETEC.Radar.Windows.CargoTextBox();
            this.labelCargo = new System.Windows.Forms.Label();
            this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidatorFuncionario = new WK.Windows.Forms.Validators.FormValidator();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.wkTabControl.SuspendLayout();
            this.salarioTabPage.SuspendLayout();
            this.adicionaisTabPage.SuspendLayout();
            this.atestadosTabPage.SuspendLayout();
            this.dependentesTabPage.SuspendLayout();
            this.estabilidadeTabPage.SuspendLayout();
            this.beneficiosTabPage.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.EditarFuncionarioCompleto = true;
            this.wkGrid.ExibirCargoFuncionario = true;
            this.wkGrid.ExibirCentroCustoFuncionario = true;
            this.wkGrid.ExibirCPFFuncionario = true;
            this.wkGrid.ExibirDataAdmissaoFuncionario = true;
            this.wkGrid.ExibirDataDemissaoFuncionario = true;
            this.wkGrid.ExibirDataNascimentoFuncionario = true;
            this.wkGrid.ExibirDepartamentoFuncionario = true;
            this.wkGrid.ExibirEscalaFuncionario = true;
            this.wkGrid.ExibirFilialFuncionario = true;
            this.wkGrid.ExibirNumeroFichaFuncionario = true;
            this.wkGrid.ExibirPisPasepFuncionario = true;
            this.wkGrid.ExibirSindicatoFuncionario = true;
            this.wkGrid.Location = new System.Drawing.Point(169, 27);
            this.wkGrid.MostraOpcaoRelatorios = true;
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(859, 96);
            this.wkGrid.TabIndex = 2;
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "  ";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(169, 123);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(859, 3);
            this.horzSplitter.TabIndex = 6;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(166, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 734);
            this.vertSplitter.TabIndex = 5;
            this.vertSplitter.TabStop = false;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.DeveExpandir = false;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.HideSelection = false;
            this.treeView.IncluirNodosFilhos = true;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(166, 734);
            this.treeView.TabIndex = 4;
            this.treeView.TabStop = false;
            this.treeView.SelecionouDepartamento += new ELDETEC.Radar.Windows.DepartamentoTreeViewEventHandler(this.treeView_SelecionouDepartamento);
            this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.empregadoToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(1028, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // empregadoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.empregadoToolBarButton, this.empregadoCommand);
            this.empregadoToolBarButton.Name = "empregadoToolBarButton";
            this.empregadoToolBarButton.ToolTipText = "Cadastro de Empregados";
            // 
            // empregadoCommand
            // 
            this.empregadoCommand.Description = "Cadastro de Empregados";
            this.empregadoCommand.ToolTipText = "Cadastro de Empregados";
            this.empregadoCommand.UpdateOnly = false;
            this.empregadoCommand.CommandExecute += new System.EventHandler(this.empregadoCommand_CommandExecute);
            this.empregadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.empregadoCommand_CommandUpdate);
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.empregadoCommand,
            this.exportacaoCommand,
            this.importacaoCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = null;
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            this.exportacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exportacaoCommand_CommandUpdate);
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = null;
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            this.importacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.importacaoCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 761);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(1028, 24);
            this.radarStatusBar.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(691, 604);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(771, 604);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 9;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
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
            this.separator1MenuItem,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
            this.separator2MenuItem,
            this.arquivoImprimirMenuItem,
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
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 2;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoCommand);
            this.arquivoImportacaoMenuItem.Index = 3;
            this.arquivoImportacaoMenuItem.Text = "&Importar...";
            // 
            // arquivoExportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoCommand);
            this.arquivoExportacaoMenuItem.Index = 4;
            this.arquivoExportacaoMenuItem.Text = "&Exportar...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 5;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 6;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separador5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador5MenuItem, null);
            this.separador5MenuItem.Index = 7;
            this.separador5MenuItem.Text = "-";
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
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
            this.exibirLocalizarMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirConfigurarListaMenuItem,
            this.filtrarMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 0;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 1;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
            // filtrarMenuItem
            // 
            this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
            this.filtrarMenuItem.Index = 7;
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
            // wkTabControl
            // 
            this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.wkTabControl, null);
            this.radarCommandList.SetCommand(this.wkTabControl, null);
            this.wkTabControl.Controls.Add(this.salarioTabPage);
            this.wkTabControl.Controls.Add(this.adicionaisTabPage);
            this.wkTabControl.Controls.Add(this.atestadosTabPage);
            this.wkTabControl.Controls.Add(this.dependentesTabPage);
            this.wkTabControl.Controls.Add(this.estabilidadeTabPage);
            this.wkTabControl.Controls.Add(this.beneficiosTabPage);
            this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new System.Drawing.Point(8, 94);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new System.Drawing.Size(842, 503);
            this.wkTabControl.TabIndex = 7;
            this.wkTabControl.TabStop = false;
            // 
            // salarioTabPage
            // 
            this.salarioTabPage.Controls.Add(this.reajusteUserControl);
            this.salarioTabPage.Location = new System.Drawing.Point(4, 22);
            this.salarioTabPage.Name = "salarioTabPage";
            this.salarioTabPage.Size = new System.Drawing.Size(834, 477);
            this.salarioTabPage.TabIndex = 7;
            this.salarioTabPage.Text = "Salários";
            this.salarioTabPage.UseVisualStyleBackColor = true;
            // 
            // reajusteUserControl
            // 
            this.formDataBinder.SetBindActions(this.reajusteUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.reajusteUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.reajusteUserControl, null);
            this.radarCommandList.SetCommand(this.reajusteUserControl, null);
            this.reajusteUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.reajusteUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reajusteUserControl.Location = new System.Drawing.Point(0, 0);
            this.reajusteUserControl.Name = "reajusteUserControl";
            this.reajusteUserControl.Size = new System.Drawing.Size(834, 477);
            this.reajusteUserControl.TabIndex = 1;
            this.reajusteUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // adicionaisTabPage
            // 
            this.adicionaisTabPage.Controls.Add(this.adicionaisUserControl);
            this.adicionaisTabPage.Location = new System.Drawing.Point(4, 22);
            this.adicionaisTabPage.Name = "adicionaisTabPage";
            this.adicionaisTabPage.Size = new System.Drawing.Size(834, 477);
            this.adicionaisTabPage.TabIndex = 12;
            this.adicionaisTabPage.Text = "Adicionais";
            this.adicionaisTabPage.UseVisualStyleBackColor = true;
            // 
            // adicionaisUserControl
            // 
            this.formDataBinder.SetBindActions(this.adicionaisUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.adicionaisUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.adicionaisUserControl, null);
            this.radarCommandList.SetCommand(this.adicionaisUserControl, null);
            this.adicionaisUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.adicionaisUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adicionaisUserControl.Location = new System.Drawing.Point(0, 0);
            this.adicionaisUserControl.Name = "adicionaisUserControl";
            this.adicionaisUserControl.Size = new System.Drawing.Size(834, 477);
            this.adicionaisUserControl.TabIndex = 0;
            this.adicionaisUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // atestadosTabPage
            // 
            this.atestadosTabPage.Controls.Add(this.atestadosUserControl);
            this.atestadosTabPage.Location = new System.Drawing.Point(4, 22);
            this.atestadosTabPage.Name = "atestadosTabPage";
            this.atestadosTabPage.Size = new System.Drawing.Size(834, 477);
            this.atestadosTabPage.TabIndex = 8;
            this.atestadosTabPage.Text = "Atestados";
            this.atestadosTabPage.UseVisualStyleBackColor = true;
            // 
            // atestadosUserControl
            // 
            this.formDataBinder.SetBindActions(this.atestadosUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.atestadosUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.atestadosUserControl, null);
            this.radarCommandList.SetCommand(this.atestadosUserControl, null);
            this.atestadosUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.atestadosUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atestadosUserControl.Location = new System.Drawing.Point(0, 0);
            this.atestadosUserControl.Name = "atestadosUserControl";
            this.atestadosUserControl.Size = new System.Drawing.Size(834, 477);
            this.atestadosUserControl.TabIndex = 0;
            this.atestadosUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // dependentesTabPage
            // 
            this.dependentesTabPage.Controls.Add(this.dependentesUserControl);
            this.dependentesTabPage.Location = new System.Drawing.Point(4, 22);
            this.dependentesTabPage.Name = "dependentesTabPage";
            this.dependentesTabPage.Size = new System.Drawing.Size(834, 477);
            this.dependentesTabPage.TabIndex = 9;
            this.dependentesTabPage.Text = "Dependentes";
            this.dependentesTabPage.UseVisualStyleBackColor = true;
            // 
            // dependentesUserControl
            // 
            this.formDataBinder.SetBindActions(this.dependentesUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.dependentesUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.dependentesUserControl, null);
            this.radarCommandList.SetCommand(this.dependentesUserControl, null);
            this.dependentesUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.dependentesUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dependentesUserControl.Location = new System.Drawing.Point(0, 0);
            this.dependentesUserControl.Name = "dependentesUserControl";
            this.dependentesUserControl.Size = new System.Drawing.Size(834, 477);
            this.dependentesUserControl.TabIndex = 0;
            this.dependentesUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // estabilidadeTabPage
            // 
            this.estabilidadeTabPage.Controls.Add(this.estabilidadesUserControl);
            this.estabilidadeTabPage.Location = new System.Drawing.Point(4, 22);
            this.estabilidadeTabPage.Name = "estabilidadeTabPage";
            this.estabilidadeTabPage.Size = new System.Drawing.Size(834, 477);
            this.estabilidadeTabPage.TabIndex = 11;
            this.estabilidadeTabPage.Text = "Estabilidades";
            this.estabilidadeTabPage.UseVisualStyleBackColor = true;
            // 
            // estabilidadesUserControl
            // 
            this.formDataBinder.SetBindActions(this.estabilidadesUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.estabilidadesUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.estabilidadesUserControl, null);
            this.radarCommandList.SetCommand(this.estabilidadesUserControl, null);
            this.estabilidadesUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.estabilidadesUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.estabilidadesUserControl.Location = new System.Drawing.Point(0, 0);
            this.estabilidadesUserControl.Name = "estabilidadesUserControl";
            this.estabilidadesUserControl.Size = new System.Drawing.Size(834, 477);
            this.estabilidadesUserControl.TabIndex = 0;
            this.estabilidadesUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // beneficiosTabPage
            // 
            this.beneficiosTabPage.Controls.Add(this.beneficiosUserControl);
            this.beneficiosTabPage.Location = new System.Drawing.Point(4, 22);
            this.beneficiosTabPage.Name = "beneficiosTabPage";
            this.beneficiosTabPage.Size = new System.Drawing.Size(834, 477);
            this.beneficiosTabPage.TabIndex = 10;
            this.beneficiosTabPage.Text = "Benefícios";
            this.beneficiosTabPage.UseVisualStyleBackColor = true;
            // 
            // beneficiosUserControl
            // 
            this.formDataBinder.SetBindActions(this.beneficiosUserControl, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.beneficiosUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.beneficiosUserControl, null);
            this.radarCommandList.SetCommand(this.beneficiosUserControl, null);
            this.beneficiosUserControl.DataHistorico = new global::System.DateTime(((long)(0)));
            this.beneficiosUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beneficiosUserControl.Location = new System.Drawing.Point(0, 0);
            this.beneficiosUserControl.Name = "beneficiosUserControl";
            this.beneficiosUserControl.Size = new System.Drawing.Size(834, 477);
            this.beneficiosUserControl.TabIndex = 0;
            this.beneficiosUserControl.TipoDependentes = ELDETEC.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.TODOS;
            // 
            // labelDescricaoCargo
            // 
            this.labelDescricaoCargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.labelDescricaoCargo, null);
            this.radarCommandList.SetCommand(this.labelDescricaoCargo, null);
            this.labelDescricaoCargo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricaoCargo.Location = new System.Drawing.Point(186, 66);
            this.labelDescricaoCargo.Name = "labelDescricaoCargo";
            this.labelDescricaoCargo.Size = new System.Drawing.Size(652, 13);
            this.labelDescricaoCargo.TabIndex = 6;
            // 
            // labelDescricaoNome
            // 
            this.labelDescricaoNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.labelDescricaoNome, null);
            this.radarCommandList.SetCommand(this.labelDescricaoNome, null);
            this.labelDescricaoNome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricaoNome.Location = new System.Drawing.Point(186, 40);
            this.labelDescricaoNome.Name = "labelDescricaoNome";
            this.labelDescricaoNome.Size = new System.Drawing.Size(497, 13);
            this.labelDescricaoNome.TabIndex = 3;
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFuncionario.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.labelFuncionario, null);
            this.radarCommandList.SetCommand(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(12, 39);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(64, 13);
            this.labelFuncionario.TabIndex = 1;
            this.labelFuncionario.Text = "Empregado:";
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "Id");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelDescricaoNome;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(103, 32);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
            this.funcionarioTextBox.TabIndex = 2;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // cargoTextBox
            // 
            this.cargoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.cargoTextBox, "IdCargo");
            this.radarCommandList.SetCommand(this.cargoTextBox, null);
            this.cargoTextBox.DescricaoLabel = this.labelDescricaoCargo;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(103, 59);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.ReadOnly = true;
            this.cargoTextBox.Size = new System.Drawing.Size(72, 20);
            this.cargoTextBox.TabIndex = 5;
            this.cargoTextBox.TabStop = false;
            // 
            // labelCargo
            // 
            this.labelCargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCargo.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.labelCargo, null);
            this.radarCommandList.SetCommand(this.labelCargo, null);
            this.labelCargo.Location = new System.Drawing.Point(12, 66);
            this.labelCargo.Name = "labelCargo";
            this.labelCargo.Size = new System.Drawing.Size(38, 13);
            this.labelCargo.TabIndex = 4;
            this.labelCargo.Text = "Cargo:";
            // 
            // dataAdmissaoTextBox
            // 
            this.dataAdmissaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.FORMATAR_SOMENTE_LEITURA);
            this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "DataAdmissao");
            this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, null);
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(761, 32);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.ReadOnly = true;
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(84, 20);
            this.dataAdmissaoTextBox.TabIndex = 11;
            this.dataAdmissaoTextBox.TabStop = false;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(695, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Admissão:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(771, 580);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.labelDescricaoCargo);
            this.dataPanel.Controls.Add(this.labelDescricaoNome);
            this.dataPanel.Controls.Add(this.labelFuncionario);
            this.dataPanel.Controls.Add(this.labelCargo);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.cargoTextBox);
            this.dataPanel.Controls.Add(this.wkTabControl);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(169, 126);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(859, 635);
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
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "Empregado.png");
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.NAO_BINDAVEL);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Padrao);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(1028, 785);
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
            this.Text = "Empregados - Complementos";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.wkTabControl.ResumeLayout(false);
            this.salarioTabPage.ResumeLayout(false);
            this.adicionaisTabPage.ResumeLayout(false);
            this.atestadosTabPage.ResumeLayout(false);
            this.dependentesTabPage.ResumeLayout(false);
            this.estabilidadeTabPage.ResumeLayout(false);
            this.beneficiosTabPage.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region [ Propriedades ]

        /// <summary>
        /// Returns null when base.Editor is not a FuncionarioRegistroEditor. The constructor sets
        /// one before anything reads it.
        /// </summary>
        internal FuncionarioRegistroEditor Editor {
            get { return base.Editor as FuncionarioRegistroEditor; }
        }

        /// <summary>
        /// Queue of employee codes taken from ParametroRelatorio; one is consumed on load and one
        /// after each save.
        /// </summary>
        private List<uint> codigosEdicao;
        /// <summary>
        /// Creates the list lazily, so readers never see null; GetCodigo and MainForm_Load both go
        /// through here.
        /// </summary>
        private List<uint> CodigosEdicao {
            get {
                codigosEdicao = codigosEdicao ?? new List<uint>();
                return codigosEdicao;
            }
        }

        /// <summary>
        /// Indexed by TipoPermissaoFuncionario cast to int, where true means the user holds that
        /// right. The constructor sizes it and CarregaPermissoesRH fills it on each company open;
        /// until then every slot is false.
        /// </summary>
        private bool[] possuiPermissao;
        /// <summary>
        /// Set from the FOLHA REAJUSTE_SALARIAL access when a company opens and cleared when it
        /// closes. It gates the salary control's display, the salary control's validator and the
        /// salary consult slot.
        /// </summary>
        private bool possuiPermissaoReajusteSalarial;
        /// <summary>
        /// Built by CriaFiltro and returned by GetFiltroForm; it stays null until the first company
        /// opens.
        /// </summary>
        private Form filtroForm;
        /// <summary>
        /// Created per company by CriaFiltro. The tree handlers and GetIdsFiltrados dereference it,
        /// so they rely on a company having opened first.
        /// </summary>
        private FiltroHelper<FuncionarioSimplificado> filtroHelper;

        /// <summary>
        /// Maps a consult-permission key to the manager that disabled that tab's controls, so the
        /// same manager can re-enable them later.
        /// </summary>
        private Dictionary<int, GerenciadorControlesPermissoes> gerenciadorControles;

        /// <summary>
        /// Assigning null is allowed; the next read replaces it with an empty dictionary.
        /// </summary>
        public Dictionary<int, GerenciadorControlesPermissoes> GerenciadorControles {
            get {
                gerenciadorControles = gerenciadorControles ?? new Dictionary<int, GerenciadorControlesPermissoes>();
                return gerenciadorControles;
            }
            set { gerenciadorControles = value; }
        }
        #endregion

        #region [ Metodos uteis ]

        /// <summary>
        /// Backing list for ControlesPermissoesFolha, built on its first read.
        /// </summary>
        private List<ControlesPermissoes> controlesPermissoes;

        /// <summary>
        /// Pairs a tab's controls with the permission for full editing and the permission for
        /// consulting.
        /// </summary>
        public class ControlesPermissoes {
            public Control.ControlCollection Controls;
            public int PermissaoConsultar;
            public int PermissaoTotal;

            /// <summary>
            /// The arguments come in this order: full permission first, consult permission second,
            /// then the controls.
            /// </summary>
            public ControlesPermissoes(int permissaoTotal, int permissaoConsultar, Control.ControlCollection controls) {
                Controls = controls;
                PermissaoConsultar = permissaoConsultar;
                PermissaoTotal = permissaoTotal;
            }
        }

        /// <summary>
        /// Built once, on first use after InitializeComponent, since it holds the tabs' control
        /// collections.
        /// </summary>
        IEnumerable<ControlesPermissoes> ControlesPermissoesFolha {
            get {
                if (controlesPermissoes == null) {
                    controlesPermissoes = new List<ControlesPermissoes>();
                    // Six entries, one per tab. Each entry pairs the tab's full and consult
                    // permissions with the tab page's control collection, which holds that tab's
                    // single user control.
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.FOLHA_ATESTADOS, (int)TipoPermissaoFuncionario.FOLHA_ATESTADOS_CONSULTAR, atestadosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES, (int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES_CONSULTAR, dependentesTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.SALARIO, (int)TipoPermissaoFuncionario.SALARIO_CONSULTAR, salarioTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.ADICIONAIS, (int)TipoPermissaoFuncionario.ADICIONAIS_CONSULTAR, adicionaisTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.BENEFICIOS, (int)TipoPermissaoFuncionario.BENEFICIOS_CONSULTAR, beneficiosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((int)TipoPermissaoFuncionario.ESTABILIDADES, (int)TipoPermissaoFuncionario.ESTABILIDADES_CONSULTAR, estabilidadeTabPage.Controls));
                }
                return controlesPermissoes;
            }
        }

        /// <summary>
        /// Takes codes in the order they were added and removes each, so every code passed on the
        /// command line is opened once. Returns 0 when none is left, and callers treat 0 as "no
        /// employee".
        /// </summary>
        private uint GetCodigo() {
            if (CodigosEdicao.Count == 0)
                return 0;
            // FirstOrDefault gives the oldest entry and Remove drops its first occurrence. A
            // duplicate such as "5|5" therefore opens employee 5 twice, once per save.
            var codigo = CodigosEdicao.FirstOrDefault();
            CodigosEdicao.Remove(codigo);
            return codigo;
        }
        #endregion

        #region [ Construtor/Destrutor ]

        public MainForm()
            : base() {
            // The editor must exist before InitializeComponent and WKInitializeForm, which read
            // Editor.
            base.Editor = new FuncionarioRegistroEditor();
            // Static events outlive the form, so Dispose removes both handlers.
            ELDETEC.Radar.RadarInstance.FechouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnFechouEmpresa);
            ELDETEC.Radar.RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);

            GeraLogProdutividade = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Wires the editor, the grid and the menu commands. ConfiguraToolBar then edits the
            // toolbar that the designer code filled.
            WKInitializeForm();
            ConfiguraToolBar();
            // The base form's permission manager gets the command list, and the OK and Cancel
            // buttons are registered with that manager.
            this.GerenciadorControlesPermissoes.CommandList = radarCommandList;
            this.GerenciadorControlesPermissoes.AdicionaControls(okButton, cancelarButton);
            // One slot per enum name; a TipoPermissaoFuncionario value at or above the member
            // count would index past the end.
            possuiPermissao = new bool[Enum.GetNames(typeof(TipoPermissaoFuncionario)).Length];
        }

        /// <summary>
        /// The separator goes before the last existing button. The employee button is then moved to
        /// the very end and points at the image just appended to the toolbar's list.
        /// </summary>
        private void ConfiguraToolBar() {
            // The employee image is appended to the toolbar's own list, so it sits at that list's
            // last position, which the end of this method uses.
            this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            var separador = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
            // With an empty toolbar, Count - 1 is -1 and Insert throws; this relies on the toolbar
            // already holding its standard buttons.
            this.radarToolBar.Buttons.Insert(this.radarToolBar.Buttons.Count - 1, separador);

            this.radarToolBar.Buttons.Remove(this.empregadoToolBarButton);
            this.radarToolBar.Buttons.Insert(this.radarToolBar.Buttons.Count, this.empregadoToolBarButton);
            // Count - 1 is the image added at the start, as long as nothing else is appended to
            // the list in between.
            this.empregadoToolBarButton.ImageIndex = this.radarToolBar.ImageList.Images.Count - 1;
        }

        /// <summary>
        /// Enabled only while a company is open.
        /// </summary>
        private void empregadoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
            e.Enabled = ELDETEC.Radar.RadarInstance.TemEmpresaAberta;
        }

        /// <summary>
        /// Opens the employee register for the first selected record, passing its code as
        /// "-W{codigo}", for example "-W57".
        /// </summary>
        private void empregadoCommand_CommandExecute(object sender, EventArgs e) {
            // Uses the edited object of the first selected entry, cast to Funcionario.
            var funcionario = (Funcionario)this.Editor.Selecionados[0].Editado;
            var parametro = string.Format("-W{0}", funcionario.Codigo);
            // The code goes to a separate Radar program, DFFunc.exe, started under the ESCRITORIO
            // module.
            RadarWinApp.ExecutaProgramaRadar(Modulo.ESCRITORIO, "DFFunc.exe", parametro);
        }

        /// <summary>
        /// Redraw stays suspended while the data source is swapped. The grid is reloaded in data
        /// view and then returned to the view the user had, and the editor goes back to inclusion
        /// so no stale record stays selected.
        /// </summary>
        private void filtroHelper_OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<FuncionarioSimplificado> args) {
            // Saved so that the user's view can be restored after the forced switch to Dados.
            var exibicaoAnterior = wkGrid.Exibicao;
            // Paired with EndUpdate, which runs after the grid is reloaded and its view restored.
            wkGrid.GridControl.BeginUpdate();
            wkGrid.Exibicao = FuncionarioSimplificadoGrid.TipoExibicao.Dados;
            // A copy of the filtered list is passed, so later filtering does not change the
            // editor's source under it.
            var datasource = new System.Collections.ArrayList(args.ListaFiltrada.ToArray());
            this.Editor.SetDataSource(datasource);
            // The filter indicator is shown only when at least one field holds a filter value.
            radarStatusBar.ExibirFiltro = args.CamposFiltrados.Any();

            wkGrid.Reload();
            wkGrid.Exibicao = exibicaoAnterior;
            wkGrid.GridControl.EndUpdate();
            Editor.OnInclusao();
        }

        /// <summary>
        /// Uses the current filter values, not the department chosen in the tree, so export covers
        /// every employee the filter matches.
        /// </summary>
        private List<uint> GetIdsFiltrados() {
            // Calls FiltrarCampos afresh and keeps only the Id of each matching record.
            return filtroHelper.FiltrarCampos().Select(x => x.Id).ToList();
        }

        /// <summary>
        /// Stays null until a company has been opened, since only CriaFiltro sets filtroForm.
        /// </summary>
        public override Form GetFiltroForm() {
            return filtroForm;
        }

        /// <summary>
        /// Both the RH FOLHA permission allowing this screen and the business access for
        /// FUNCIONARIO_MOVIMENTACAO are required; a missing RH permission denies at once.
        /// </summary>
        public override bool PossuiPermissao() {
            // EmpresaAtual and UsuarioRH are dereferenced directly here, unlike PossuiFolha, which
            // checks TemEmpresaAberta first. The RH permission is cast to PermissaoFuncionario
            // before asking whether this screen may open.
            var permissaoRH = ELDETEC.Radar.RadarInstance.EmpresaAtual.UsuarioRH.GetPermissao(TipoPermissaoRH.FOLHA);
            if (permissaoRH == null || !((PermissaoFuncionario)permissaoRH).PodeAbrirTelaFuncionarioMovimento())
                return false;
            // Passing the RH check still requires the company-level access for
            // FUNCIONARIO_MOVIMENTACAO under SERVICOS_EMPRESARIAIS.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.SERVICOS_EMPRESARIAIS, TipoPermissaoEmpresarialRH.FUNCIONARIO_MOVIMENTACAO));
        }

        /// <summary>
        /// False with no company open; otherwise it tells whether the company has the FOLHA module.
        /// </summary>
        private bool PossuiFolha {
            get {
                if (!ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
                    return false;

                return ELDETEC.Radar.RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FOLHA);
            }
        }
        private void PermitirAcessoReajusteSalarial() {
            // Read once per company open, from the FOLHA module's REAJUSTE_SALARIAL access.
            possuiPermissaoReajusteSalarial = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FOLHA, TipoPermissaoFolha.REAJUSTE_SALARIAL));
        }

        private void WKInitializeForm() {
            // The editor reports through the status bar, and the grid shows the editor's data.
            Editor.StatusBar = radarStatusBar;
            wkGrid.Editor = Editor;
            // These three handlers link the editor and the tabs. One shows a record, one reads it
            // back, and one opens the next queued code after a save.
            Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
            Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);

            // Binds menu items and the action label to the command list's standard commands,
            // replacing the null bindings from the designer code.
            radarCommandList.Grid = wkGrid;
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(exibirLocalizarMenuItem, radarCommandList.LocalizarCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(arquivoImportacaoMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(arquivoExportacaoMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(filtrarMenuItem, radarCommandList.FiltroCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

            // Delete and search are hidden on both the toolbar and the menu. The Sobre button is
            // hidden too, but its menu item stays, titled with the application name.
            radarToolBar.ExcluirToolBarButton.Visible = false;
            editarExcluirMenuItem.Visible = false;
            ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
            radarToolBar.FiltroToolBarButton.Visible = true;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            exibirLocalizarMenuItem.Visible = false;
        }

        /// <summary>
        /// Handles both the Cancelar button and the Sair menu item.
        /// </summary>
        private void OnSair(object sender, EventArgs e) {
            Close();
        }

        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            // The binder writes the header fields into the selected Funcionario first, and then
            // each tab control writes its own data into the same object.
            var empregado = (Funcionario)Editor.Selecionados[0].Editado;
            formDataBinder.Recupera(empregado);

            reajusteUserControl.OnRecuperaRegistros(empregado);
            adicionaisUserControl.OnRecuperaRegistros(empregado);
            estabilidadesUserControl.OnRecuperaRegistros(empregado);
            dependentesUserControl.OnRecuperaRegistros(empregado);
            atestadosUserControl.OnRecuperaRegistros(empregado);
            beneficiosUserControl.OnRecuperaRegistros(empregado);
        }

        /// <summary>
        /// Salary data is shown only with the reajuste permission. The vinculo and category pair is
        /// still passed to the salary control every time.
        /// </summary>
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            if (!ELDETEC.Radar.RadarInstance.TemEmpresaAberta) {
                return;
            }
            var registroInicial = (Funcionario)e.Registros[0].Inicial;
            var registroEditado = (Funcionario)e.Registros[0].Editado;



            // The header fields are filled before the tab controls receive the record.
            formDataBinder.Mostra(registroEditado);
            if (possuiPermissaoReajusteSalarial) {
                reajusteUserControl.OnMostraRegistros(registroEditado);
            }
            adicionaisUserControl.OnMostraRegistros(registroEditado);
            estabilidadesUserControl.OnMostraRegistros(registroEditado);
            dependentesUserControl.OnMostraRegistros(registroEditado);
            atestadosUserControl.OnMostraRegistros(registroEditado);
            beneficiosUserControl.OnMostraRegistros(registroEditado);


            // For a new record, no grid row stays selected and focus moves to the first data
            // control.
            if (Editor.EmInclusao) {
                wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
            }

            // The vinculo and category codes are packed as a pair of ushort for the salary
            // control.
            var parameter = Tuple.Create<ushort, ushort>(registroEditado.CodigoVinculo, registroEditado.CodigoCategoria);
            reajusteUserControl.SetParam(parameter);
            // The current leave situation is needed only for the director case below.
            var situacao = Editor.AfastamentoBiz.GetTipoSituacaoAtualFuncionario(new FuncionarioSimplificado(registroEditado));
            // A director counts as dismissed from his current leave situation DIRETOR_DEMITIDO,
            // not from a dismissal date. Other employees use EstaDemitido.
            var funcionarioDemitido = registroEditado.EstaDemitido() || (registroEditado.EhDiretor() && situacao.TipoSituacao == ELDETEC.Radar.Objetos.TipoSituacao.DIRETOR_DEMITIDO);
            // Each tab control then sets its fields from the dismissal flag and its full-edit
            // permission.
            DesabilitaCamposFuncionarioDemitido(funcionarioDemitido);
        }

        /// <summary>
        /// Nothing is saved while the validator fails. The cursor is restored even if Recupera or
        /// Grava throws, and on success the editor returns to inclusion.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e) {
            // An invalid form makes this handler do nothing: no Recupera, no Grava, no cursor
            // change.
            if (formValidatorFuncionario.IsValid) {
                Cursor = Cursors.WaitCursor;
                try {
                    // Recupera comes before Grava so that the save uses what is on screen.
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    Editor.OnInclusao();
                }
                finally {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Rebuilt on every open so the submenu matches the grid's current columns.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e) {
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            // The items just added are bound to the command list's grid commands.
            this.radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Order matters: the filter must exist before the tree handlers use filtroHelper, and the
        /// reajuste permission must be set before CarregaPermissoesRH reads it.
        /// </summary>
        private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e) {
            Cursor = Cursors.WaitCursor;
            // Window redraw stays locked through the whole setup and is unlocked before the cursor
            // is restored.
            Win32.LockWindowUpdate(this);
            CriaFiltro(e);
            PermitirAcessoReajusteSalarial();
            // The dependents control always validates through the form's validator; the salary
            // control joins it only with the reajuste permission.
            dependentesUserControl.SetFormValidator(formValidatorFuncionario);
            if (possuiPermissaoReajusteSalarial) {
                reajusteUserControl.SetFormValidator(formValidatorFuncionario);
            }
            // HabilitaTabsPermissoesRH reads the slots that CarregaPermissoesRH has just written,
            // so the two must run in this order.
            CarregaPermissoesRH();
            HabilitaTabsPermissoesRH();
            Win32.UnlockWindowUpdate();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reopening the same company keeps the existing filter and its typed values. A different
        /// company rebuilds all fields and the form.
        /// </summary>
        private void CriaFiltro(ELDETEC.Radar.EmpresaEventArgs e) {
            // The same company means the same Empresa value in the stored AbreEmpresaResult and in
            // the new event's result.
            if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
                return;

            // Each new helper is keyed "FiltroEmpregado" and bound to the company being opened,
            // and its OnFiltrar feeds the grid.
            filtroHelper = new FiltroHelper<FuncionarioSimplificado>("FiltroEmpregado", e.Empresa);
            filtroHelper.OnFiltrar += new FiltroHelper<FuncionarioSimplificado>.OnFiltrarEvent(filtroHelper_OnFiltrar);
            // Each field maps a FuncionarioSimplificado property to a filter control, and value
            // types are boxed to IComparable for comparison. Filial, Cargo, Departamento, Centro
            // Custo, Escala and Sindicato let the user pick several records, each matched by Id.
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdFilial)
                          .ComDescricao("Filial: ")
                          .ComControl("emp_filial")
                          .F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            // Código and Ficha are high-priority primary filters with numeric boxes; Nome below is
            // a secondary filter with a plain text box.
            filtroHelper.AdicionaCampo(x => (IComparable)x.Codigo)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ParaFiltragem(TipoFiltro.PRIMARIO)
                          .ComDescricao("Código: ")
                          .ComControl("emp_codigo").NumericTextBox<uint>();
            filtroHelper.AdicionaCampo(x => (IComparable)x.NumeroFicha)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ParaFiltragem(TipoFiltro.PRIMARIO)
                          .ComDescricao("Ficha: ")
                          .ComControl("emp_ficha").NumericTextBox<uint>();
            filtroHelper.AdicionaCampo(x => x.Nome)
                          .ParaFiltragem(TipoFiltro.SECUNDARIO)
                          .ComDescricao("Nome: ")
                          .ComControl("emp_nome").WKTextBox();
            // Pis/Pasep and CPF are typed through input masks in their usual formats.
            filtroHelper.AdicionaCampo(x => x.PisPasep)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ComDescricao("Pis/Pasep: ")
                          .ComControl("emp_pis").MaskedTextBox("###.#####.##-#", true);
            filtroHelper.AdicionaCampo(x => x.CPF)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ComDescricao("CPF: ")
                          .ComControl("emp_cpf").MaskedTextBox("###.###.###-##", true);
            // The three date fields are high-priority primary filters with date boxes.
            filtroHelper.AdicionaCampo(x => (IComparable)x.DataNascimento)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ParaFiltragem(TipoFiltro.PRIMARIO)
                          .ComDescricao("Data Nascimento: ")
                          .ComControl("emp_nasc").DataTextBox(TipoDataTextBox.START_DEFAULT);
            filtroHelper.AdicionaCampo(x => (IComparable)x.DataAdmissao)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ParaFiltragem(TipoFiltro.PRIMARIO)
                          .ComDescricao("Data Admissão: ")
                          .ComControl("emp_adm").DataTextBox(TipoDataTextBox.START_DEFAULT);
            filtroHelper.AdicionaCampo(x => (IComparable)x.DataDemissao)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ParaFiltragem(TipoFiltro.PRIMARIO)
                          .ComDescricao("Data Demissão: ")
                          .ComControl("emp_dem").DataTextBox(TipoDataTextBox.START_DEFAULT);
            // Tipo Pagto. is chosen from a combo box built from the TipoPeriodoPagamento enum.
            filtroHelper.AdicionaCampo(x => (IComparable)x.TipoPeriodoPagamento)
                          .ComPrioridade(PrioridadeFiltro.ALTA)
                          .ComDescricao("Tipo Pagto.: ")
                          .ComControl("emp_pp").BaseEnumComboBox<TipoPeriodoPagamento>(false, null, true);
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdCargo)
                          .ComDescricao("Cargo: ")
                          .ComControl("emp_cargo")
                          .F4TextBoxSelecaoMultipla<Cargo, CargoTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdDepartamento)
                          .ComDescricao("Departamento: ")
                          .ComControl("emp_depto")
                          .F4TextBoxSelecaoMultipla<Departamento, DepartamentoTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdCentroCusto)
                          .ComDescricao("Centro Custo: ")
                          .ComControl("emp_cc")
                          .F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdEscala)
                          .ComDescricao("Escala: ")
                          .ComControl("emp_esc")
                          .F4TextBoxSelecaoMultipla<Escala, EscalaTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdSindicato)
                          .ComDescricao("Sindicato: ")
                          .ComControl("emp_sind")
                          .F4TextBoxSelecaoMultipla<SindicatoBase, SindicatoTextBoxSelecaoMultipla>(x => (IComparable)x.Id);
            // The form is built last, after every field exists, with the module's context help and
            // the large filter size.
            filtroForm = filtroHelper.MontarForm("Filtro de Empregados", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.GRANDE);
        }

        /// <summary>
        /// Clears the reajuste flag so a company opened later does not inherit it, and empties the
        /// grid.
        /// </summary>
        private void OnFechouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e) {
            Cursor = Cursors.WaitCursor;
            Win32.LockWindowUpdate(this);
            possuiPermissaoReajusteSalarial = false;
            // An empty ArrayList replaces the employee list. filtroHelper is kept, so reopening
            // the same company lets CriaFiltro reuse it.
            Editor.SetDataSource(new ArrayList());
            Win32.UnlockWindowUpdate();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// When Departamentos is null only the grid is reloaded; the filter keeps its previous data
        /// source.
        /// </summary>
        private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e) {
            Cursor = Cursors.WaitCursor;
            if (e.Departamentos != null) {
                // The editor loads the chosen departments' employees. That list becomes the
                // filter's source, and then the current filter values are applied to it.
                this.Editor.OnDepartamentoSelecionado(e.Departamentos);
                var datasource = this.Editor.DataSource as System.Collections.IEnumerable;
                // OfType keeps only the FuncionarioSimplificado items from the editor's list.
                var sources = datasource.OfType<FuncionarioSimplificado>();
                filtroHelper.SetDataSource(sources);
                filtroHelper.FiltrarCampos();
            }
            this.wkGrid.Reload();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After the first filter use the whole employee list is reloaded and refiltered. Before
        /// that the grid is cleared so a department can be picked, and the filter gets that empty
        /// source.
        /// </summary>
        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e) {
            Cursor = Cursors.WaitCursor;
            var editor = this.Editor;
            if (filtroHelper.DataSource != null) {
                // Fetches a fresh simplified list from the business layer and merges it into the
                // filter's records by Id.
                var items = editor.FuncionarioBiz.BuscaSimplificado();
                filtroHelper.AtualizaRegistros(x => (IComparable)x.Id, items);
                // The rows handed to the editor are the refreshed records that pass the current
                // filter values.
                var itensFiltrados = filtroHelper.FiltrarCampos().ToList();
                editor.OnRootSelecionado(itensFiltrados);
                wkGrid.Reload();
            }
            else {
                // Ao selecionar a Raiz, Limpa grid para escolher departamento
                editor.OnRootSelecionado(null);
                wkGrid.Reload();
                var items = editor.DataSource as System.Collections.IEnumerable;
                var source = items.OfType<FuncionarioSimplificado>();
                filtroHelper.SetDataSource(source);
                filtroHelper.FiltrarCampos();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Typing a code other than the one already shown switches to that employee. Zero,
        /// non-numeric text or an unknown code leave the current record as it is.
        /// </summary>
        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e) {
            Funcionario funcionario = Editor.Selecionados[0].Editado as Funcionario;
            if (funcionarioTextBox.TextLength > 0) {
                uint codigo = WK.Conversao.ParaUint(funcionarioTextBox.Text);
                // Comparing with the current code avoids reloading the same employee when the box
                // is refreshed from the record.
                if ((codigo != 0) && (codigo != funcionario.Codigo)) {
                    Funcionario novo = funcionarioTextBox.FuncionarioBiz.Existe(codigo, false);
                    if (novo != null) {
                        // The found employee becomes the single record being edited.
                        Editor.EditaRegistros(new object[] { novo }, false);
                    }
                }
            }
        }

        /// <summary>
        /// After a save the next queued code is opened, once OK has put the editor back on
        /// inclusion; when the queue is empty, SetFuncionario returns false and the editor stays
        /// as OK left it.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            // BeginInvoke queues SetFuncionario on the UI thread's message loop, so it runs after
            // this handler and its callers return; its bool result is discarded.
            BeginInvoke(new Func<bool>(SetFuncionario));
        }

        private bool UsuarioRHSupervisor() {
            // Short-circuits: no open company, no FOLHA module, or not a FOLHA supervisor each
            // give false.
            return ELDETEC.Radar.RadarInstance.TemEmpresaAberta && PossuiFolha && RadarInstance.EmpresaAtual.UsuarioRHSupervisor(TipoPermissaoRH.FOLHA);
        }

        /// <summary>
        /// Only an RH supervisor with the FOLHA module may export; import needs only an open
        /// company.
        /// </summary>
        private void exportacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
            e.Enabled = UsuarioRHSupervisor();
        }

        private void importacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
            e.Enabled = ELDETEC.Radar.RadarInstance.TemEmpresaAberta;
        }

        private void exportacaoCommand_CommandExecute(object sender, EventArgs e) {
            // The dialog is disposed when the using block ends, whether or not the export ran.
            using (ELDETEC.Radar.Windows.RadarExportacaoForm frm = new ELDETEC.Radar.Windows.RadarExportacaoForm()) {
                frm.Modulo = Modulo.FOLHA;
                frm.Funcao = "EmpregadoMovExp";
                frm.ExportacaoType = typeof(ExportacaoFuncionarioMovimento);
                // The export is limited to the Ids that currently pass the filter.
                frm.Filtro = new ELDETEC.Radar.Objetos.FiltroFuncionarioExportacao(GetIdsFiltrados().ToArray());
                frm.Controle = this;
                frm.Text = "Exportação de Empregados - Complementos";
                frm.ShowDialog(this.FindForm());
            }
        }

        private void importacaoCommand_CommandExecute(object sender, EventArgs e) {
            // The import dialog is disposed at the end of the using block, after the refresh check
            // below.
            using (RadarImportacaoForm frm = new RadarImportacaoForm()) {
                frm.Modulo = Modulo.FOLHA;
                frm.Funcao = "EmpregadoMovImp";
                frm.ImportacaoType = typeof(ImportacaoFuncionarioMovimento);
                frm.Controle = this;
                frm.Text = "Importação de Empregados - Complementos";
                // Automated test configuration forces remote import but never turns it off if
                // already set.
                frm.ExecutarImportacaoRemota |= WKAppSettings.ConfiguracaoTesteAutomatizado;
                frm.ShowDialog(this.FindForm());
                // Refreshes the whole application only when the import actually wrote records.
                if (frm.ImportouRegistros)
                    ELDETEC.Radar.Windows.RadarWinApp.Current.Atualiza();
            }
        }

        /// <summary>
        /// Each tab control gets the dismissal flag and its full-edit permission, not its consult
        /// permission; for example, the salary control is given the SALARIO slot.
        /// </summary>
        private void DesabilitaCamposFuncionarioDemitido(bool demitido) {
            if (atestadosUserControl != null) {
                ((ICamposFuncionarioEnable)atestadosUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.FOLHA_ATESTADOS));
            }
            if (dependentesUserControl != null) {
                ((ICamposFuncionarioEnable)dependentesUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES));
            }
            if (reajusteUserControl != null) {
                ((ICamposFuncionarioEnable)reajusteUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.SALARIO));
            }
            if (adicionaisUserControl != null) {
                ((ICamposFuncionarioEnable)adicionaisUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.ADICIONAIS));
            }
            if (beneficiosUserControl != null) {
                ((ICamposFuncionarioEnable)beneficiosUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.BENEFICIOS));
            }
            if (estabilidadesUserControl != null) {
                ((ICamposFuncionarioEnable)estabilidadesUserControl).HabilitaCamposFuncionario(demitido, PossuiPermissao((int)TipoPermissaoFuncionario.ESTABILIDADES));
            }
        }

        /// <summary>
        /// Before CarregaPermissoesRH runs, or when the array is null, every permission counts as
        /// granted. The index is the enum value cast to int, so it relies on the enum values being
        /// 0..n-1 to fit the array sized in the constructor.
        /// </summary>
        private bool PossuiPermissao(int permissao) {
            return possuiPermissao == null || possuiPermissao[permissao];
        }

        private bool SetFuncionario() {
            // A result of 0 means either the queue is empty or the queued code itself was 0; in
            // both cases nothing is loaded.
            var codigo = GetCodigo();
            if (codigo != 0) {
                // An unknown code is still consumed, so the next save moves on to the following
                // code.
                Funcionario funcionario = Editor.FuncionarioBiz.Existe(codigo, false);
                if (funcionario != null) {
                    Editor.EditaRegistros(new object[] { funcionario }, false);

                    // The -TATD switch opens the certificates tab with the type set to dismissal,
                    // and only when an employee was found.
                    foreach (var parametro in Environment.GetCommandLineArgs()) {
                        // The switch is read from the process arguments on every call, so while it
                        // is present each queued employee opens on the certificates tab.
                        if (parametro.Equals("-TATD")) {
                            wkTabControl.SelectTab(atestadosTabPage);
                            atestadosUserControl.AlteraTipoAtestadoParaDemissional();
                            break;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ParametroRelatorio is a "|"-separated list of codes, for example "12|40" opens employee
        /// 12 now and employee 40 after the next save. uint.Parse throws on an empty or non-numeric
        /// piece, such as "12||40".
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            // ParametroRelatorio comes from the base form; when it is empty or null, the form
            // starts with nothing queued.
            var codigo = ParametroRelatorio;
            if (!string.IsNullOrEmpty(codigo)) {
                foreach (var c in codigo.Split('|')) {
                    CodigosEdicao.Add(uint.Parse(c));
                }

                // Example "0|40": the first call takes 0 and returns false without loading
                // anything, and 40 stays queued until a record is saved.
                SetFuncionario();
            }
        }

        public void CarregaPermissoesRH() {
            // This runs from OnInicializouEmpresa with a company open, and UsuarioRH is used
            // without a null test.
            var permissaoRH = ELDETEC.Radar.RadarInstance.EmpresaAtual.UsuarioRH;

            // Aba Atestado
            possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_ATESTADOS] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_ATESTADOS);// Total 
            // Full permission implies consult permission, so a user with only the total right can
            // still open the tab.
            possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_ATESTADOS_CONSULTAR] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_ATESTADOS) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_ATESTADOS_CONSULTAR);// Consulta 
            // Aba Dependentes
            possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_DEPENDENTES);// Total 
            // Example: a user holding only FOLHA_DEPENDENTES_CONSULTAR gets false in the total
            // slot above and true here, so the tab opens read-only.
            possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES_CONSULTAR] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_DEPENDENTES) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.FOLHA_DEPENDENTES_CONSULTAR);// Consulta 
            // Aba Salário
            possuiPermissao[(int)TipoPermissaoFuncionario.SALARIO] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.SALARIO);// Total 
            // The salary tab also needs the REAJUSTE_SALARIAL access, so
            // PermitirAcessoReajusteSalarial must run before this method or the tab stays closed.
            possuiPermissao[(int)TipoPermissaoFuncionario.SALARIO_CONSULTAR] = possuiPermissaoReajusteSalarial && (permissaoRH.TemPermissao(TipoPermissaoFuncionario.SALARIO) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.SALARIO_CONSULTAR));// Consulta 
            // Aba Adicional
            possuiPermissao[(int)TipoPermissaoFuncionario.ADICIONAIS] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.ADICIONAIS);// Total 
            // Same rule as the other tabs: either the total right or the consult right grants
            // consulting.
            possuiPermissao[(int)TipoPermissaoFuncionario.ADICIONAIS_CONSULTAR] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.ADICIONAIS) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.ADICIONAIS_CONSULTAR);// Consulta 
            // Aba Benefícios
            possuiPermissao[(int)TipoPermissaoFuncionario.BENEFICIOS] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.BENEFICIOS);// Total 
            possuiPermissao[(int)TipoPermissaoFuncionario.BENEFICIOS_CONSULTAR] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.BENEFICIOS) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.BENEFICIOS_CONSULTAR);// Consulta 
            // Aba Estabilidade
            possuiPermissao[(int)TipoPermissaoFuncionario.ESTABILIDADES] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.ESTABILIDADES);// Total 
            // Twelve slots are written in all, two per tab; any other slot of the array keeps its
            // previous value.
            possuiPermissao[(int)TipoPermissaoFuncionario.ESTABILIDADES_CONSULTAR] = permissaoRH.TemPermissao(TipoPermissaoFuncionario.ESTABILIDADES) || permissaoRH.TemPermissao(TipoPermissaoFuncionario.ESTABILIDADES_CONSULTAR);// Consulta 
        }

        /// <summary>
        /// Runs after CarregaPermissoesRH. A tab whose consult slot is false is disabled outright,
        /// and the loop below then locks or unlocks the controls inside the enabled tabs.
        /// </summary>
        public void HabilitaTabsPermissoesRH() {
            // Aba Salário
            wkTabControl.EnableTab(salarioTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.SALARIO_CONSULTAR]);
            // Aba Atestado
            wkTabControl.EnableTab(atestadosTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_ATESTADOS_CONSULTAR]);
            // Aba Dependentes
            wkTabControl.EnableTab(dependentesTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.FOLHA_DEPENDENTES_CONSULTAR]);
            // Aba Benefícios
            wkTabControl.EnableTab(beneficiosTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.BENEFICIOS_CONSULTAR]);
            // Aba Adicional
            wkTabControl.EnableTab(adicionaisTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.ADICIONAIS_CONSULTAR]);
            // Aba Estabilidade
            wkTabControl.EnableTab(estabilidadeTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.ESTABILIDADES_CONSULTAR]);

            // Enables the include action when at least one tab grants full permission; a user with
            // only consult rights on every tab cannot include.
            GerenciadorControlesPermissoes.PossuiPermissaoIncluir = ControlesPermissoesFolha.Any(x => possuiPermissao[x.PermissaoTotal]);

            // Tabs with no consult permission are skipped here because EnableTab above already
            // disabled them. Full permission re-enables controls a previous company left disabled;
            // consult-only disables them.
            foreach (var permissao in ControlesPermissoesFolha) {
                if (possuiPermissao[permissao.PermissaoConsultar]) {
                    if (possuiPermissao[permissao.PermissaoTotal]) {
                        // Re-enables through the manager stored under the consult key, if there is
                        // one.
                        HabilitarControles(permissao.Controls, permissao.PermissaoConsultar);
                        // The entry is dropped after re-enabling so a later consult-only pass
                        // starts from a fresh manager instead of one holding stale state.
                        GerenciadorControles.Remove(permissao.PermissaoConsultar);
                    }
                    else {
                        // Consult-only: the tab stays open, but its controls are disabled.
                        DesabilitarControlesFolha(permissao);
                    }
                }
            }

            // Selects the first tab page once all enable changes are done.
            wkTabControl.SelectFirstTabPage();
        }

        /// <summary>
        /// Does nothing when no manager was stored for the key, that is, when the controls were
        /// never disabled.
        /// </summary>
        private void HabilitarControles(Control.ControlCollection controles, int key) {
            GerenciadorControlesPermissoes gerenciador;
            if (GerenciadorControles.TryGetValue(key, out gerenciador)) {
                // The stored manager is the one that disabled these controls, so it undoes its own
                // change.
                gerenciador.HabilitaControles(controles);
            }
        }

        private void DesabilitarControlesFolha(ControlesPermissoes permissao) {
            // This repeats the caller's test, so the method can be called from elsewhere without
            // disabling a tab the user may fully edit.
            if (!possuiPermissao[permissao.PermissaoTotal] && possuiPermissao[permissao.PermissaoConsultar]) {
                // The manager is stored under the consult key, the same key HabilitarControles
                // looks up later.
                DesabilitarControles(permissao.PermissaoConsultar, permissao.Controls);
            }
        }

        /// <summary>
        /// The new manager disables the controls first. Then any manager already stored under the
        /// key releases them, and the new one replaces it, leaving one manager per permission key.
        /// </summary>
        private void DesabilitarControles(int tipoPermissao, Control.ControlCollection controles) {
            var gerenciador = new GerenciadorControlesPermissoes();
            gerenciador.DesabilitaControles(controles);
            if (GerenciadorControles.Keys.Contains(tipoPermissao)) {
                GerenciadorControles[tipoPermissao].Dispose(controles);
            }
            // The indexer adds the key or overwrites the manager released just above.
            GerenciadorControles[tipoPermissao] = gerenciador;
        }
        #endregion
    }
}
