/*
 * Edits transport lines in a screen with three areas: a tree of transport providers on the left, a
 * grid of lines on top, and a panel below for one line and its tariffs. The constructor creates a
 * LinhaTransporteRegistroEditor and hands it to the base form. WKInitializeForm then subscribes to
 * that editor's events, so the editor drives the form. OnMostraRegistros copies a record into the
 * controls through formDataBinder, and okButton_Click picks which code box stays bound before the
 * editor reads the record back and saves it. Tariffs never pass through the binder:
 * tarifasItensEditor_Acao copies them between the entry boxes and the line held in
 * Editor.Selecionados[0].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;

namespace FPLinhaTransp {
    internal sealed partial class MainForm : ELDETEC.Radar.Windows.RadarDataForm {
        #region Fields

        /// <summary>
        /// Empty child item, and the only one InitializeComponent gives to the list-configuration
        /// submenu.
        /// </summary>
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Label acaoLabel;

        private System.Windows.Forms.MainMenu mainMenu;

        private System.Windows.Forms.MenuItem arquivoMenuItem;

        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;

        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;

        private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;

        private System.Windows.Forms.MenuItem arquivoSairMenuItem;

        private System.Windows.Forms.MenuItem editarMenuItem;

        private System.Windows.Forms.MenuItem editarRecortarMenuItem;

        private System.Windows.Forms.MenuItem editarCopiarMenuItem;

        private System.Windows.Forms.MenuItem editarColarMenuItem;

        private System.Windows.Forms.MenuItem editarIncluirMenuItem;

        private System.Windows.Forms.MenuItem exibirMenuItem;

        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;

        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;

        private System.Windows.Forms.MenuItem separator1MenuItem;

        private System.Windows.Forms.MenuItem separator2MenuItem;

        private System.Windows.Forms.MenuItem separator3MenuItem;

        private System.Windows.Forms.MenuItem separadorMenuItem4;

        private System.Windows.Forms.MenuItem ajudaMenuItem;

        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;

        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;

        private System.Windows.Forms.MenuItem separator5MenuItem;

        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;

        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;

        private System.Windows.Forms.MenuItem menuItem2;
        /// <summary>
        /// Maps each control to a LinhaTransporte property by name. The two code boxes start with
        /// an empty bind property and are bound to Codigo only while records are shown.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// okButton_Click checks this validator before anything is read back or saved.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        /// <summary>
        /// treeView_AfterSelect narrows wkGrid to the lines of the selected provider.
        /// </summary>
        private ELDETEC.Radar.Folha.Windows.TerceiroTreeView treeView;
        private WK.Windows.Forms.WKGridColumn codigoColumn;
        private WK.Windows.Forms.WKGridColumn terceiroColumn;
        private WK.Windows.Forms.WKGridColumn tipoTransporteColumn;
        private WK.Windows.Forms.WKGridColumn meioTransporteColumn;
        private WK.Windows.Forms.WKGridColumn nomeLinhaColumn;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKTextBox nomeTextBox;
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ELDETEC.Radar.Folha.Windows.TipoMeioTransporteComboBox tipoMeioTransporteComboBox;
        private ELDETEC.Radar.Folha.Windows.TipoTransporteComboBox tipoTransporteComboBox;
        
        /// <summary>
        /// Disabled in InitializeComponent. OnMostraRegistros enables it only when the editor is
        /// not in inclusion.
        /// </summary>
        private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
        private System.Windows.Forms.Label label5;
        private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// terceiroTextBox is given this label as its DescricaoLabel.
        /// </summary>
        private WK.Windows.Forms.WKToolTipLabel descricaoTerceiroLabel;
        private System.Windows.Forms.GroupBox tarifasGroupBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button removerButton;
        private System.Windows.Forms.Button alterarButton;
        private System.Windows.Forms.Button adicionarButton;
        private WK.Windows.Forms.DataTextBox terminoVigenciaTextBox;
        private WK.Windows.Forms.DataTextBox inicioVigenciaTextBox;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        /// <summary>
        /// Holds tarifasGrid and the Adicionar, Alterar and Remover buttons. Every action it
        /// reports comes back through tarifasItensEditor_Acao.
        /// </summary>
        private WK.Windows.Forms.ItensEditor tarifasItensEditor;
        private WK.Windows.Forms.WKGrid tarifasGrid;
        private WK.Windows.Forms.WKGridColumn valorColumn;
        private WK.Windows.Forms.WKGridColumn inicioColumn;
        private WK.Windows.Forms.WKGridColumn terminoColumn;
        /// <summary>
        /// Kept apart from formValidator, so the tariff fields are checked only when a tariff is
        /// added or changed, not when the whole line is saved.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator tarifasFormValidator;
        private WK.Windows.Forms.Validators.NumericValidator valorNumericValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator inicioVigenciaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.DateValidator terminoVigenciaDateValidator;

        #endregion

        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        
        /// <summary>
        /// Groups the two fields bound to CodigoItemVBServicos and TipoFornecedorVBServicos.
        /// </summary>
        private System.Windows.Forms.GroupBox vbServicosGroupBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private WK.Windows.Forms.WKTextBox codigoItemVBTextBox;
        private ELDETEC.Radar.Folha.Windows.TipoFornecedorVBServicosComboBox fornecedorItemVBComboBox;

        #region Constructors and destructor
        /// <summary>
        /// Typed view of base.Editor. The form reaches the line list, LinhaTranspBiz and
        /// TerceiroBiz through this property.
        /// </summary>
        internal LinhaTransporteRegistroEditor Editor {
            get { return base.Editor as LinhaTransporteRegistroEditor; }
        }

        public MainForm() {
            LinhaTransporteRegistroEditor editor = new LinhaTransporteRegistroEditor();
            // Assigned before InitializeComponent and WKInitializeForm, because WKInitializeForm
            // sets Editor.StatusBar and subscribes to the editor's events through this property.
            base.Editor = editor;

            // Creates every control that the following calls and filters use, so it must run
            // first.
            this.InitializeComponent();

            this.WKInitializeForm();

            // Inicializa o editor de Itens das tarifas
            this.tarifasItensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.TarifaTransporte);
            // The item type must be set before OnInclusao, so that the tariff editor creates
            // TarifaTransporte objects.
            this.tarifasItensEditor.OnInclusao();

			// The screen starts in inclusion for a new line.
			Editor.OnInclusao();

            // The tree lists providers of the transport kind. The provider box below is filtered
            // to the same kind.
            ELDETEC.Radar.Objetos.TerceiroFiltro terceiroFiltro = new ELDETEC.Radar.Objetos.TerceiroFiltro();
            // Natural-person providers whose data kind is transport.
            terceiroFiltro.TipoTerceiro = ELDETEC.Radar.Objetos.TipoTerceiro.Fisico;
            terceiroFiltro.TipoDadosTerceiro = ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.Transporte;
            treeView.Filtro = terceiroFiltro;

            // A second filter with the same settings is built here, so the tree and the text box
            // do not share one filter object.
            ELDETEC.Radar.Objetos.TerceiroFiltro terceiroFiltroTransp = new ELDETEC.Radar.Objetos.TerceiroFiltro();
            terceiroFiltroTransp.TipoTerceiro = ELDETEC.Radar.Objetos.TipoTerceiro.Fisico;
            terceiroFiltroTransp.TipoDadosTerceiro = ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.Transporte;
            terceiroTextBox.Filtro = terceiroFiltroTransp;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Anyone who may include records may also open the screen. Otherwise the separate register
        /// permission is required.
        /// </summary>
        public override bool PossuiPermissao() {
            return this.PodeIncluirRegistros() || 
                   ELDETEC.Radar.RadarPermissao.PossuiPermissao(ELDETEC.Radar.RadarInstance.EmpresaAtual, 
                      new ELDETEC.Radar.PermissaoAcesso(ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.TipoPermissaoFolha.TransportesLinhaTransporterRegistrar));
        }

        /// <summary>
        /// Checked against whichever company is open at the time of the call. OnInicializouEmpresa
        /// calls it again after each company is initialized.
        /// </summary>
        public override bool PodeIncluirRegistros() {
            return ELDETEC.Radar.RadarPermissao.PossuiPermissao(ELDETEC.Radar.RadarInstance.EmpresaAtual,
                      new ELDETEC.Radar.PermissaoAcesso(ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.TipoPermissaoFolha.TransportesLinhaTransporterIncluir));
        }
        #endregion

        #region Private members

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent. It hides printing and
        /// filtering, connects the editor, grid and status bar, maps menu items to commands, and
        /// subscribes to company initialization.
        /// </summary>
        private void WKInitializeForm() {
            #region Init commands
            // Printing and filtering are hidden, and the Ctrl+P shortcut is removed so the hidden
            // item cannot be reached from the keyboard.
            this.separator1MenuItem.Visible = false;

            arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.None;
            arquivoImprimirMenuItem.Visible = false;

            radarToolBar.FiltroToolBarButton.Visible = false;
            exibirFiltroMenuItem.Visible = false;
            #endregion

            // The editor reports its state on the same status bar that InitializeComponent gave to
            // radarCommandList.
            Editor.StatusBar = radarStatusBar;
            wkGrid.Editor = Editor;
            // The editor drives the form through these events: showing fills the controls, and
            // reading back fills the records from the controls.
            Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
            Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
            // Connects the command list to wkGrid, the grid that lists the lines.
            radarCommandList.Grid = wkGrid;

            // InitializeComponent registers every item with a null command. These calls attach the
            // real commands from radarCommandList.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);				
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // Replaces the plain "&Sobre" text with one that includes the running application's
            // name.
            ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // This is a static event, so the form is notified whenever any company is initialized.
            ELDETEC.Radar.RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
            #region Commands

            // Clear also empties the tariff entry fields, which the form binder does not cover.
            this.radarCommandList.LimparCommand.CommandExecute += new EventHandler(this.OnLimpar);
            #endregion
        }

        #endregion
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private WKGrid wkGrid;
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        /// <summary>
        /// O componente design requerido.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the components container is disposed here. base.Dispose handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
                if (this.components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls that have a bind property (Nome, IdTerceiroTransporte, TipoMeioTransporte,
        /// TipoTransporte, CodigoItemVBServicos, TipoFornecedorVBServicos) are filled and read by
        /// formDataBinder. The tariff entry boxes are bound to null and go through
        /// tarifasItensEditor_Acao. terceiroColumn has no mapping name, so wkGrid_LoadCellStyle
        /// fills it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.terceiroColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoTransporteColumn = new WK.Windows.Forms.WKGridColumn();
            this.meioTransporteColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeLinhaColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.tarifasGroupBox = new System.Windows.Forms.GroupBox();
            this.tarifasGrid = new WK.Windows.Forms.WKGrid();
            this.valorColumn = new WK.Windows.Forms.WKGridColumn();
            this.inicioColumn = new WK.Windows.Forms.WKGridColumn();
            this.terminoColumn = new WK.Windows.Forms.WKGridColumn();
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.terminoVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vbServicosGroupBox = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.codigoItemVBTextBox = new WK.Windows.Forms.WKTextBox();
            this.fornecedorItemVBComboBox = new ELDETEC.Radar.Folha.Windows.TipoFornecedorVBServicosComboBox();
            this.tipoMeioTransporteComboBox = new ELDETEC.Radar.Folha.Windows.TipoMeioTransporteComboBox();
            this.tipoTransporteComboBox = new ELDETEC.Radar.Folha.Windows.TipoTransporteComboBox();
            this.treeView = new ELDETEC.Radar.Folha.Windows.TerceiroTreeView();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tarifasItensEditor = new WK.Windows.Forms.ItensEditor();
            this.tarifasFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.valorNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.inicioVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.terminoVigenciaDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.tarifasGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tarifasGrid)).BeginInit();
            this.vbServicosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.terceiroColumn,
            this.tipoTransporteColumn,
            this.meioTransporteColumn,
            this.nomeLinhaColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(124, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(464, 128);
            this.wkGrid.TabIndex = 5;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoColumn
            // 
            this.codigoColumn.DefaultWidth = 45;
            this.codigoColumn.MappingName = "Codigo";
            this.codigoColumn.Text = "Código";
            // 
            // terceiroColumn
            // 
            this.terceiroColumn.DefaultWidth = 160;
            this.terceiroColumn.MappingName = null;
            this.terceiroColumn.Text = "Terceiro";
            // 
            // tipoTransporteColumn
            // 
            this.tipoTransporteColumn.DefaultWidth = 80;
            this.tipoTransporteColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoTransporteColumn.MappingName = "TipoTransporte";
            this.tipoTransporteColumn.Text = "Tipo Transp.";
            // 
            // meioTransporteColumn
            // 
            this.meioTransporteColumn.DefaultWidth = 80;
            this.meioTransporteColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.meioTransporteColumn.MappingName = "TipoMeioTransporte";
            this.meioTransporteColumn.Text = "Meio Transp.";
            // 
            // nomeLinhaColumn
            // 
            this.nomeLinhaColumn.DefaultWidth = 200;
            this.nomeLinhaColumn.MappingName = "Nome";
            this.nomeLinhaColumn.Text = "Nome Linha";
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
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(124, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(464, 3);
            this.horzSplitter.TabIndex = 1;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(121, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 517);
            this.vertSplitter.TabIndex = 4;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(588, 27);
            this.radarToolBar.TabIndex = 6;
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 544);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(588, 22);
            this.radarStatusBar.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(285, 353);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(372, 353);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 8;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 9;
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
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 4;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 5;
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
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 5;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Código:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Nome:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(12, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Meio Transporte:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(221, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Tipo Transporte:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(117, 28);
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(54, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(117, 80);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(333, 20);
            this.nomeTextBox.TabIndex = 3;
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Enabled = false;
            this.novoCodigoTextBox.Location = new System.Drawing.Point(312, 28);
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(60, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(221, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Novo Código:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(12, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Transporte:";
            // 
            // terceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdTerceiroTransporte");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(117, 54);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(70, 20);
            this.terceiroTextBox.TabIndex = 2;
            // 
            // descricaoTerceiroLabel
            // 
            this.descricaoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.descricaoTerceiroLabel, null);
            this.radarCommandList.SetCommand(this.descricaoTerceiroLabel, null);
            this.descricaoTerceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoTerceiroLabel.Location = new System.Drawing.Point(193, 61);
            this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
            this.descricaoTerceiroLabel.Size = new System.Drawing.Size(257, 13);
            this.descricaoTerceiroLabel.TabIndex = 13;
            // 
            // tarifasGroupBox
            // 
            this.tarifasGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tarifasGroupBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.tarifasGroupBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.tarifasGroupBox, null);
            this.radarCommandList.SetCommand(this.tarifasGroupBox, null);
            this.tarifasGroupBox.Controls.Add(this.tarifasGrid);
            this.tarifasGroupBox.Controls.Add(this.removerButton);
            this.tarifasGroupBox.Controls.Add(this.alterarButton);
            this.tarifasGroupBox.Controls.Add(this.adicionarButton);
            this.tarifasGroupBox.Controls.Add(this.terminoVigenciaTextBox);
            this.tarifasGroupBox.Controls.Add(this.inicioVigenciaTextBox);
            this.tarifasGroupBox.Controls.Add(this.valorTextBox);
            this.tarifasGroupBox.Controls.Add(this.label9);
            this.tarifasGroupBox.Controls.Add(this.label8);
            this.tarifasGroupBox.Controls.Add(this.label7);
            this.tarifasGroupBox.Location = new System.Drawing.Point(15, 193);
            this.tarifasGroupBox.Name = "tarifasGroupBox";
            this.tarifasGroupBox.Size = new System.Drawing.Size(432, 152);
            this.tarifasGroupBox.TabIndex = 6;
            this.tarifasGroupBox.TabStop = false;
            this.tarifasGroupBox.Text = "Tarifas";
            // 
            // tarifasGrid
            // 
            this.tarifasGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tarifasGrid, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.tarifasGrid, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.tarifasGrid, null);
            this.tarifasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.valorColumn,
            this.inicioColumn,
            this.terminoColumn});
            this.radarCommandList.SetCommand(this.tarifasGrid, null);
            this.tarifasGrid.Location = new System.Drawing.Point(7, 15);
            this.tarifasGrid.Name = "tarifasGrid";
            this.tarifasGrid.Size = new System.Drawing.Size(418, 66);
            this.tarifasGrid.TabIndex = 6;
            // 
            // valorColumn
            // 
            this.valorColumn.DefaultWidth = 60;
            this.valorColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorColumn.MappingName = "Valor";
            this.valorColumn.Text = "Valor";
            // 
            // inicioColumn
            // 
            this.inicioColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioColumn.MappingName = "InicioVigencia";
            this.inicioColumn.Text = "Vigência De";
            // 
            // terminoColumn
            // 
            this.terminoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.terminoColumn.MappingName = "TerminoVigencia";
            this.terminoColumn.Text = "Vigência Até";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(350, 122);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 5;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(269, 122);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 4;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(188, 122);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 3;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // terminoVigenciaTextBox
            // 
            this.terminoVigenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.terminoVigenciaTextBox, null);
            this.radarCommandList.SetCommand(this.terminoVigenciaTextBox, null);
            this.terminoVigenciaTextBox.Location = new System.Drawing.Point(334, 87);
            this.terminoVigenciaTextBox.Name = "terminoVigenciaTextBox";
            this.terminoVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.terminoVigenciaTextBox.TabIndex = 2;
            this.terminoVigenciaTextBox.Text = "00/00/0000";
            // 
            // inicioVigenciaTextBox
            // 
            this.inicioVigenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.inicioVigenciaTextBox, null);
            this.radarCommandList.SetCommand(this.inicioVigenciaTextBox, null);
            this.inicioVigenciaTextBox.Location = new System.Drawing.Point(219, 87);
            this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
            this.inicioVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.inicioVigenciaTextBox.TabIndex = 1;
            this.inicioVigenciaTextBox.Text = "00/00/0000";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.valorTextBox, null);
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorTextBox, null);
            this.valorTextBox.Location = new System.Drawing.Point(43, 87);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorTextBox.TabIndex = 0;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(314, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "à";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(160, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Vigência:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(4, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Valor:";
            // 
            // vbServicosGroupBox
            // 
            this.vbServicosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.vbServicosGroupBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.vbServicosGroupBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.vbServicosGroupBox, null);
            this.radarCommandList.SetCommand(this.vbServicosGroupBox, null);
            this.vbServicosGroupBox.Controls.Add(this.label11);
            this.vbServicosGroupBox.Controls.Add(this.label10);
            this.vbServicosGroupBox.Controls.Add(this.codigoItemVBTextBox);
            this.vbServicosGroupBox.Controls.Add(this.fornecedorItemVBComboBox);
            this.vbServicosGroupBox.Location = new System.Drawing.Point(15, 133);
            this.vbServicosGroupBox.Name = "vbServicosGroupBox";
            this.vbServicosGroupBox.Size = new System.Drawing.Size(432, 54);
            this.vbServicosGroupBox.TabIndex = 17;
            this.vbServicosGroupBox.TabStop = false;
            this.vbServicosGroupBox.Text = "VB Serviços";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.radarCommandList.SetCommand(this.label11, null);
            this.label11.Location = new System.Drawing.Point(215, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Fornecedor:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Código do Item:";
            // 
            // codigoItemVBTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoItemVBTextBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.codigoItemVBTextBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.codigoItemVBTextBox, "CodigoItemVBServicos");
            this.radarCommandList.SetCommand(this.codigoItemVBTextBox, null);
            this.codigoItemVBTextBox.Location = new System.Drawing.Point(105, 19);
            this.codigoItemVBTextBox.MaxLength = 15;
            this.codigoItemVBTextBox.Name = "codigoItemVBTextBox";
            this.codigoItemVBTextBox.Numerico = true;
            this.codigoItemVBTextBox.Size = new System.Drawing.Size(101, 20);
            this.codigoItemVBTextBox.TabIndex = 1;
            // 
            // fornecedorItemVBComboBox
            // 
            this.fornecedorItemVBComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.fornecedorItemVBComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.fornecedorItemVBComboBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.fornecedorItemVBComboBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.fornecedorItemVBComboBox, "TipoFornecedorVBServicos");
            this.radarCommandList.SetCommand(this.fornecedorItemVBComboBox, null);
            this.fornecedorItemVBComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fornecedorItemVBComboBox.Filtro = new string[0];
            this.fornecedorItemVBComboBox.FormattingEnabled = true;
            this.fornecedorItemVBComboBox.Location = new System.Drawing.Point(296, 18);
            this.fornecedorItemVBComboBox.Name = "fornecedorItemVBComboBox";
            this.fornecedorItemVBComboBox.OrdenacaoAlfabetica = true;
            this.fornecedorItemVBComboBox.Size = new System.Drawing.Size(95, 21);
            this.fornecedorItemVBComboBox.TabIndex = 3;
            // 
            // tipoMeioTransporteComboBox
            // 
            this.tipoMeioTransporteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMeioTransporteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoMeioTransporteComboBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.tipoMeioTransporteComboBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.tipoMeioTransporteComboBox, "TipoMeioTransporte");
            this.radarCommandList.SetCommand(this.tipoMeioTransporteComboBox, null);
            this.tipoMeioTransporteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMeioTransporteComboBox.Filtro = new string[0];
            this.tipoMeioTransporteComboBox.FormattingEnabled = true;
            this.tipoMeioTransporteComboBox.Location = new System.Drawing.Point(117, 106);
            this.tipoMeioTransporteComboBox.Name = "tipoMeioTransporteComboBox";
            this.tipoMeioTransporteComboBox.Size = new System.Drawing.Size(98, 21);
            this.tipoMeioTransporteComboBox.TabIndex = 4;
            // 
            // tipoTransporteComboBox
            // 
            this.tipoTransporteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTransporteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoTransporteComboBox, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.tipoTransporteComboBox, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.tipoTransporteComboBox, "TipoTransporte");
            this.radarCommandList.SetCommand(this.tipoTransporteComboBox, null);
            this.tipoTransporteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTransporteComboBox.Filtro = new string[0];
            this.tipoTransporteComboBox.FormattingEnabled = true;
            this.tipoTransporteComboBox.Location = new System.Drawing.Point(330, 106);
            this.tipoTransporteComboBox.Name = "tipoTransporteComboBox";
            this.tipoTransporteComboBox.Size = new System.Drawing.Size(117, 21);
            this.tipoTransporteComboBox.TabIndex = 5;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.Exibicao = WK.Windows.Forms.ClassificacaoTreeView.ModoExibicao.ApenasComValores;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Ordenacao = WK.Windows.Forms.ClassificacaoTreeView.TiposOrdenacao.Alfabetica;
            this.treeView.Size = new System.Drawing.Size(121, 517);
            this.treeView.TabIndex = 3;
            this.treeView.Titulo = "Terceiros";
            this.treeView.Visualizacao = WK.Windows.Forms.ClassificacaoTreeView.TiposVisualizacao.TodosOsRegistros;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(460, 357);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.vbServicosGroupBox);
            this.dataPanel.Controls.Add(this.tarifasGroupBox);
            this.dataPanel.Controls.Add(this.descricaoTerceiroLabel);
            this.dataPanel.Controls.Add(this.terceiroTextBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.tipoMeioTransporteComboBox);
            this.dataPanel.Controls.Add(this.tipoTransporteComboBox);
            this.dataPanel.Controls.Add(this.nomeTextBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(124, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(464, 386);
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
            // tarifasItensEditor
            // 
            this.tarifasItensEditor.AdicionarButton = this.adicionarButton;
            this.tarifasItensEditor.AlterarButton = this.alterarButton;
            this.tarifasItensEditor.Grid = this.tarifasGrid;
            this.tarifasItensEditor.RemoverButton = this.removerButton;
            this.tarifasItensEditor.TipoDadoEdicao = null;
            this.tarifasItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.tarifasItensEditor_Acao);
            // 
            // tarifasFormValidator
            // 
            this.tarifasFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valorNumericValidator,
            this.inicioVigenciaRequiredFieldValidator,
            this.terminoVigenciaDateValidator});
            // 
            // valorNumericValidator
            // 
            this.valorNumericValidator.ControlToValidate = this.valorTextBox;
            this.valorNumericValidator.CustomMessage = false;
            this.valorNumericValidator.Enabled = true;
            this.valorNumericValidator.ErrorMessage = "O valor da tarifa deve ser informado.";
            this.valorNumericValidator.MaxValue = null;
            this.valorNumericValidator.MinValue = "0,01";
            this.valorNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Float;
            // 
            // inicioVigenciaRequiredFieldValidator
            // 
            this.inicioVigenciaRequiredFieldValidator.ControlToValidate = this.inicioVigenciaTextBox;
            this.inicioVigenciaRequiredFieldValidator.CustomMessage = false;
            this.inicioVigenciaRequiredFieldValidator.Enabled = true;
            this.inicioVigenciaRequiredFieldValidator.ErrorMessage = "O início da vigência deve ser informado.";
            // 
            // terminoVigenciaDateValidator
            // 
            this.terminoVigenciaDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.terminoVigenciaDateValidator.ControlToCompare = this.inicioVigenciaTextBox;
            this.terminoVigenciaDateValidator.ControlToValidate = this.terminoVigenciaTextBox;
            this.terminoVigenciaDateValidator.CustomMessage = false;
            this.terminoVigenciaDateValidator.Enabled = true;
            this.terminoVigenciaDateValidator.ErrorMessage = "A data de término da vigência deve ser maior que a data de início";
            this.terminoVigenciaDateValidator.TipoComparacao = WK.TipoComparacao.MenorOuIgual;
            // 
            // MainForm
            // 
            this.AutoScroll = true;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.PropagateSuspended);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Visao);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(588, 566);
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
            this.tarifasGroupBox.ResumeLayout(false);
            this.tarifasGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tarifasGrid)).EndInit();
            this.vbServicosGroupBox.ResumeLayout(false);
            this.vbServicosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region FORM EVENTS
        /// <summary>
        /// cancelarButton has CausesValidation set to false, so Cancel reaches this handler even
        /// while a field holds invalid input.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e) {
            // Cancel and Sair end the whole application, not just this form.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Runs inside Editor.Recupera from okButton_Click, after that method has unbound one code
        /// box, so only the other box writes Codigo.
        /// </summary>
        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            this.formDataBinder.Recupera(e.Registros);
        }
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            // Both boxes are bound to Codigo so that each shows the current code. okButton_Click
            // unbinds one of them before reading back, and these lines restore both bindings each
            // time records are shown.
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            this.formDataBinder.Mostra(e.Registros);
            // Only one code box is editable at a time: codigoTextBox in inclusion,
            // novoCodigoTextBox in alteration.
            this.codigoTextBox.Enabled = Editor.EmInclusao;
            novoCodigoTextBox.Enabled = !Editor.EmInclusao;

            // This expects the first selected entry to hold a LinhaTransporte. The tariff grid is
            // rebuilt from that object, not through the form binder.
            ELDETEC.Radar.Folha.Objetos.LinhaTransporte lt = Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.LinhaTransporte;
            
            tarifasGrid.DataSource = lt.GetTarifas();
            tarifasGrid.Reload();
            // Puts the tariff item editor back into inclusion for the line just shown.
            tarifasItensEditor.OnInclusao();

            if (this.Editor.EmInclusao) {
                // In inclusion no existing line should appear selected in the list while a new one
                // is being entered.
                wkGrid.Selections.Clear();
                // A code is suggested only when the box is empty or "0", so a code the user has
                // already typed is kept.
                if (this.codigoTextBox.Text == "0" || this.codigoTextBox.Text == "")
                    this.codigoTextBox.Text = this.ProximoCodigo().ToString();

                this.SetFocusInPrimeiroControle();
            }
        }
        /// <summary>
        /// After saving, the next free code is suggested at once so the next line can be entered.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e) {
            this.codigoTextBox.Text = this.ProximoCodigo().ToString();
            this.SetFocusInPrimeiroControle();
        }
        #endregion

        /// <summary>
        /// Editor.Grava saves what Recupera has just read back. The editor's own GravaRegistros and
        /// RegistrosGravados handlers write through LinhaTransporteBiz and keep its list in step,
        /// and OnRegistrosGravados here suggests the next code.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e) {
            // The line is saved only when every field validator passes. The wait cursor is
            // restored even if saving throws.
            if (this.formValidator.IsValid) {
                this.Cursor = Cursors.WaitCursor;

                try {
                    // Only one of the two code boxes may stay bound to Codigo when the record is
                    // read back. In inclusion the code comes from codigoTextBox; in alteration it
                    // comes from novoCodigoTextBox, which is how an existing line is given a new
                    // code. OnMostraRegistros binds both boxes again, so this unbinding lasts only
                    // until the next display.
                    if (Editor.EmInclusao)
                        this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
                    else
                        this.formDataBinder.SetBindProperty(this.codigoTextBox, "");

                    // Must come before Grava. Without it the values typed into the controls would
                    // not reach the records being saved.
                    Editor.Recupera();
                    Editor.Grava();
                    // After saving, the screen returns to inclusion.
                    Editor.OnInclusao();
                } finally {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e) {
            // The submenu is rebuilt each time it is selected, and clearing it first stops grid
            // entries from piling up. The empty placeholder item from the designer gives the
            // submenu a child, so it can open the first time.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The grid adds its own configuration entries to the submenu, and the next call
            // connects those entries to the command list.
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// The editor subscribed to this event in its constructor, before WKInitializeForm ran.
        /// With ordinary delegate ordering, its reload of the line list therefore runs before this
        /// handler.
        /// </summary>
        private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e) {
            // When a company is opened, the editor is reset to inclusion and write access is
            // checked again for that company. Without the include permission, OK and the tariff
            // editor are locked.
            this.Editor.OnInclusao();
            bool permissao = this.PodeIncluirRegistros();

            this.okButton.Enabled = permissao;
            this.tarifasItensEditor.ReadOnly = !permissao;
        }

        private ushort ProximoCodigo() {
            // When a company is open, the business object's suggestion is returned unchanged.
            if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
                return this.Editor.LinhaTranspBiz.SugereNovoCodigoLinhaTransporte();

            // With no company open there is nothing to query, so 0 is returned. The code box then
            // shows "0", which the next display replaces with a suggestion.
            return 0;
        }


        private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e) {
            // Only the provider column is styled here. The other columns take their text from
            // their mapping names.
            if (e.Column == this.terceiroColumn) {
                // Rows are LinhaTransporte objects, taken from the editor's list or from the
                // filtered ArrayList built in treeView_AfterSelect.
                ELDETEC.Radar.Folha.Objetos.LinhaTransporte linhaTransporte = e.DataSource as ELDETEC.Radar.Folha.Objetos.LinhaTransporte;
                // Without an open company the cell keeps its default text.
                if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta) {
                    // The provider name is read for every painted cell of this column, because the
                    // column has no mapping name. A missing provider is shown in red instead of
                    // leaving the cell blank.
                    ELDETEC.Radar.Objetos.TerceiroBase terceiro = this.Editor.TerceiroBiz.Le(linhaTransporte.IdTerceiroTransporte);
                    if (terceiro != null) 
                        e.Style.Text = terceiro.Nome;
                    else {
                        e.Style.Text = "Terceiro do tipo transporte não encontrado";
                        e.Style.TextColor = System.Drawing.Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// The item editor raises this one event at each step. Editando copies a tariff into the
        /// entry boxes, Recuperando copies the boxes back into it, ButtonOK and ButtonAlterar
        /// validate and store it on the current line, and ButtonRemover deletes it by index.
        /// </summary>
        private void tarifasItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e) {
            // Direct cast. It relies on TipoDadoEdicao having been set to TarifaTransporte in the
            // constructor, and it throws InvalidCastException for any other object type.
            ELDETEC.Radar.Folha.Objetos.TarifaTransporte tarifa = (ELDETEC.Radar.Folha.Objetos.TarifaTransporte)e.ObjetoEmEdicao;
            switch (e.Acao) {
                case WK.Windows.Forms.TipoAcaoItensEditor.Editando:
                    this.valorTextBox.Valor = tarifa.Valor;
                    this.inicioVigenciaTextBox.Data = tarifa.InicioVigencia;
                    this.terminoVigenciaTextBox.Data = tarifa.TerminoVigencia;

                    // Focus moves to the value box only when a button started the edit. Selecting
                    // a row in the grid fills the fields but leaves focus where it was.
                    if (e.ControleOrigem is Button)
                        (this.FindForm() as WK.Windows.Forms.DataForm).SetFocusIn(this.valorTextBox);
                    break;
                // Copies the three entry boxes into the tariff object being edited.
                case WK.Windows.Forms.TipoAcaoItensEditor.Recuperando:
                    tarifa.Valor = this.valorTextBox.Valor;
                    tarifa.InicioVigencia = this.inicioVigenciaTextBox.Data;
                    tarifa.TerminoVigencia = this.terminoVigenciaTextBox.Data;
                    break;
                // Adding and changing share this branch. The item index passed with the event
                // tells AdicionaTarifa which case it is.
                case WK.Windows.Forms.TipoAcaoItensEditor.ButtonOK:
                case WK.Windows.Forms.TipoAcaoItensEditor.ButtonAlterar:
                    // Before a tariff is accepted, its value must be at least 0,01, the start date
                    // must be filled in, and the end date is compared with the start date. If any
                    // of these fails, nothing is added.
                    if (this.tarifasFormValidator.IsValid) {
                        try {
                            // The current line is the first selected record, the same object
                            // OnMostraRegistros used to fill the tariff grid.
                            ELDETEC.Radar.Folha.Objetos.LinhaTransporte lt = this.Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.LinhaTransporte;
                            // AdicionaTarifa receives the item index, so both Add and Change go
                            // through it. The grid is rebound afterwards because GetTarifas is
                            // asked for the list again.
                            lt.AdicionaTarifa(e.ItemIndex, tarifa);
                            tarifasGrid.DataSource = lt.GetTarifas();
                            tarifasGrid.Reload();
                            // Scrolls to the last row so the tariff just entered is visible.
                            tarifasGrid.GridControl.ScrollCellInView(tarifasGrid.RowCount, 1);
                            // The fields are cleared before the item editor returns to inclusion,
                            // so the next entry starts from zero values and empty dates.
                            this.LimpaCamposTarifa();
                            tarifasItensEditor.OnInclusao();
                        } catch (WK.WKConsistenciaException ex) {
                            (this.FindForm() as WK.Windows.Forms.BaseForm).MessageBox(ex.Message);
                        }
                    }
                    break;
                // Removal skips the tariff validator. If RemoveTarifa throws
                // WKConsistenciaException, the grid is not rebound and the fields are not cleared;
                // the message is shown instead.
                case WK.Windows.Forms.TipoAcaoItensEditor.ButtonRemover:
                    try {
                        ELDETEC.Radar.Folha.Objetos.LinhaTransporte lt = this.Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.LinhaTransporte;
                        lt.RemoveTarifa(e.ItemIndex);
                        this.tarifasGrid.DataSource = lt.GetTarifas();
                        this.tarifasGrid.Reload();
                        this.LimpaCamposTarifa();
                        tarifasItensEditor.OnInclusao();
                    } catch (WK.WKConsistenciaException ex) {
                        (this.FindForm() as WK.Windows.Forms.BaseForm).MessageBox(ex.Message);
                    }
                    break;
            }
        }

        private void LimpaCamposTarifa() {
            // Resets the entry fields to value zero and the minimum date, which the date boxes
            // treat as no date.
            this.valorTextBox.Valor = 0;
            this.inicioVigenciaTextBox.Data = DateTime.MinValue;
            this.terminoVigenciaTextBox.Data = DateTime.MinValue;
        }
        
        /// <summary>
        /// Attached to the Limpar command's CommandExecute event in WKInitializeForm.
        /// </summary>
        private void OnLimpar(object sender, EventArgs e) {
            LimpaCamposTarifa();
        }

        private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                ushort cod = WK.Conversao.ParaUshort(this.codigoTextBox.Text);

                // If the typed code already exists, that line is loaded into the editor, and the
                // screen moves from inclusion to editing the existing record. Any text that does
                // not convert leaves the screen unchanged.
                ELDETEC.Radar.Folha.Objetos.LinhaTransporte lt = Editor.LinhaTranspBiz.Existe(cod);

                if (lt != null) {
                    // Loading the found line takes the screen out of inclusion. When the editor
                    // shows it, OnMostraRegistros then enables only the code box that fits the new
                    // mode.
                    this.Editor.EditaRegistros(lt);
                }
            } catch {}
        }
    }
}
