/*
 * Drives a record-editing screen for salary ranges, each with a code, class, range type, quantity
 * and a list of dated history entries. A list grid at the top shows the stored ranges, and the
 * panel below edits the record that the editor holds in Selecionados[0]. The editor raises
 * MostraRegistros and RecuperaRegistros, and the handlers use formDataBinder to move data between
 * the record and the bound controls. History entries are not bound. They go through an ItensEditor
 * whose Acao handler edits Historicos directly and rebinds the history grid each time. OK
 * validates, copies, saves and resets to inclusion, in that order. The list's value column is
 * computed on each redraw from the minimum-wage table the editor exposes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK;
using ELDETEC.Radar.Biz;
using System.ComponentModel;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;

namespace DFFaixa
{
    /// <summary>
    /// Protótipo do RadarDataForm
    /// </summary>
    sealed internal class MainForm : RadarDataForm
    {
        #region Membros de Componentes
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        /// <summary>
        /// Top list of stored ranges. It is docked above the splitter and shares the editor, so
        /// choosing a row there is what loads a record into the panel below.
        /// </summary>
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private Panel dataPanel;
        private Button okButton;
        private Button cancelarButton;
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
        private MenuItem exibirFiltroMenuItem;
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
        /// <summary>
        /// Copies values between the record and only those controls given a property name in
        /// InitializeComponent: Codigo, Classe, TipoFaixa and Quantidade. The three history entry
        /// controls are left unbound and filled by hand.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        /// <summary>
        /// Checked only when OK is pressed. It holds the code check and the range-type check, so an
        /// invalid form is never saved.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private Label label1;
        private ELDETEC.Radar.Windows.TipoFaixaSalarialComboBox tipoFaixaComboBox;
        private GroupBox historicosGroupBox;
        /// <summary>
        /// Shows a copy of the edited record's Historicos list. Its row index is used as the list
        /// index when an entry is changed or removed, so the two must stay in the same order.
        /// </summary>
        private WK.Windows.Forms.WKGrid historicosGrid;
        private Label label12;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private WK.Windows.Forms.CompetenciaTextBox compHistTextBox;
        private Button alterarButton;
        private WK.Windows.Forms.WKGridColumn tipoFaixaGridColumn;
        private WK.Windows.Forms.WKGridColumn compHistGridColumn;
        private WK.Windows.Forms.WKGridColumn valorHistGridColumn;
        private Button adicionarButton;
        private Button removerButton;
        /// <summary>
        /// Pairs the history grid with the Adicionar, Alterar and Remover buttons and reports each
        /// step through its Acao event. Its item type is set after InitializeComponent.
        /// </summary>
        private WK.Windows.Forms.ItensEditor historicosItensEditor;
        /// <summary>
        /// Separate from formValidator, so the competência and value checks run only when a history
        /// entry is added, changed or removed, not when the whole range is saved.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator historicoFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator competenciahistoricoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator valorHistoricoNumericValidator;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        /// <summary>
        /// Has no fixed control. Each failure in its handler points it at the control that caused
        /// the error.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator faixaSalarialCustomValidator;
        private WK.Windows.Forms.WKGridColumn descHistGridColumn;
        private WK.Windows.Forms.WKGridColumn qtdeGridColumn;
        private WK.Windows.Forms.WKGridColumn classeGridColumn;
        private Label label2;
        private Label label3;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        /// <summary>
        /// The only list column with no MappingName. Its cell text comes entirely from
        /// wkGrid_LoadCellStyle.
        /// </summary>
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private Label label5;
        private Label label4;
        private WK.Windows.Forms.WKTextBox qtdeTextBox;
        private WK.Windows.Forms.WKTextBox classeTextBox;
        /// <summary>
        /// Numeric, at most three characters. It is checked twice: on leaving the field, to look up
        /// an existing range, and on OK, to reject zero.
        /// </summary>
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private Label label6;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private MenuItem importacaoMenuItem;
        private MenuItem exportacaoMenuItem;
        private MenuItem menuItem4;
        private Command importacaoCommand;
        private Command exportacaoCommand;
        private WK.Windows.Forms.Validators.CustomValidator codigoCustomValidator;
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region Construtor
        /// <summary>
        /// Cria uma instância de MainForm
        /// </summary>
        public MainForm()
        {
            // The editor must exist before InitializeComponent and WKInitializeForm, because both
            // wire controls and events to it.
            base.Editor = new FaixaSalarialRegistroEditor();
            this.InitializeComponent();

            // Runs after InitializeComponent because it hides, relabels and rebinds menu items and
            // toolbar buttons that InitializeComponent creates.
            this.WKInitializeForm();
        }

        /// <summary>
        /// Inicializa componentes do formulario.
        /// </summary>
        void WKInitializeForm()
        {
            this.separator1MenuItem.Visible = false;

            // Besides hiding the item, clearing the Ctrl+P shortcut assigned in
            // InitializeComponent removes the keyboard path to printing as well.
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;

            // The filter, delete, find and about actions are hidden in pairs, toolbar button and
            // menu item, so no visible route to them is left.
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;

            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;

            // The editor reports status to this form's bar and drives the list grid. Both links
            // must exist before any record is shown.
            this.Editor.StatusBar = this.radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            // MostraRegistros fills the panel from records and RecuperaRegistros fills records
            // from the panel. okButton_Click depends on the second one running inside
            // Editor.Recupera.
            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);

            this.radarCommandList.Grid = this.wkGrid;

            // InitializeComponent binds every menu item to a null command. Here the standard Radar
            // commands replace those nulls, so these items act only after this point.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand); 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);

            // The label that starts as "Inclusão" is bound to the command that switches between
            // alteration and consultation.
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

            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About caption is built from the running application's name instead of the fixed
            // "&Sobre" set in InitializeComponent.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // The designer leaves this null. Setting it to HistoricoFaixa matches the type test at
            // the start of historicoItensEditor_Acao, which ignores any other object.
            this.historicosItensEditor.TipoDadoEdicao = typeof(FaixaSalarial.HistoricoFaixa);

            // Reloads the list and returns to inclusion mode each time a company is opened.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
        }

        /// <summary>
        /// Usuário possui permissão de utilizar esta funcionalidade?
        /// </summary>
        /// <returns></returns>
        public override bool PossuiPermissao()
        {
            // The permission is checked against the company that is open now, under the payroll
            // module's salary-range setting.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.DefinicaoFaixasSalariais));
        }

        /// <summary>
        /// Reloading first means the list reflects the newly opened company before the panel is
        /// cleared for a new entry.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.wkGrid.Reload();
            this.Editor.OnInclusao();
        }
        #endregion

        /// <summary>
        /// Hides the base property with the concrete editor type. The cast yields null only if
        /// base.Editor is replaced by another type, and the constructor assigns the right type
        /// first.
        /// </summary>
        internal new FaixaSalarialRegistroEditor Editor
        {
            get
            {
                return base.Editor as FaixaSalarialRegistroEditor;
            }
        }
          

        #region Code gerado pelo Windows Forms Designer

        /// <summary>
        /// Disposes the container that InitializeComponent gives to the command list, the commands
        /// and the main menu, then lets the base form dispose the rest.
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

        /// <summary>
        /// Designer setup. Worth knowing when changing it: the history group box starts disabled
        /// and is enabled by the range type; the Configurar Lista submenu holds a blank placeholder
        /// so that it opens and raises Select; valorGridColumn has no mapping; codigo, classe and
        /// quantidade are numeric with at most three characters; the value validator rejects
        /// amounts below 0,01; Cancelar skips validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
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
            this.historicosGroupBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.historicosGrid = new WK.Windows.Forms.WKGrid();
            this.compHistGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descHistGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorHistGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.compHistTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.classeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoFaixaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.qtdeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoFaixaComboBox = new ELDETEC.Radar.Windows.TipoFaixaSalarialComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.classeTextBox = new WK.Windows.Forms.WKTextBox();
            this.qtdeTextBox = new WK.Windows.Forms.WKTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.faixaSalarialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.historicosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.historicoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.competenciahistoricoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorHistoricoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.historicosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historicosGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 117);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(833, 3);
            this.horzSplitter.TabIndex = 0;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(833, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exportacaoCommand,
            this.importacaoCommand});
            this.radarCommandList.IdleStatusBarText = "Pronto";
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar faixas salariais";
            this.exportacaoCommand.ToolTipText = "Exportar faixas salariais";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar faixas salariais";
            this.importacaoCommand.ToolTipText = "Importar faixas salariais";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 606);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(833, 22);
            this.radarStatusBar.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(663, 455);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(744, 455);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 12;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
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
            this.menuItem4,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.separator2MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator1MenuItem,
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, this.importacaoCommand);
            this.importacaoMenuItem.Index = 3;
            this.importacaoMenuItem.Text = "I&mportar...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, this.exportacaoCommand);
            this.exportacaoMenuItem.Index = 4;
            this.exportacaoMenuItem.Text = "&Exportar...";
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
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 7;
            this.separator1MenuItem.Text = "-";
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
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(11, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // historicosGroupBox
            // 
            this.historicosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.historicosGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.historicosGroupBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.historicosGroupBox, null);
            this.radarCommandList.SetCommand(this.historicosGroupBox, null);
            this.historicosGroupBox.Controls.Add(this.label6);
            this.historicosGroupBox.Controls.Add(this.descricaoTextBox);
            this.historicosGroupBox.Controls.Add(this.label2);
            this.historicosGroupBox.Controls.Add(this.historicosGrid);
            this.historicosGroupBox.Controls.Add(this.adicionarButton);
            this.historicosGroupBox.Controls.Add(this.removerButton);
            this.historicosGroupBox.Controls.Add(this.alterarButton);
            this.historicosGroupBox.Controls.Add(this.valorTextBox);
            this.historicosGroupBox.Controls.Add(this.compHistTextBox);
            this.historicosGroupBox.Controls.Add(this.label12);
            this.historicosGroupBox.Enabled = false;
            this.historicosGroupBox.Location = new System.Drawing.Point(11, 148);
            this.historicosGroupBox.Name = "historicosGroupBox";
            this.historicosGroupBox.Size = new System.Drawing.Size(808, 294);
            this.historicosGroupBox.TabIndex = 10;
            this.historicosGroupBox.TabStop = false;
            this.historicosGroupBox.Text = "Históricos";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(9, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Descrição:";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, null);
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(102, 234);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(435, 20);
            this.descricaoTextBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(9, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Competência:";
            // 
            // historicosGrid
            // 
            this.historicosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.historicosGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.historicosGrid, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.historicosGrid, null);
            this.historicosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.compHistGridColumn,
            this.descHistGridColumn,
            this.valorHistGridColumn});
            this.radarCommandList.SetCommand(this.historicosGrid, null);
            this.historicosGrid.Location = new System.Drawing.Point(6, 18);
            this.historicosGrid.Name = "historicosGrid";
            this.historicosGrid.Size = new System.Drawing.Size(796, 184);
            this.historicosGrid.TabIndex = 1;
            // 
            // compHistGridColumn
            // 
            this.compHistGridColumn.DefaultWidth = 80;
            this.compHistGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.compHistGridColumn.MappingName = "Competencia";
            this.compHistGridColumn.Text = "Competência";
            // 
            // descHistGridColumn
            // 
            this.descHistGridColumn.DefaultWidth = 180;
            this.descHistGridColumn.MappingName = "Descricao";
            this.descHistGridColumn.Text = "Descrição";
            // 
            // valorHistGridColumn
            // 
            this.valorHistGridColumn.DefaultWidth = 80;
            this.valorHistGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.valorHistGridColumn.MappingName = "Valor";
            this.valorHistGridColumn.Text = "Valor";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(565, 264);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 8;
            this.adicionarButton.Text = "&Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(727, 264);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 10;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(646, 264);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 9;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.valorTextBox, null);
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorTextBox, null);
            this.valorTextBox.Location = new System.Drawing.Point(102, 260);
            this.valorTextBox.MaximoInteiros = ((ushort)(14));
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorTextBox.TabIndex = 7;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // compHistTextBox
            // 
            this.compHistTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.compHistTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.compHistTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.compHistTextBox, null);
            this.radarCommandList.SetCommand(this.compHistTextBox, null);
            this.compHistTextBox.Location = new System.Drawing.Point(102, 208);
            this.compHistTextBox.Name = "compHistTextBox";
            this.compHistTextBox.Size = new System.Drawing.Size(62, 20);
            this.compHistTextBox.TabIndex = 3;
            this.compHistTextBox.Text = "00/0000";
            this.compHistTextBox.Validated += new System.EventHandler(this.compHistTextBox_Validated);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label12, null);
            this.radarCommandList.SetCommand(this.label12, null);
            this.label12.Location = new System.Drawing.Point(9, 266);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Valor:";
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.classeGridColumn,
            this.descricaoGridColumn,
            this.tipoFaixaGridColumn,
            this.qtdeGridColumn,
            this.valorGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(833, 90);
            this.wkGrid.TabIndex = 1;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // classeGridColumn
            // 
            this.classeGridColumn.DefaultWidth = 60;
            this.classeGridColumn.MappingName = "Classe";
            this.classeGridColumn.Text = "Classe";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 180;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // tipoFaixaGridColumn
            // 
            this.tipoFaixaGridColumn.DefaultWidth = 80;
            this.tipoFaixaGridColumn.MappingName = "TipoFaixa";
            this.tipoFaixaGridColumn.Text = "Tipo";
            // 
            // qtdeGridColumn
            // 
            this.qtdeGridColumn.DefaultWidth = 50;
            this.qtdeGridColumn.MappingName = "Quantidade";
            this.qtdeGridColumn.Text = "Qtde.";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 120;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // tipoFaixaComboBox
            // 
            this.tipoFaixaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFaixaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoFaixaComboBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.tipoFaixaComboBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.tipoFaixaComboBox, "TipoFaixa");
            this.radarCommandList.SetCommand(this.tipoFaixaComboBox, null);
            this.tipoFaixaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFaixaComboBox.Filtro = new string[0];
            this.tipoFaixaComboBox.FormattingEnabled = true;
            this.tipoFaixaComboBox.Location = new System.Drawing.Point(99, 86);
            this.tipoFaixaComboBox.Name = "tipoFaixaComboBox";
            this.tipoFaixaComboBox.Size = new System.Drawing.Size(120, 21);
            this.tipoFaixaComboBox.TabIndex = 6;
            this.tipoFaixaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFaixaComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(11, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tipo Faixa:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(99, 34);
            this.codigoTextBox.MaxLength = 3;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(51, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // classeTextBox
            // 
            this.formDataBinder.SetBindActions(this.classeTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.classeTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.classeTextBox, "Classe");
            this.radarCommandList.SetCommand(this.classeTextBox, null);
            this.classeTextBox.Location = new System.Drawing.Point(99, 60);
            this.classeTextBox.MaxLength = 3;
            this.classeTextBox.Name = "classeTextBox";
            this.classeTextBox.Numerico = true;
            this.classeTextBox.Size = new System.Drawing.Size(51, 20);
            this.classeTextBox.TabIndex = 4;
            // 
            // qtdeTextBox
            // 
            this.formDataBinder.SetBindActions(this.qtdeTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.qtdeTextBox, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.qtdeTextBox, "Quantidade");
            this.radarCommandList.SetCommand(this.qtdeTextBox, null);
            this.qtdeTextBox.Location = new System.Drawing.Point(99, 113);
            this.qtdeTextBox.MaxLength = 3;
            this.qtdeTextBox.Name = "qtdeTextBox";
            this.qtdeTextBox.Numerico = true;
            this.qtdeTextBox.Size = new System.Drawing.Size(51, 20);
            this.qtdeTextBox.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(11, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Classe:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(11, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Quantidade:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.qtdeTextBox);
            this.dataPanel.Controls.Add(this.classeTextBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.historicosGroupBox);
            this.dataPanel.Controls.Add(this.tipoFaixaComboBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 120);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(833, 486);
            this.dataPanel.TabIndex = 3;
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
            this.codigoCustomValidator,
            this.faixaSalarialCustomValidator});
            // 
            // codigoCustomValidator
            // 
            this.codigoCustomValidator.ControlToValidate = this.codigoTextBox;
            this.codigoCustomValidator.CustomMessage = false;
            this.codigoCustomValidator.Enabled = true;
            this.codigoCustomValidator.ErrorMessage = "O código da faixa salarial deve ser informado.";
            this.codigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.codigoCustomValidator_CustomValidation);
            // 
            // faixaSalarialCustomValidator
            // 
            this.faixaSalarialCustomValidator.ControlToValidate = null;
            this.faixaSalarialCustomValidator.CustomMessage = false;
            this.faixaSalarialCustomValidator.Enabled = true;
            this.faixaSalarialCustomValidator.ErrorMessage = null;
            this.faixaSalarialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.faixaSalarialCustomValidator_CustomValidation);
            // 
            // historicosItensEditor
            // 
            this.historicosItensEditor.AdicionarButton = this.adicionarButton;
            this.historicosItensEditor.AlterarButton = this.alterarButton;
            this.historicosItensEditor.Grid = this.historicosGrid;
            this.historicosItensEditor.RemoverButton = this.removerButton;
            this.historicosItensEditor.TipoDadoEdicao = null;
            this.historicosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.historicoItensEditor_Acao);
            // 
            // historicoFormValidator
            // 
            this.historicoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciahistoricoRequiredFieldValidator,
            this.valorHistoricoNumericValidator});
            // 
            // competenciahistoricoRequiredFieldValidator
            // 
            this.competenciahistoricoRequiredFieldValidator.ControlToValidate = this.compHistTextBox;
            this.competenciahistoricoRequiredFieldValidator.CustomMessage = false;
            this.competenciahistoricoRequiredFieldValidator.Enabled = true;
            this.competenciahistoricoRequiredFieldValidator.ErrorMessage = "A competência de historico deve ser informada.";
            // 
            // valorHistoricoNumericValidator
            // 
            this.valorHistoricoNumericValidator.ControlToValidate = this.valorTextBox;
            this.valorHistoricoNumericValidator.CustomMessage = false;
            this.valorHistoricoNumericValidator.Enabled = true;
            this.valorHistoricoNumericValidator.ErrorMessage = "O valor do histórico deve ser informado.";
            this.valorHistoricoNumericValidator.MaxValue = null;
            this.valorHistoricoNumericValidator.MinValue = "0,01";
            this.valorHistoricoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Data);
            this.formDataBinder.SetBindProperty(this, null);
            this.radarCommandList.SetCommand(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(833, 628);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(790, 590);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.historicosGroupBox.ResumeLayout(false);
            this.historicosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historicosGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Shared by the Cancelar button and the Sair menu item. Both end the whole application,
        /// not just this form.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Only the four bound fields are copied back here. History entries are already held in the
        /// record's Historicos list by the item handlers.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Recupera(e.Registros);
        }
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Fills the bound fields from the records. The history grid is handled separately
            // below because its controls have no bound property.
            this.formDataBinder.Mostra(e.Registros);

            // Only the first record drives the history grid. If it is not a FaixaSalarial, the
            // grid keeps its previous rows.
            var faixaSalarial = e.Registros[0].Editado as FaixaSalarial;

            if (faixaSalarial != null)
            {
                // The grid gets a fresh array copy, so it shows the list as it is now, and later
                // edits need a new copy.
                this.historicosGrid.DataSource = faixaSalarial.Historicos.ToArray();
                this.historicosGrid.Reload();
            }

            // Clears the history entry fields and puts the item editor back into adding mode,
            // whatever record was shown.
            this.historicosItensEditor.OnInclusao();

            // The code is the key and can be changed only during inclusion.
            this.codigoTextBox.Enabled = this.Editor.EmInclusao;

            if (this.Editor.EmInclusao)
            {
                // In inclusion no list row matches the panel, so any row highlight is cleared and
                // focus goes to the first data control.
                this.wkGrid.Selections.Clear();
                this.SetFocusInPrimeiroControle();
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // If either form-level check fails, nothing is read, saved or reset. The validator
            // shows the error against its control.
            if (this.formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Order matters. Recupera copies the form fields into the record before Grava
                    // saves it, and OnInclusao then resets the form for a new entry.
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    // Runs even when Grava throws. The cursor is restored and the exception still
                    // propagates to the caller.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt every time it opens, so it always matches the grid's current
            // column layout.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The grid adds its own column-configuration entries to the now-empty submenu.
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            // The freshly built items are then tied to the grid's commands, so this must follow
            // AdicionaMenuConfiguracao.
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Walks Editor.TabelasINSS in enumeration order, keeping the last value whose key is on or
        /// before the date and stopping at the first later key. The result is right only if the
        /// table is ordered by ascending date. With keys Jan/2023 → 1302 and May/2023 → 1320, a
        /// June/2023 date yields 1320 and a Feb/2023 date yields 1302. A date before every key, or
        /// an empty table, yields 0.
        /// </summary>
        private decimal GetSalarioMinimo(DateTime data)
        {
            decimal salMinimo = 0;

            // The early break only works because keys ascend. An out-of-order later key would be
            // skipped.
            foreach (var kvp in Editor.TabelasINSS)
            {
                if (kvp.Key <= data)
                {
                    salMinimo = kvp.Value;
                }
                else
                {
                    break;
                }
            }

            return salMinimo;
        }

        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Without an open company there is no INSS table to read, so the cell keeps its
            // default text.
            if (RadarInstance.TemEmpresaAberta)
            {
                // Rows whose data is not a FaixaSalarial, and every column other than value, keep
                // the text the grid produced.
                var faixaSalarial = e.DataSource as FaixaSalarial;

                if (faixaSalarial != null && e.Column.Equals(this.valorGridColumn))
                {
                    // The value column has no MappingName, so its text is computed here for each
                    // row from today's minimum wage. The grid therefore shows the current value,
                    // not the value stored on the record.
                    e.Style.Text = StringHelper.FormatDecimalToString(faixaSalarial.GetValor(GetSalarioMinimo(DateTimeHelper.Now)), 2);
                }
            }
        }

        /// <summary>
        /// Throws WKConsistenciaException, which historicoItensEditor_Acao catches and shows to the
        /// user. An entry whose Competencia equals Competencia.MinValue skips both checks.
        /// </summary>
        private void VerificaHistorico(FaixaSalarial faixaSalarial, FaixaSalarial.HistoricoFaixa historico, TipoAcaoItensEditor acao)
        {
            if (historico.Competencia != Competencia.MinValue)
            {
                // The lock period is read anew on each check, so a change to it applies to the
                // next action without reopening the form.
                PeriodoMovimentacaoBloqueio lePeriodosMovimentacao = this.Editor.FaixaSalarialBiz.LePeriodoMovimentacaoBloqueio();

                // Blocks any action on a competência on or before the locked month, not only
                // inclusion. This includes removing an existing entry inside the locked period.
                if (historico.Competencia <= new Competencia(lePeriodosMovimentacao.BloquearAte))
                {
                    // The action name is lower-cased into the message, so Incluir reads as
                    // "incluir" and Remover as "remover".
                    throw new WKConsistenciaException(string.Format("Não é permitido {0} competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({1}).", acao.ToString().ToLower(), lePeriodosMovimentacao.BloquearAte));
                }

                // This duplicate check runs only on inclusion. Alterar checks duplicates itself,
                // ignoring the entry at the index being replaced.
                if (acao == TipoAcaoItensEditor.Incluir)
                {
                    // Compares the new entry against every entry already on the record. Two
                    // entries for the same competência would otherwise both be stored.
                    List<Competencia> competenciasExistentes = faixaSalarial.Historicos.Select(existente => existente.Competencia).ToList();

                    if (competenciasExistentes.Contains(historico.Competencia))
                    {
                        throw new WKConsistenciaException(string.Format("Histórico para a competência {0} já foi informado.", historico.Competencia));
                    }
                }
            }
        }

        /// <summary>
        /// A single handler for every ItensEditor action. Editar copies the entry into the text
        /// boxes, and LimparEdicao copies the text boxes back into the entry object. Incluir,
        /// Alterar and Remover validate first and then rebind the grid from a fresh array.
        /// </summary>
        private void historicoItensEditor_Acao(object source, ItensEditorEventArgs e)
        {

            // Actions whose object is not a HistoricoFaixa end here before any record is read.
            var historico = e.ObjetoEmEdicao as FaixaSalarial.HistoricoFaixa;

            if (historico == null)
            {
                // Actions that carry no HistoricoFaixa are ignored.
                return;
            }
            
            // Assumes the editor always has at least one selected record while the history panel
            // is active.
            var faixaSalarial = this.Editor.Selecionados[0].Editado as FaixaSalarial;

            try
            {
                switch (e.Acao)
                {
                    case TipoAcaoItensEditor.Editar:
                        // The fields are filled straight from the entry. The list itself is not
                        // touched until Alterar confirms the change.
                        this.compHistTextBox.Competencia = historico.Competencia;
                        this.descricaoTextBox.Text = historico.Descricao;
                        this.valorTextBox.Valor = historico.Valor;
                        // Focus moves to the competência box only when a button started the
                        // action. Other triggers leave focus where it was.
                        if (e.ControleOrigem is Button)
                        {
                            ((DataForm)this.FindForm()).SetFocusIn(this.compHistTextBox);
                        }
                        break;
                    // The entry object is filled from the three entry fields. This is how a new or
                    // changed entry gets the values the user typed before Incluir or Alterar
                    // receives it.
                    case TipoAcaoItensEditor.LimparEdicao:
                        historico.Competencia = this.compHistTextBox.Competencia;
                        historico.Descricao = this.descricaoTextBox.Text;
                        historico.Valor = this.valorTextBox.Valor;
                        break;
                    case TipoAcaoItensEditor.Incluir:
                        // Incluir, Alterar and Remover all stop here if the competência is empty
                        // or the value is below 0,01. The validator shows the message.
                        if (this.historicoFormValidator.IsValid)
                        {
                            // A lock or duplicate failure throws to the catch below, so the list
                            // is left unchanged.
                            VerificaHistorico(faixaSalarial, historico, e.Acao);

                            // Re-reads the same selected record as faixaSalarial above. If it is
                            // not a FaixaSalarial, the list and grid are left unchanged but the
                            // fields are still reset.
                            var faixaEditada = this.Editor.Selecionados[0].Editado as FaixaSalarial;

                            if (faixaEditada != null)
                            {
                                faixaEditada.Historicos.Add(historico);
                                // The grid is bound to a snapshot array, not to the list itself.
                                // Every change to Historicos must be followed by a new ToArray and
                                // a Reload, or the grid will show stale rows.
                                this.historicosGrid.DataSource = faixaEditada.Historicos.ToArray();
                                this.historicosGrid.Reload();
                            }

                            // Scrolls to the last row, where Add has just placed the new entry.
                            this.historicosGrid.GridControl.ScrollCellInView(this.historicosGrid.RowCount, 1);

                            // Clears the entry fields so the next entry starts empty.
                            this.historicosItensEditor.OnInclusao();
                        }
                        break;
                    case TipoAcaoItensEditor.Alterar:
                        if (this.historicoFormValidator.IsValid)
                        {
                            // Passed as Alterar, so VerificaHistorico applies only the lock check.
                            // The duplicate test just below skips the row being replaced.
                            VerificaHistorico(faixaSalarial, historico, e.Acao);

                            var faixaEditada = this.Editor.Selecionados[0].Editado as FaixaSalarial;

                            if (faixaEditada != null)
                            {
                                // Remove-then-insert at ItemIndex keeps the entry in the same
                                // position. This assumes the grid row index matches the list
                                // index, which holds because the grid is bound to
                                // Historicos.ToArray().
                                if (historico.Competencia != Competencia.MinValue && faixaEditada.Historicos.Where((existente, indice) => indice != e.ItemIndex).Any(existente => existente.Competencia == historico.Competencia))
                                {
                                    throw new WKConsistenciaException(string.Format("Histórico para a competência {0} já foi informado.", historico.Competencia));
                                }

                                // With entries A, B, C and ItemIndex 1, the list becomes A, new B,
                                // C. This needs ItemIndex to be within the current list.
                                faixaEditada.Historicos.RemoveAt(e.ItemIndex);
                                faixaEditada.Historicos.Insert(e.ItemIndex, historico);

                                this.historicosGrid.DataSource = faixaEditada.Historicos.ToArray();
                                this.historicosGrid.Reload();
                            }

                            // Scrolls to the last row even though a changed entry keeps its place
                            // in the list.
                            this.historicosGrid.GridControl.ScrollCellInView(this.historicosGrid.RowCount, 1);

                            this.historicosItensEditor.OnInclusao();
                        }
                        break;
                    case TipoAcaoItensEditor.Remover:
                        // Removal also runs the entry-field validators and the lock check, so an
                        // entry cannot be removed while the competência or value fields are
                        // invalid.
                        if (this.historicoFormValidator.IsValid)
                        {
                            VerificaHistorico(faixaSalarial, historico, e.Acao);

                            var faixaEditada = this.Editor.Selecionados[0].Editado as FaixaSalarial;

                            if (faixaEditada != null)
                            {
                                // The entry to drop is found by grid position, not by its
                                // competência.
                                faixaEditada.Historicos.RemoveAt(e.ItemIndex);

                                this.historicosGrid.DataSource = faixaEditada.Historicos.ToArray();
                                this.historicosGrid.Reload();
                            }

                            this.historicosItensEditor.OnInclusao();
                            // After a removal, the Alterar and Remover buttons must be refreshed,
                            // since the selected row may no longer exist.
                            this.historicosItensEditor.AtualizaBotoes();
                        }
                        break;
                }
            }
            catch (WKConsistenciaException ex)
            {
                ((BaseForm)this.FindForm()).MessageBox(ex.Message); 
                ((DataForm)this.FindForm()).SetFocusIn(this.compHistTextBox);
            }
        }

        /// <summary>
        /// Checks rules that depend on the range type. Each failure points the validator at the
        /// control that caused it, so the error shows up next to that field.
        /// </summary>
        private void faixaSalarialCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Any range type not named below passes this check unchanged.
            switch (this.tipoFaixaComboBox.TipoFaixaSalarialSelecionado)
            {
                case TipoFaixaSalarial.Indefinido:
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("O tipo da faixa deve ser informado.");
                    // Because it is retargeted on each failure, the error marker appears beside
                    // the field that needs correcting. The target set here stays until a later
                    // failure sets another.
                    this.faixaSalarialCustomValidator.ControlToValidate = this.tipoFaixaComboBox;
                    break;
                case TipoFaixaSalarial.SalarioMinimo:
                    // A quantity that converts to zero counts as missing. For example, "0" or an
                    // empty box fails.
                    if (Conversao.ParaUshort(this.qtdeTextBox.Text) == 0)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("A quantidade de salários mínimos deve ser informada.");
                        this.faixaSalarialCustomValidator.ControlToValidate = this.qtdeTextBox;
                    }
                    break;
                case TipoFaixaSalarial.Historico:
                    // Reads the record as edited so far, since history entries are added to
                    // Historicos directly and not through the binder.
                    var faixaSalarial = this.Editor.Selecionados[0].Editado as FaixaSalarial;
                    // A range of type Historico needs at least one history entry.
                    if (faixaSalarial != null && faixaSalarial.Historicos.Count == 0)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Ao menos um histórico da faixa salarial deve ser informado.");
                        this.faixaSalarialCustomValidator.ControlToValidate = this.compHistTextBox;
                    }
                    break;
            }
        }

        private void tipoFaixaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to SalarioMinimo throws away every history entry of the edited record, so
            // they are not saved alongside the quantity. Switching back will not restore them.
            if (this.tipoFaixaComboBox.TipoFaixaSalarialSelecionado == TipoFaixaSalarial.SalarioMinimo)
            {
                var faixaEditada = this.Editor.Selecionados[0].Editado as FaixaSalarial;

                if (faixaEditada != null)
                {
                    faixaEditada.Historicos.Clear();
                }

                this.historicosGrid.DataSource = null;
                this.historicosGrid.Reload();
            }

            // The history panel is editable only for Historico-type ranges.
            this.historicosGroupBox.Enabled = this.tipoFaixaComboBox.TipoFaixaSalarialSelecionado == TipoFaixaSalarial.Historico;
        }

        /// <summary>
        /// Typing an existing code loads that range into the form, so the form switches from
        /// inclusion to editing it. Zero or unparsable input leaves the form in inclusion.
        /// </summary>
        private void codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Converts the typed code. Any failure is swallowed by the catch below.
                ushort codigo = Conversao.ParaUshort(this.codigoTextBox.Text);

                // Zero means no code was typed, so no lookup is made and the form stays in
                // inclusion.
                if (codigo == 0)
                {
                    return;
                }

                // Returns the stored range with this code, or null when there is none. With null,
                // the typed code stays as a new range.
                var faixa = this.Editor.FaixaSalarialBiz.Existe(codigo);

                if (faixa != null)
                {
                    // Hands the found range to the editor as the record to edit, replacing
                    // whatever was being included.
                    this.Editor.EditaRegistros(new object[] { faixa });
                }
            }
            catch
            {
                //Retorna vazio quando não encontrar
            }
        }

        /// <summary>
        /// Leaving the competência field on a month that already exists opens that entry for
        /// editing instead of starting a duplicate.
        /// </summary>
        private void compHistTextBox_Validated(object sender, EventArgs e)
        {
            // Runs after the competência box passes validation. If no FaixaSalarial is being
            // edited, nothing is looked up.
            var faixaEditada = this.Editor.Selecionados[0].Editado as FaixaSalarial;
            if (faixaEditada == null)
            {
                return;
            }

            // Takes the first entry with the same month. Duplicates are blocked on insert, so at
            // most one should match.
            var historico = faixaEditada.Historicos.FirstOrDefault(item => item.Competencia == this.compHistTextBox.Competencia);

            if (historico != null)
            {
                // Opens the matching entry in the item editor, which fills the fields through the
                // Editar action.
                this.historicosItensEditor.EditaItem(historico);
            }
        }

        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            // Opens the shared export window for the company-base module. The routine name and
            // this form as its control decide what is exported.
            RadarExportacaoForm exportacao = new RadarExportacaoForm()
            {
                Modulo = Modulo.BasesEmpresa,
                Funcao = "FaixaSalarialExp",
                Controle = this,
                Text = "Exportação de Faixas Salariais"
            };
            
            // Modal over the window that contains this control. Execution waits here until the
            // user closes it.
            exportacao.ShowDialog(this.FindForm());
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // by hand.
            exportacao.Dispose();
        }

        private void importacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm importacao = new RadarImportacaoForm()
            {
                Modulo = Modulo.BasesEmpresa,
                Funcao = "FaixaSalarialImp",
                Controle = this,
                Text = "Importação de Faixas Salariais"
            };

            // Modal, as with export. The import runs inside the dialog before control returns.
            importacao.ShowDialog(this.FindForm());

            // The list is refreshed only when the import actually wrote records.
            if (importacao.ImportouRegistros)
            {
                // Asks the application to refresh, which brings the newly imported ranges into
                // view.
                RadarWinApp.Current.Atualiza();
            }

            importacao.Dispose();
        }

        private void codigoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Uses the same conversion as codigoTextBox_Validating, so a code that looked up
            // nothing on exit is judged the same way on OK.
            ushort codigo = Conversao.ParaUshort(this.codigoTextBox.Text);
            // A code that is zero or unparsable fails the check, so a range is never saved with
            // code 0.
            e.IsValid = codigo != 0;
        }
    }
}
