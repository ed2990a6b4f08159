/*
 * Edits cost-center allocation records (RateioCC) for an employee over a competence range, each
 * record holding allocation lines that split a rubrica's percentage across cost centers. Selecting
 * a node in the competence or employee tree builds a filter through CarregaRateios, the editor
 * loads the matching records and the browse grid lists them. When the editor shows a record, its
 * lines are cloned into listItemsRateio and itensEditor1 edits that working list under percentage
 * and duplicate checks. When the editor recovers the record before a save, the list is written
 * back into its Items. A company must be opened first, because that event sets periodoMovimentacao
 * and puts the editor into insert mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC.Radar.Folha.Objetos;

namespace FPRat
{
	internal sealed class MainForm : RadarDataForm
    {
        /// <summary>
        /// Working copy of the shown record's allocation lines. It starts empty, so LimpaCampos and
        /// the grid refresh work before any record is shown. Each time a record is displayed it is
        /// replaced by a fresh clone.
        /// </summary>
        private List<ItemRateioCC> listItemsRateio = new List<ItemRateioCC>();        
        private WKGrid wkGrid;
        private RadarStatusBar radarStatusBar;
        private WKSplitter horzSplitter;
        private WKSplitter vertSplitter;
        private RadarToolBar radarToolBar;
        private RadarCommandList radarCommandList;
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
        private MenuItem editarIncluirMenuItem;
        private MenuItem editarExcluirMenuItem;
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
        /// Binds funcionarioTextBox to IdFuncionario and the two competence boxes to
        /// CompetenciaInicial and CompetenciaFinal. The line input boxes have no bound property, so
        /// their values reach the record only through listItemsRateio.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// okButton_Click saves only while this validator reports the form valid. An invalid form
        /// is left as it is, with no message from this class.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private Panel treePanel;
        private WKTabControl treeTabControl;
        private TabPage dataTabPage;
        private TabPage funcionarioTabPage;
        private CompetenciaTreeView competenciaTreeView;
        private FuncionarioTreeView funcionarioTreeView;
        private FuncionarioTextBox funcionarioTextBox;
        private Label funcionarioLabel;
        private Label funcionarioDescricaoLabel;
        private CompetenciaTextBox competenciaIniTextBox;
        private Label label1;
        private WKGridColumn codFuncionarioGridColumn;
        private WKGridColumn nomeFuncionarioGridColumn;
        private WKGridColumn competenciaIniGridColumn;
        private WKGridColumn competenciaFimGridColumn;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Drives the Adicionar, Alterar and Remover buttons over gridItemsRateio and raises Acao
        /// for each step, which itensEditor1_Acao applies to listItemsRateio.
        /// </summary>
        private ItensEditor itensEditor1;
        /// <summary>
        /// Stays null until OnInicializouEmpresa assigns it, and the employee-tree handlers
        /// dereference it.
        /// </summary>
        private PeriodoMovimentacaoBloqueio periodoMovimentacao;
        private WKGrid gridItemsRateio;
        private Label eventoDescricaoLabel;
        private EventoTextBox eventoTextBox;
        private Label label5;
        private WKGridColumn codEventoGridColumn;
        private WKGridColumn descEventoGridColumn;
        private WKGridColumn codCentroCustoGridColumn;
        private WKGridColumn nomeCentroCustoGridColumn;
        private WKGridColumn percentGridColumn;
        private Label label6;
        private Label centroCustoDescricaoLabel;
        private Label label8;
        private Label label7;
        private CentroCustoTextBox centroCustoTextBox;
        private WKValorTextBox percentualTextBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        private CompetenciaTextBox competenciaFimTextBox1;
        private Label label2;
        private GroupBox groupBox1;
        private MenuItem arquivoImportacaoMenuItem;
        private MenuItem arquivoExportacaoMenuItem;
        private MenuItem menuItem4;
        /// <summary>
        /// Wired in InitializeComponent to the Importar and Exportar menu items and added to
        /// radarCommandList.
        /// </summary>
        private Command importacaoCommand;
        private Command exportacaoCommand;        
        
        /// <summary>
        /// Uses the as operator, so it yields null if base.Editor held another type. The
        /// constructor assigns a RateioCCRegistroEditor before anything reads it.
        /// </summary>
        internal RateioCCRegistroEditor Editor
        {
            get
            {
                return base.Editor as RateioCCRegistroEditor;
            }
        }

        public MainForm()
		{
            // The editor is assigned before WKInitializeForm runs, because that method reads
            // this.Editor to attach the status bar, the browse grid and the two record events.
            base.Editor = new RateioCCRegistroEditor();

			InitializeComponent();

            // Runs after InitializeComponent because it uses the controls created there.
            WKInitializeForm();

            // Replaces the null the designer sets, so the item editor works with ItemRateioCC
            // objects.
            this.itensEditor1.TipoDadoEdicao = typeof(ItemRateioCC);
            
            // These override the fixed designer texts with the employee wording supplied by the
            // Funcionario type.
            this.funcionarioTabPage.Text = Funcionario.DescricaoTelaUpper;
            this.funcionarioTreeView.RootName = Funcionario.DescricaoTelaPluralUpper;
            this.funcionarioLabel.Text = string.Format("{0}:", Funcionario.DescricaoTelaUpper);
		}

        /// <summary>
        /// Access is granted if any one of the six allocation permissions is held.
        /// </summary>
        public override bool PossuiPermissao()
        {
            // Every permission is checked against the company currently open, and the chain of ||
            // stops at the first one held.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioInclusao)) || 
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioAlteracao)) || 
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioExclusao)) || 
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioConsulta)) ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioImportacao)) ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.OrganizacionalPessoal, TipoPermissaoFolha.RateioExportacao));
        }

        private void WKInitializeForm()
        {
            // Hides the toolbar filter button. In this form the record filter is built only by
            // CarregaRateios from the tree selections.
            radarToolBar.FiltroToolBarButton.Visible = false;

            // The editor reports through this form's status bar, and the browse grid is tied to
            // the same editor, so it lists the records the editor loads.
            this.Editor.StatusBar = radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            // These two handlers move data between the record and the form. MostraRegistros fills
            // the form, and RecuperaRegistros fills the record before it is saved.
            this.Editor.MostraRegistros +=new RegistroEventHandler(OnMostraRegistros);
            this.Editor.RecuperaRegistros +=new RegistroEventHandler(OnRecuperaRegistros);

            // The designer sets every control's command to null. The SetCommand calls below
            // replace those nulls with the shared Radar commands, so they must run after
            // InitializeComponent.
            this.radarCommandList.Grid = this.wkGrid;
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About item carries the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Sobre, Localizar, Imprimir and the actions separator are hidden on the toolbar,
            // while Sobre stays reachable from the Ajuda menu.
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // OnInicializouEmpresa loads the movement period and starts insert mode whenever a
            // company is initialized.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing, the designer's component container is released before the base form
			// disposes.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codFuncionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeFuncionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaIniGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaFimGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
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
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.treeTabControl = new WK.Windows.Forms.WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.competenciaTreeView = new ELDETEC.Radar.Windows.CompetenciaTreeView();
            this.funcionarioTabPage = new System.Windows.Forms.TabPage();
            this.funcionarioTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
            this.funcionarioLabel = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.funcionarioDescricaoLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.centroCustoDescricaoLabel = new System.Windows.Forms.Label();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.eventoDescricaoLabel = new System.Windows.Forms.Label();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gridItemsRateio = new WK.Windows.Forms.WKGrid();
            this.codEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.codCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.percentGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
            this.percentualTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.competenciaIniTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.competenciaFimTextBox1 = new WK.Windows.Forms.CompetenciaTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.treePanel = new System.Windows.Forms.Panel();
            this.itensEditor1 = new WK.Windows.Forms.ItensEditor();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.funcionarioTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItemsRateio)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codFuncionarioGridColumn,
            this.nomeFuncionarioGridColumn,
            this.competenciaIniGridColumn,
            this.competenciaFimGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(187, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(551, 128);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codFuncionarioGridColumn
            // 
            this.codFuncionarioGridColumn.MappingName = null;
            this.codFuncionarioGridColumn.Text = "Código";
            // 
            // nomeFuncionarioGridColumn
            // 
            this.nomeFuncionarioGridColumn.MappingName = null;
            this.nomeFuncionarioGridColumn.Text = "Empregado";
            // 
            // competenciaIniGridColumn
            // 
            this.competenciaIniGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaIniGridColumn.MappingName = "CompetenciaInicial";
            this.competenciaIniGridColumn.Text = "Competência Inicial";
            // 
            // competenciaFimGridColumn
            // 
            this.competenciaFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaFimGridColumn.MappingName = "CompetenciaFinal";
            this.competenciaFimGridColumn.Text = "Competência Final";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(187, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(551, 3);
            this.horzSplitter.TabIndex = 3;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(184, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 475);
            this.vertSplitter.TabIndex = 2;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(738, 27);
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
            this.importacaoCommand.Description = "Importar rateios";
            this.importacaoCommand.ToolTipText = "Importação de rateios";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar rateios";
            this.exportacaoCommand.ToolTipText = "Exportação de rateios";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 502);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(738, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(382, 313);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(462, 313);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 10;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Load);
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
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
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
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 2;
            this.separator2MenuItem.Text = "-";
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 5;
            this.menuItem4.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 6;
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
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.formDataBinder.SetBindActions(this.treeTabControl, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.treeTabControl, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.treeTabControl, null);
            this.radarCommandList.SetCommand(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Controls.Add(this.funcionarioTabPage);
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Multiline = true;
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(180, 471);
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.competenciaTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(172, 445);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // competenciaTreeView
            // 
            this.formDataBinder.SetBindActions(this.competenciaTreeView, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.competenciaTreeView, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.competenciaTreeView, null);
            this.radarCommandList.SetCommand(this.competenciaTreeView, null);
            this.competenciaTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.competenciaTreeView.HideSelection = false;
            this.competenciaTreeView.Location = new System.Drawing.Point(3, 3);
            this.competenciaTreeView.Name = "competenciaTreeView";
            this.competenciaTreeView.Size = new System.Drawing.Size(166, 439);
            this.competenciaTreeView.TabIndex = 0;
            this.competenciaTreeView.SelecionouCompetencia += new ELDETEC.Radar.Windows.CompetenciaTreeViewEventHandler(this.competenciaTreeView_SelecionouCompetencia);
            this.competenciaTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.competenciaTreeView_SelecionouAno);
            this.competenciaTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.competenciaTreeView_SelecionouElementoRaiz);
            // 
            // funcionarioTabPage
            // 
            this.funcionarioTabPage.Controls.Add(this.funcionarioTreeView);
            this.funcionarioTabPage.Location = new System.Drawing.Point(4, 4);
            this.funcionarioTabPage.Name = "funcionarioTabPage";
            this.funcionarioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.funcionarioTabPage.Size = new System.Drawing.Size(172, 445);
            this.funcionarioTabPage.TabIndex = 1;
            this.funcionarioTabPage.UseVisualStyleBackColor = true;
            // 
            // funcionarioTreeView
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTreeView, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.funcionarioTreeView, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.funcionarioTreeView, null);
            this.radarCommandList.SetCommand(this.funcionarioTreeView, null);
            this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcionarioTreeView.ExibirCodigo = false;
            this.funcionarioTreeView.ExibirNome = false;
            this.funcionarioTreeView.HideSelection = false;
            this.funcionarioTreeView.Location = new System.Drawing.Point(3, 3);
            this.funcionarioTreeView.Name = "funcionarioTreeView";
            this.funcionarioTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.Codigo;
            this.funcionarioTreeView.RootName = "";
            this.funcionarioTreeView.Size = new System.Drawing.Size(166, 439);
            this.funcionarioTreeView.TabIndex = 0;
            this.funcionarioTreeView.SelecionouFuncionario += new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
            this.funcionarioTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.funcionarioTreeView_SelecionouElementoRaiz);
            // 
            // funcionarioLabel
            // 
            this.funcionarioLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.funcionarioLabel, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.funcionarioLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.funcionarioLabel, null);
            this.radarCommandList.SetCommand(this.funcionarioLabel, null);
            this.funcionarioLabel.Location = new System.Drawing.Point(12, 37);
            this.funcionarioLabel.Name = "funcionarioLabel";
            this.funcionarioLabel.Size = new System.Drawing.Size(64, 13);
            this.funcionarioLabel.TabIndex = 1;
            this.funcionarioLabel.Text = "Empregado:";
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.DescricaoLabel = this.funcionarioDescricaoLabel;
            this.funcionarioTextBox.FilialTextBox = null;
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
            this.funcionarioTextBox.GeneroMasculino = true;
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.Location = new System.Drawing.Point(104, 34);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(80, 20);
            this.funcionarioTextBox.TabIndex = 2;
            // 
            // funcionarioDescricaoLabel
            // 
            this.funcionarioDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.funcionarioDescricaoLabel, null);
            this.radarCommandList.SetCommand(this.funcionarioDescricaoLabel, null);
            this.funcionarioDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.funcionarioDescricaoLabel.Location = new System.Drawing.Point(190, 37);
            this.funcionarioDescricaoLabel.Name = "funcionarioDescricaoLabel";
            this.funcionarioDescricaoLabel.Size = new System.Drawing.Size(347, 13);
            this.funcionarioDescricaoLabel.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Competência:";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(441, 192);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 12;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(360, 192);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 11;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(6, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Centro de Custo:";
            // 
            // centroCustoDescricaoLabel
            // 
            this.centroCustoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.centroCustoDescricaoLabel, null);
            this.radarCommandList.SetCommand(this.centroCustoDescricaoLabel, null);
            this.centroCustoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.centroCustoDescricaoLabel.Location = new System.Drawing.Point(196, 169);
            this.centroCustoDescricaoLabel.Name = "centroCustoDescricaoLabel";
            this.centroCustoDescricaoLabel.Size = new System.Drawing.Size(146, 13);
            this.centroCustoDescricaoLabel.TabIndex = 6;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(279, 192);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 10;
            this.adicionarButton.Text = "&Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // eventoDescricaoLabel
            // 
            this.eventoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.eventoDescricaoLabel, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.eventoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.eventoDescricaoLabel, null);
            this.radarCommandList.SetCommand(this.eventoDescricaoLabel, null);
            this.eventoDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.eventoDescricaoLabel.Location = new System.Drawing.Point(196, 143);
            this.eventoDescricaoLabel.Name = "eventoDescricaoLabel";
            this.eventoDescricaoLabel.Size = new System.Drawing.Size(320, 13);
            this.eventoDescricaoLabel.TabIndex = 3;
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventoTextBox.DescricaoLabel = this.eventoDescricaoLabel;
            this.formDataBinder.SetBindActions(this.eventoTextBox, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.eventoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.eventoTextBox, null);
            this.eventoTextBox.GeneroMasculino = true;
            this.radarCommandList.SetCommand(this.eventoTextBox, null);
            this.eventoTextBox.Location = new System.Drawing.Point(110, 140);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.Size = new System.Drawing.Size(80, 20);
            this.eventoTextBox.TabIndex = 2;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            this.eventoTextBox.ZeroComoTodos = true;
            this.eventoTextBox.Validated += new System.EventHandler(this.eventoTextBox_Validated);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(346, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Percentual:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(6, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Rubrica:";
            // 
            // gridItemsRateio
            // 
            this.gridItemsRateio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.gridItemsRateio, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.gridItemsRateio, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.gridItemsRateio, null);
            this.gridItemsRateio.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codEventoGridColumn,
            this.descEventoGridColumn,
            this.codCentroCustoGridColumn,
            this.nomeCentroCustoGridColumn,
            this.percentGridColumn});
            this.radarCommandList.SetCommand(this.gridItemsRateio, null);
            this.gridItemsRateio.Location = new System.Drawing.Point(6, 19);
            this.gridItemsRateio.Name = "gridItemsRateio";
            this.gridItemsRateio.Size = new System.Drawing.Size(510, 115);
            this.gridItemsRateio.TabIndex = 0;
            this.gridItemsRateio.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.gridItensRateios_LoadCellStyle);
            // 
            // codEventoGridColumn
            // 
            this.codEventoGridColumn.MappingName = null;
            this.codEventoGridColumn.Text = "Código Rubrica";
            // 
            // descEventoGridColumn
            // 
            this.descEventoGridColumn.MappingName = null;
            this.descEventoGridColumn.Text = "Rubrica";
            // 
            // codCentroCustoGridColumn
            // 
            this.codCentroCustoGridColumn.MappingName = null;
            this.codCentroCustoGridColumn.Text = "Código CC";
            // 
            // nomeCentroCustoGridColumn
            // 
            this.nomeCentroCustoGridColumn.MappingName = null;
            this.nomeCentroCustoGridColumn.Text = "Centro de Custo";
            // 
            // percentGridColumn
            // 
            this.percentGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percentGridColumn.MappingName = "Percentual";
            this.percentGridColumn.Text = "Percentual";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(501, 169);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "%";
            // 
            // centroCustoTextBox
            // 
            this.centroCustoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.centroCustoTextBox.DescricaoLabel = this.centroCustoDescricaoLabel;
            this.formDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.centroCustoTextBox, null);
            this.centroCustoTextBox.GeneroMasculino = true;
            this.radarCommandList.SetCommand(this.centroCustoTextBox, null);
            this.centroCustoTextBox.Location = new System.Drawing.Point(110, 166);
            this.centroCustoTextBox.Name = "centroCustoTextBox";
            this.centroCustoTextBox.Size = new System.Drawing.Size(80, 20);
            this.centroCustoTextBox.TabIndex = 5;
            this.centroCustoTextBox.Validated += new System.EventHandler(this.centroCustoTextBox_Validated);
            // 
            // percentualTextBox
            // 
            this.percentualTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.percentualTextBox, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.percentualTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.percentualTextBox, null);
            this.percentualTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.percentualTextBox, null);
            this.percentualTextBox.Location = new System.Drawing.Point(417, 166);
            this.percentualTextBox.MaximoInteiros = 14;
            this.percentualTextBox.Name = "percentualTextBox";
            this.percentualTextBox.Size = new System.Drawing.Size(80, 20);
            this.percentualTextBox.TabIndex = 8;
            this.percentualTextBox.Text = "0,00";
            this.percentualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // competenciaIniTextBox
            // 
            this.formDataBinder.SetBindActions(this.competenciaIniTextBox, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.competenciaIniTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.competenciaIniTextBox, "CompetenciaInicial");
            this.radarCommandList.SetCommand(this.competenciaIniTextBox, null);
            this.competenciaIniTextBox.Location = new System.Drawing.Point(104, 60);
            this.competenciaIniTextBox.Name = "competenciaIniTextBox";
            this.competenciaIniTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaIniTextBox.TabIndex = 5;
            this.competenciaIniTextBox.Text = "00/0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(190, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "até";
            // 
            // competenciaFimTextBox1
            // 
            this.formDataBinder.SetBindActions(this.competenciaFimTextBox1, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.competenciaFimTextBox1, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.competenciaFimTextBox1, "CompetenciaFinal");
            this.radarCommandList.SetCommand(this.competenciaFimTextBox1, null);
            this.competenciaFimTextBox1.Location = new System.Drawing.Point(218, 60);
            this.competenciaFimTextBox1.Name = "competenciaFimTextBox1";
            this.competenciaFimTextBox1.Size = new System.Drawing.Size(80, 20);
            this.competenciaFimTextBox1.TabIndex = 7;
            this.competenciaFimTextBox1.Text = "00/0000";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.groupBox1, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this.groupBox1, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this.groupBox1, null);
            this.radarCommandList.SetCommand(this.groupBox1, null);
            this.groupBox1.Controls.Add(this.gridItemsRateio);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.centroCustoTextBox);
            this.groupBox1.Controls.Add(this.removerButton);
            this.groupBox1.Controls.Add(this.percentualTextBox);
            this.groupBox1.Controls.Add(this.alterarButton);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.eventoTextBox);
            this.groupBox1.Controls.Add(this.eventoDescricaoLabel);
            this.groupBox1.Controls.Add(this.centroCustoDescricaoLabel);
            this.groupBox1.Controls.Add(this.adicionarButton);
            this.groupBox1.Location = new System.Drawing.Point(15, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 221);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alocação";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.groupBox1);
            this.dataPanel.Controls.Add(this.competenciaFimTextBox1);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.competenciaIniTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.funcionarioDescricaoLabel);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.funcionarioLabel);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(187, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(551, 344);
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
            // treePanel
            // 
            this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treePanel.Controls.Add(this.treeTabControl);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(184, 475);
            this.treePanel.TabIndex = 1;
            // 
            // itensEditor1
            // 
            this.itensEditor1.AdicionarButton = this.adicionarButton;
            this.itensEditor1.AlterarButton = this.alterarButton;
            this.itensEditor1.Grid = this.gridItemsRateio;
            this.itensEditor1.RemoverButton = this.removerButton;
            this.itensEditor1.TipoDadoEdicao = null;
            this.itensEditor1.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor1_Acao);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Load);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(738, 524);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.radarToolBar);
            this.Controls.Add(this.radarStatusBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.funcionarioTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItemsRateio)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.treePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Cancelar and the Sair menu item both land here and close the whole application, not just
        /// this form. Cancelar is also the form's CancelButton, so Esc does the same.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs before a save. The bound fields are read first, then the record's Items are
        /// replaced wholesale by the working list. Lines removed on screen therefore disappear from
        /// the record too.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // Copies the bound fields, employee and competence range, from the controls into the
            // records.
            this.formDataBinder.Recupera(e.Registros);
            // Only the first record is used, and the lines are written into it.
            RateioCC rateioCC = ((RateioCC)e.Registros[0].Editado);
            // Afterwards the record's Items hold the same item objects as listItemsRateio.
            rateioCC.Items.Clear();
            foreach (ItemRateioCC item in this.listItemsRateio)
            {
                rateioCC.Items.Add(item);
            }
        }

        /// <summary>
        /// Shows a record on the form. The items are cloned so that add, change and remove touch
        /// only the working list, leaving the record's own Items alone until OnRecuperaRegistros
        /// copies them back.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // The bound fields are shown first, then the lines grid is filled from the clone.
            this.formDataBinder.Mostra(e.Registros);
            RateioCC rateioCC = ((RateioCC)e.Registros[0].Editado);
            this.listItemsRateio = CollectionHelper.CloneGenericList(rateioCC.Items);
            // Refreshes the lines grid from the new working list and returns the item editor to
            // insert mode.
            OnListaItemsRateiosAlterada();
            // In insert mode the browse grid's selection is cleared, so no listed record looks
            // selected while a new one is typed.
            if (this.Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                base.SetFocusInPrimeiroControle();
            }
        }

        /// <summary>
        /// Clears the bound fields through the base form, then empties the working list and
        /// refreshes the lines grid, so no lines from the previous record remain on screen.
        /// </summary>
        public override void LimpaCampos()
        {
            base.LimpaCampos();
            this.listItemsRateio.Clear();
            OnListaItemsRateiosAlterada();
        }

        /// <summary>
        /// Deletes only after the user answers Yes.
        /// </summary>
        public override void Exclui()
        {
            if (base.MessageBox("Tem certeza que deseja excluir este rateio?", 
                MessageBoxIcon.Question, MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                base.Exclui();
            }
        }

        /// <summary>
        /// periodoMovimentacao is first set here. The employee tree handlers read it, so they rely
        /// on a company having been opened before they fire.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Reads the blocked movement period through the editor's business object. The
            // competence tree and both employee-tree handlers use its viewing start and end.
            this.periodoMovimentacao = Editor.RateioCCBiz.LePeriodoMovimentacaoBloqueio();

            // The competence tree offers only the viewing period, with its start and end converted
            // to competences.
            this.competenciaTreeView.SetPeriodo(new Competencia(this.periodoMovimentacao.InicioVisualizacao), new Competencia(this.periodoMovimentacao.TerminoVisualizacao));
            SetFocusIn(this.competenciaTreeView);
            this.competenciaTreeView.PeriodosEmpresarial = Editor.FilialBiz.GetPeriodosEmpresarial();

            // Puts the editor into insert mode, so the form opens ready for a new record.
            Editor.OnInclusao();
        }

        /// <summary>
        /// Recupera must run before Grava, because Grava saves whatever the editor holds. After a
        /// successful save the form returns to an empty insert. If Grava throws, the cursor is
        /// still restored, and the form stays on the unsaved data.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// The list-configuration submenu is rebuilt each time it is opened, so it follows the
        /// grid's current columns.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// The employee is looked up once per cell, so both employee columns query the same
        /// employee. A missing employee leaves the cell blank.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // The row's data source is cast to RateioCC, and rows without one are left as they
            // are.
            RateioCC rateioCC = (RateioCC)e.DataSource;

            if (rateioCC != null)
            {
                if (e.Column.Equals(this.codFuncionarioGridColumn))
                {
                    FuncionarioSimplificado func = this.funcionarioTextBox.FuncionarioBiz.LeSimplificado(rateioCC.IdFuncionario);
                    if (func != null)
                    {
                        e.Style.Text = func.Codigo.ToString();
                    }
                }
                else if (e.Column.Equals(this.nomeFuncionarioGridColumn))
                {
                    FuncionarioSimplificado func = this.funcionarioTextBox.FuncionarioBiz.LeSimplificado(rateioCC.IdFuncionario);
                    if (func != null)
                    {
                        e.Style.Text = func.Nome;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the filter, asks the editor to load the matching records, and reloads the browse
        /// grid so it shows them.
        /// </summary>
        private void CarregaRateios(uint idFuncionario, Competencia competenciaInicial, Competencia competenciaFinal)
        {
            // Every tree handler passes through here. Only the employee handler passes a nonzero
            // employee id.
            RateioCCFiltro filtro = new RateioCCFiltro();

            filtro.IdFuncionario = idFuncionario;
            filtro.CompetenciaInicial = competenciaInicial;
            filtro.CompetenciaFinal = competenciaFinal;

            Editor.CarregaRateios(filtro);

            // The browse grid is reloaded after the editor has loaded, so it reads the new
            // records.
            this.wkGrid.Reload();
        }

        private void competenciaTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // Both range ends are Competencia.MinValue, and no employee is set.
            CarregaRateios(0, Competencia.MinValue, Competencia.MinValue);
        }

        private void competenciaTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            // Asks for the range from month 1 to month 13 of the chosen year.
            CarregaRateios(0, new Competencia(1, (ushort)(e.Ano)), new Competencia(13, (ushort)(e.Ano)));
        }

        /// <summary>
        /// A single competence serves as both the start and the end of the range.
        /// </summary>
        private void competenciaTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            CarregaRateios(0, e.Competencia, e.Competencia);
        }

        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // An employee id of 0 is passed here, with the range covering the whole viewing
            // period.
            CarregaRateios(0, new Competencia(this.periodoMovimentacao.InicioVisualizacao.DataInicial), new Competencia(this.periodoMovimentacao.TerminoVisualizacao.DataFinal));
        }

        private void funcionarioTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
        {
            // A null employee loads nothing, and the grid keeps its previous contents.
            if (e.Funcionario != null)
            {
                CarregaRateios(e.Funcionario.Id, new Competencia(this.periodoMovimentacao.InicioVisualizacao.DataInicial), new Competencia(this.periodoMovimentacao.TerminoVisualizacao.DataFinal));
            }
        }

        /// <summary>
        /// Handles the item editor's actions against listItemsRateio, the working copy of the
        /// record's allocation lines. Editar copies an item into the input boxes, Recuperar copies
        /// the boxes back into the item, Inserir and Alterar check the item before storing it, and
        /// Remover drops the line at e.ItemIndex.
        /// </summary>
        private void itensEditor1_Acao(object source, ItensEditorEventArgs e)
        {
            // The item being edited, read by the cases below.
            ItemRateioCC item = (ItemRateioCC)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                // Editar copies the line's rubrica, cost center and percentage into the three
                // input boxes.
                case TipoAcaoItensEditor.Editar:
                    this.eventoTextBox.IdEvento = item.IdEvento;
                    this.centroCustoTextBox.IdCentro = item.IdCentroCusto;
                    this.percentualTextBox.Valor = item.Percentual;
                    // Focus moves to the rubrica box only when the edit was started by a button,
                    // not by some other control.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm)(FindForm())).SetFocusIn(this.eventoTextBox);
                    }
                    break;
                // RecuperarItem reads the three boxes back into the item, and nothing is checked
                // at this step.
                case TipoAcaoItensEditor.RecuperarItem:
                    item.IdEvento = this.eventoTextBox.IdEvento;
                    item.IdCentroCusto = this.centroCustoTextBox.IdCentro;
                    item.Percentual = this.percentualTextBox.Valor;
                    break;
                // Inserir and Alterar share one path, and e.Acao and e.ItemIndex decide which list
                // slot is written. A WKConsistenciaException is shown as a message box and the
                // list is left unchanged.
                case TipoAcaoItensEditor.Inserir:
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // Both checks run before the totals loop. A zero cost center or a zero
                        // percentage is reported as missing even when the rubrica itself is valid.
                        if (item.IdCentroCusto == 0)
                        {
                            throw new WKConsistenciaException("Centro de custo deve ser informado.");
                        }
                        else if (item.Percentual == 0)
                        {
                            throw new WKConsistenciaException("Percentual deve ser informado.");
                        }
                        else
                        {
                            // Starts from the new or changed line's percentage, then adds every
                            // other line with the same IdEvento. The line at e.ItemIndex is
                            // skipped because, on Alterar, that slot still holds the old value
                            // being replaced. Example: lines of 60 and 30 on one rubrica.
                            // Inserting 20 gives 110 and is rejected; changing the 30 to 40 gives
                            // 60 + 40 = 100 and is accepted.
                            Decimal percentTotal = item.Percentual;
                            for (int i = 0; i < this.listItemsRateio.Count; i++)
                            {
                                if (item.IdEvento == this.listItemsRateio[i].IdEvento)
                                {
                                    if (i != e.ItemIndex)
                                    {
                                        percentTotal += this.listItemsRateio[i].Percentual;
                                    }

                                    if (this.listItemsRateio[i].IdCentroCusto == item.IdCentroCusto)
                                    {
                                        // Two lines may not share both a rubrica and a cost
                                        // center. On Inserir any match is a duplicate. On Alterar
                                        // only a match at a different index counts, so a line may
                                        // be saved again with its own cost center unchanged.
                                        if (e.Acao == TipoAcaoItensEditor.Inserir || i != e.ItemIndex)
                                        {
                                            throw new WKConsistenciaException("Centro de custo já existe.");
                                        }
                                    }
                                }
                            }

                            // Only a total above 100 is rejected. A total below 100 is accepted
                            // here.
                            if (percentTotal > 100)
                            {
                                throw new WKConsistenciaException("Percentual total deve ser igual a 100%.");
                            }

                            // The list is changed only after every check has passed, so a rejected
                            // line leaves listItemsRateio as it was.
                            if (e.Acao == TipoAcaoItensEditor.Inserir)
                            {
                                this.listItemsRateio.Add(item);
                            }
                            else
                            {
                                this.listItemsRateio[e.ItemIndex] = item;
                            }

                            // Rebuilds the lines grid from the changed list and returns the input
                            // boxes to insert mode.
                            OnListaItemsRateiosAlterada();

                            if (e.Acao == TipoAcaoItensEditor.Inserir)
                            {
                                // New lines are added at the end of the list, so the grid scrolls
                                // to its last row to show the one just inserted.
                                this.gridItemsRateio.GridControl.ScrollCellInView(this.gridItemsRateio.RowCount, 1);
                            }
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)(this.FindForm())).MessageBox(ex.Message);
                    }
                    break;
                // Remover takes out the line at e.ItemIndex with no percentage or duplicate check.
                // The record loses that line only when the next save writes the list back.
                case TipoAcaoItensEditor.Remover:
                    try
                    {
                        this.listItemsRateio.RemoveAt(e.ItemIndex);
                        OnListaItemsRateiosAlterada();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)(this.FindForm())).MessageBox(ex.Message);
                    }
                    break;
            }
        }

        /// <summary>
        /// Cells for a line with IdEvento 0 stay blank. The cost-center columns are looked up
        /// without a zero check.
        /// </summary>
        private void gridItensRateios_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Rows with no data source are skipped.
            ItemRateioCC item = (ItemRateioCC)e.DataSource;

            if (item != null)
            {
                if (e.Column.Equals(this.codEventoGridColumn))
                {
                    if (item.IdEvento != 0)
                    {
                        // The rubrica is read once per cell, so the code and description columns
                        // each do their own lookup.
                        EventoSistema rubrica = this.eventoTextBox.EventoBiz.Le(item.IdEvento);
                        e.Style.Text = rubrica.Codigo.ToString();
                    }
                }
                else if (e.Column.Equals(this.descEventoGridColumn))
                {
                    if (item.IdEvento != 0)
                    {
                        EventoSistema rubrica = this.eventoTextBox.EventoBiz.Le(item.IdEvento);
                        e.Style.Text = rubrica.Descricao;
                    }
                }
                else if (e.Column.Equals(this.codCentroCustoGridColumn))
                {
                    // The cost center is read once per cost-center cell, in the same way as the
                    // rubrica columns.
                    CentroCusto cc = this.centroCustoTextBox.CentroCustoBiz.Le(item.IdCentroCusto);
                    e.Style.Text = cc.Codigo.ToString();
                }
                else if (e.Column.Equals(this.nomeCentroCustoGridColumn))
                {
                    CentroCusto cc = this.centroCustoTextBox.CentroCustoBiz.Le(item.IdCentroCusto);
                    e.Style.Text = cc.Nome;
                }
            }
        }

        /// <summary>
        /// Must run after every change to listItemsRateio. The grid is given an array snapshot, so
        /// later list changes do not show until this runs again. Resetting itensEditor1 returns the
        /// input boxes to insert mode.
        /// </summary>
        private void OnListaItemsRateiosAlterada()
        {
            this.gridItemsRateio.DataSource = this.listItemsRateio.ToArray();
            this.gridItemsRateio.Reload();
            this.itensEditor1.OnInclusao();
        }

        /// <summary>
        /// Sums the percentages of all working lines for one rubrica. Example: lines of 25 and 50
        /// on rubrica 7 return 75, and an empty list returns 0.
        /// </summary>
        private Decimal GetPercentualItemsRateiosTotal(ushort idEvento)
        {
            Decimal percentualTotal = 0;

            foreach (ItemRateioCC item in this.listItemsRateio)
            {
                // Lines are matched by IdEvento alone, so their cost centers play no part in the
                // sum.
                if (idEvento == item.IdEvento)
                {
                    percentualTotal += item.Percentual;
                }
            }

            return percentualTotal;
        }

        private void eventoTextBox_Validated(object sender, EventArgs e)
        {
            // Leaving the rubrica box asks for a suggested percentage.
            OnSugerePercentual();
        }

        private void centroCustoTextBox_Validated(object sender, EventArgs e)
        {
            // Leaving the cost-center box also asks for one. The suggestion therefore fills in
            // after whichever of the two boxes is left first while the percentage is still zero.
            OnSugerePercentual();
        }

        /// <summary>
        /// Fills the percentage only while it is still zero, so a value the user typed is never
        /// overwritten. Example: other lines on the same rubrica total 70, so 100 - 70 = 30 is
        /// suggested.
        /// </summary>
        private void OnSugerePercentual()
        {
            if (this.percentualTextBox.Valor == 0)
            {
                // The total covers every working line on the box's rubrica, so a rubrica with no
                // lines yet gets a suggestion of 100.
                this.percentualTextBox.Valor = 100.0m - GetPercentualItemsRateiosTotal(this.eventoTextBox.IdEvento);
            }
        }

        /// <summary>
        /// After an import that added records, the application is refreshed so the new rateios
        /// appear.
        /// </summary>
        private void importacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            // The import dialog is modal and owned by this form's top-level form. Funcao and
            // Modulo tell it which import to run, and Controle passes this form to it.
            RadarImportacaoForm form = new RadarImportacaoForm();

            form.Funcao = "RateioImp";
            form.Modulo = Modulo.OrganizacionalPessoal;
            form.Controle = this;
            form.Text = "Importação de Rateios";

            form.ShowDialog(this.FindForm());

            // The flag is read before the dialog is disposed, and is then used to decide on the
            // refresh.
            bool importouRegistros = form.ImportouRegistros;
            form.Dispose();

            if (importouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
        }

        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            // Mirrors the import dialog with the export function name and title. Nothing is
            // refreshed after it closes.
            RadarExportacaoForm form = new RadarExportacaoForm();

            form.Funcao = "RateioExp";
            form.Modulo = Modulo.OrganizacionalPessoal;
            form.Controle = this;
            form.Text = "Exportação de Rateios";

            form.ShowDialog(this.FindForm());
            form.Dispose();
        }
    }
}
