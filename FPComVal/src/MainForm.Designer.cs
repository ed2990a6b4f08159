namespace FPComVal
{
    partial class MainForm
    {
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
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
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
        private ELDETEC.Radar.Windows.FuncionarioTextBox empregadoTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private WK.Windows.Forms.WKGridColumn competenciaColumn;
        private WK.Windows.Forms.WKGridColumn acumuladorColumn;
        private WK.Windows.Forms.WKGridColumn referenciaColumn;
        private WK.Windows.Forms.WKGridColumn valorAcumuladoColumn;
        private ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid mainGrid;
        private ELDETEC.Radar.Windows.DepartamentoTreeView mainTreeView;
        private WK.Windows.Forms.WKGridColumn codigoColumn;
        private WK.Windows.Forms.WKGridColumn nomeColumn;
        private WK.Windows.Forms.WKGridColumn dataAdmissaoColumn;
        private WK.Windows.Forms.WKGridColumn dataDemissaoColumn;
        private WK.Windows.Forms.WKGridColumn departamentoColumn;
        private WK.Windows.Forms.WKGridColumn cargoColumn;
        private WK.Windows.Forms.WKGridColumn escalaColumn;
        private WK.Windows.Forms.WKGridColumn filialColumn;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolBarButton folhasToolBarButton;
        private System.Windows.Forms.ToolBarButton mediasToolBarButton;
        private System.Windows.Forms.Label empregadoLabel;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator tipoFolhaValidator;
        private System.Windows.Forms.ImageList imageList;
        private WK.Windows.Forms.Command folhasCommand;
        private WK.Windows.Forms.Command mediasCommand;
        private System.Windows.Forms.MenuItem folhasMenuItem;
        private System.Windows.Forms.MenuItem mediasMenuItem;
        private System.Windows.Forms.GroupBox groupBox;
        private WK.Windows.Forms.WKGrid composicaoGrid;
        private WK.Windows.Forms.WKGridColumn rubricaGridColumn;
        private WK.Windows.Forms.WKGridColumn inicioGridColumn;
        private WK.Windows.Forms.WKGridColumn finalGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private System.Windows.Forms.Label label4;
        private ELDETEC.Radar.Windows.ValorRegraControl referenciaTextBox;
        private ELDETEC.Radar.Windows.EventoTextBox rubricaTextBox;
        private System.Windows.Forms.Label label5;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private WK.Windows.Forms.CompetenciaTextBox compInicioTextBox;
        private System.Windows.Forms.Label label8;
        private WK.Windows.Forms.CompetenciaTextBox compFinalTextBox;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.ItensEditor itensEditor;
        private System.Windows.Forms.MenuItem cadastrosMenuItem;
        private WK.Windows.Forms.Validators.CustomValidator compInicialCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator eventoFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator compInicialFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator compFinalFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator compFinalcustomValidator;
        private WK.Windows.Forms.WKGridColumn codigoRbcGridColumn;
        private System.Windows.Forms.Label descricaoRubricaLabel;
        private System.Windows.Forms.Label tipoValorLabel;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.Validators.CustomValidator referenciaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator valorCustomValidator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainGrid = new ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataAdmissaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataDemissaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.departamentoColumn = new WK.Windows.Forms.WKGridColumn();
            this.cargoColumn = new WK.Windows.Forms.WKGridColumn();
            this.escalaColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.mainTreeView = new ELDETEC.Radar.Windows.DepartamentoTreeView();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.folhasCommand = new WK.Windows.Forms.Command(this.components);
            this.mediasCommand = new WK.Windows.Forms.Command(this.components);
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
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.empregadoTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.empregadoLabel = new System.Windows.Forms.Label();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.folhasToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.mediasToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.folhasMenuItem = new System.Windows.Forms.MenuItem();
            this.mediasMenuItem = new System.Windows.Forms.MenuItem();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.tipoValorLabel = new System.Windows.Forms.Label();
            this.descricaoRubricaLabel = new System.Windows.Forms.Label();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.compFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.compInicioTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.referenciaTextBox = new ELDETEC.Radar.Windows.ValorRegraControl();
            this.rubricaTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.composicaoGrid = new WK.Windows.Forms.WKGrid();
            this.codigoRbcGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.rubricaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inicioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.finalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.tipoFolhaValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.compInicialFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.compInicialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.compFinalFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.compFinalcustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.eventoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.referenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.valorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.acumuladorColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorAcumuladoColumn = new WK.Windows.Forms.WKGridColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.itensEditor = new WK.Windows.Forms.ItensEditor();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.composicaoGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGrid
            // 
            this.formDataBinder.SetBindActions(this.mainGrid, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.mainGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.mainGrid, null);
            this.radarCommandList.SetCommand(this.mainGrid, null);
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainGrid.ExibirCargoFuncionario = true;
            this.mainGrid.ExibirCentroCustoFuncionario = true;
            this.mainGrid.ExibirDataAdmissaoFuncionario = true;
            this.mainGrid.ExibirDataDemissaoFuncionario = true;
            this.mainGrid.ExibirDataNascimentoFuncionario = true;
            this.mainGrid.ExibirDepartamentoFuncionario = true;
            this.mainGrid.ExibirEscalaFuncionario = true;
            this.mainGrid.ExibirFilialFuncionario = true;
            this.mainGrid.ExibirNumeroFichaFuncionario = true;
            this.mainGrid.ExibirPisPasepFuncionario = true;
            this.mainGrid.Location = new System.Drawing.Point(179, 27);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(615, 128);
            this.mainGrid.TabIndex = 2;
            this.mainGrid.TabStop = false;
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = null;
            this.codigoColumn.Text = "Código";
            // 
            // nomeColumn
            // 
            this.nomeColumn.MappingName = null;
            this.nomeColumn.Text = "Nome";
            // 
            // dataAdmissaoColumn
            // 
            this.dataAdmissaoColumn.MappingName = null;
            this.dataAdmissaoColumn.Text = "Data Admissão";
            // 
            // dataDemissaoColumn
            // 
            this.dataDemissaoColumn.MappingName = null;
            this.dataDemissaoColumn.Text = "Data Demissão";
            // 
            // departamentoColumn
            // 
            this.departamentoColumn.MappingName = null;
            this.departamentoColumn.Text = "Departamento";
            // 
            // cargoColumn
            // 
            this.cargoColumn.MappingName = null;
            this.cargoColumn.Text = "Cargo";
            // 
            // escalaColumn
            // 
            this.escalaColumn.MappingName = null;
            this.escalaColumn.Text = "Escala";
            // 
            // filialColumn
            // 
            this.filialColumn.MappingName = null;
            this.filialColumn.Text = "Filial";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(179, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(615, 3);
            this.horzSplitter.TabIndex = 5;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(176, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 565);
            this.vertSplitter.TabIndex = 6;
            this.vertSplitter.TabStop = false;
            // 
            // mainTreeView
            // 
            this.formDataBinder.SetBindActions(this.mainTreeView, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.mainTreeView, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.mainTreeView, null);
            this.radarCommandList.SetCommand(this.mainTreeView, null);
            this.mainTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainTreeView.HideSelection = false;
            this.mainTreeView.Location = new System.Drawing.Point(0, 27);
            this.mainTreeView.Name = "mainTreeView";
            this.mainTreeView.Size = new System.Drawing.Size(176, 565);
            this.mainTreeView.TabIndex = 1;
            this.mainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mainTreeView_AfterSelect);
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(794, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.folhasCommand,
            this.mediasCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // folhasCommand
            // 
            this.folhasCommand.Description = "Exibe a composição de folhas";
            this.folhasCommand.ToolTipText = "Exibe a composição de folhas";
            this.folhasCommand.UpdateOnly = false;
            this.folhasCommand.CommandExecute += new System.EventHandler(this.folhasCommand_CommandExecute);
            this.folhasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.folhasCommand_CommandUpdate);
            // 
            // mediasCommand
            // 
            this.mediasCommand.Description = "Exibe a composição de médias";
            this.mediasCommand.ToolTipText = "Exibe a composição de médias";
            this.mediasCommand.UpdateOnly = false;
            this.mediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.folhasCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 592);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(794, 22);
            this.radarStatusBar.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(447, 403);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(527, 403);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 10;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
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
            this.editarExcluirMenuItem.Enabled = false;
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
            this.separadorMenuItem4,
            this.exibirBarraFerramentasMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 0;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 1;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 2;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
            this.ajudaMenuItem.Index = 4;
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
            // dataAdmissaoTextBox
            // 
            this.dataAdmissaoTextBox.AcceptButton = this.okButton;
            this.dataAdmissaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "");
            this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, null);
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(503, 29);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.ReadOnly = true;
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataAdmissaoTextBox.TabIndex = 5;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            // 
            // empregadoTextBox
            // 
            this.empregadoTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.empregadoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.empregadoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.empregadoTextBox, "");
            this.radarCommandList.SetCommand(this.empregadoTextBox, null);
            this.empregadoTextBox.DescricaoLabel = this.empregadoLabel;
            this.empregadoTextBox.ExibirDemitidos = true;
            this.empregadoTextBox.FilialTextBox = null;
            this.empregadoTextBox.GeneroMasculino = true;
            this.empregadoTextBox.Location = new System.Drawing.Point(88, 29);
            this.empregadoTextBox.Name = "empregadoTextBox";
            this.empregadoTextBox.Numerico = true;
            this.empregadoTextBox.Size = new System.Drawing.Size(72, 20);
            this.empregadoTextBox.TabIndex = 2;
            this.empregadoTextBox.RegistroChanged += new System.EventHandler(this.empregadoTextBox_RegistroChanged);
            this.empregadoTextBox.Validated += new System.EventHandler(this.empregadoTextBox_Validated);
            // 
            // empregadoLabel
            // 
            this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
            this.radarCommandList.SetCommand(this.empregadoLabel, null);
            this.empregadoLabel.Location = new System.Drawing.Point(168, 32);
            this.empregadoLabel.Name = "empregadoLabel";
            this.empregadoLabel.Size = new System.Drawing.Size(224, 16);
            this.empregadoLabel.TabIndex = 3;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, null);
            this.radarCommandList.SetCommand(this.tipoFolhaComboBox, null);
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Adiantamento Salarial",
        "13º Salário Integral",
        "Adiantamento 13º Salário",
        "Participação nos Resultados",
        "Complementar",
        "Férias",
        "Rescisão"};
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(88, 53);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(232, 21);
            this.tipoFolhaComboBox.TabIndex = 7;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Empregado:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(401, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data Admissão:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Tipo Folha:";
            // 
            // folhasToolBarButton
            // 
            this.radarCommandList.SetCommand(this.folhasToolBarButton, null);
            this.folhasToolBarButton.Name = "folhasToolBarButton";
            this.folhasToolBarButton.ToolTipText = "Folhas";
            // 
            // mediasToolBarButton
            // 
            this.radarCommandList.SetCommand(this.mediasToolBarButton, null);
            this.mediasToolBarButton.Name = "mediasToolBarButton";
            this.mediasToolBarButton.Pushed = true;
            this.mediasToolBarButton.ToolTipText = "Médias";
            // 
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.folhasMenuItem,
            this.mediasMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // folhasMenuItem
            // 
            this.radarCommandList.SetCommand(this.folhasMenuItem, this.folhasCommand);
            this.folhasMenuItem.Index = 0;
            this.folhasMenuItem.Text = "&Folhas";
            // 
            // mediasMenuItem
            // 
            this.mediasMenuItem.Checked = true;
            this.radarCommandList.SetCommand(this.mediasMenuItem, this.mediasCommand);
            this.mediasMenuItem.Index = 1;
            this.mediasMenuItem.Text = "&Médias";
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.groupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.groupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.groupBox, null);
            this.radarCommandList.SetCommand(this.groupBox, null);
            this.groupBox.Controls.Add(this.tipoValorLabel);
            this.groupBox.Controls.Add(this.descricaoRubricaLabel);
            this.groupBox.Controls.Add(this.alterarButton);
            this.groupBox.Controls.Add(this.adicionarButton);
            this.groupBox.Controls.Add(this.removerButton);
            this.groupBox.Controls.Add(this.compFinalTextBox);
            this.groupBox.Controls.Add(this.label8);
            this.groupBox.Controls.Add(this.label7);
            this.groupBox.Controls.Add(this.compInicioTextBox);
            this.groupBox.Controls.Add(this.label6);
            this.groupBox.Controls.Add(this.valorTextBox);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.referenciaTextBox);
            this.groupBox.Controls.Add(this.rubricaTextBox);
            this.groupBox.Controls.Add(this.composicaoGrid);
            this.groupBox.Location = new System.Drawing.Point(15, 80);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(586, 317);
            this.groupBox.TabIndex = 8;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Composição de Valores:";
            // 
            // tipoValorLabel
            // 
            this.tipoValorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoValorLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoValorLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.tipoValorLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoValorLabel, null);
            this.radarCommandList.SetCommand(this.tipoValorLabel, null);
            this.tipoValorLabel.Location = new System.Drawing.Point(178, 269);
            this.tipoValorLabel.Name = "tipoValorLabel";
            this.tipoValorLabel.Size = new System.Drawing.Size(0, 13);
            this.tipoValorLabel.TabIndex = 10;
            // 
            // descricaoRubricaLabel
            // 
            this.descricaoRubricaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoRubricaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.descricaoRubricaLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.descricaoRubricaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoRubricaLabel, null);
            this.radarCommandList.SetCommand(this.descricaoRubricaLabel, null);
            this.descricaoRubricaLabel.Location = new System.Drawing.Point(178, 242);
            this.descricaoRubricaLabel.Name = "descricaoRubricaLabel";
            this.descricaoRubricaLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoRubricaLabel.TabIndex = 7;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(414, 288);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 14;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(333, 288);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 13;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(495, 288);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 15;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // compFinalTextBox
            // 
            this.compFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.compFinalTextBox, null);
            this.radarCommandList.SetCommand(this.compFinalTextBox, null);
            this.compFinalTextBox.Location = new System.Drawing.Point(197, 210);
            this.compFinalTextBox.Name = "compFinalTextBox";
            this.compFinalTextBox.Size = new System.Drawing.Size(61, 20);
            this.compFinalTextBox.TabIndex = 4;
            this.compFinalTextBox.Text = "00/0000";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(178, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "à";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(24, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Competência:";
            // 
            // compInicioTextBox
            // 
            this.compInicioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.compInicioTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.compInicioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.compInicioTextBox, null);
            this.radarCommandList.SetCommand(this.compInicioTextBox, null);
            this.compInicioTextBox.Location = new System.Drawing.Point(111, 210);
            this.compInicioTextBox.Name = "compInicioTextBox";
            this.compInicioTextBox.Size = new System.Drawing.Size(61, 20);
            this.compInicioTextBox.TabIndex = 2;
            this.compInicioTextBox.Text = "00/0000";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(225, 269);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Valor:";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorTextBox, null);
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorTextBox, null);
            this.valorTextBox.Location = new System.Drawing.Point(265, 262);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(83, 20);
            this.valorTextBox.TabIndex = 12;
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(24, 269);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Referência: ";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(24, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Rubrica:";
            // 
            // referenciaTextBox
            // 
            this.referenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.referenciaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.referenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.referenciaTextBox, null);
            this.radarCommandList.SetCommand(this.referenciaTextBox, null);
            this.referenciaTextBox.DescricaoLabel = this.tipoValorLabel;
            this.referenciaTextBox.Location = new System.Drawing.Point(111, 262);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.Size = new System.Drawing.Size(61, 20);
            this.referenciaTextBox.TabIndex = 9;
            this.referenciaTextBox.Valor = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // rubricaTextBox
            // 
            this.rubricaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.rubricaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.rubricaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.rubricaTextBox, null);
            this.radarCommandList.SetCommand(this.rubricaTextBox, null);
            this.rubricaTextBox.DescricaoLabel = this.descricaoRubricaLabel;
            this.rubricaTextBox.GeneroMasculino = false;
            this.rubricaTextBox.Location = new System.Drawing.Point(111, 236);
            this.rubricaTextBox.Name = "rubricaTextBox";
            this.rubricaTextBox.Size = new System.Drawing.Size(61, 20);
            this.rubricaTextBox.TabIndex = 6;
            this.rubricaTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            this.rubricaTextBox.RegistroChanged += new System.EventHandler(this.rubricaTextBox_RegistroChanged);
            // 
            // composicaoGrid
            // 
            this.composicaoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.composicaoGrid, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.composicaoGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.composicaoGrid, null);
            this.composicaoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoRbcGridColumn,
            this.rubricaGridColumn,
            this.inicioGridColumn,
            this.finalGridColumn,
            this.referenciaGridColumn,
            this.valorGridColumn});
            this.radarCommandList.SetCommand(this.composicaoGrid, null);
            this.composicaoGrid.Location = new System.Drawing.Point(17, 20);
            this.composicaoGrid.Name = "composicaoGrid";
            this.composicaoGrid.Size = new System.Drawing.Size(553, 184);
            this.composicaoGrid.TabIndex = 0;
            this.composicaoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.composicaoGrid_LoadCellStyle);
            // 
            // codigoRbcGridColumn
            // 
            this.codigoRbcGridColumn.DefaultWidth = 60;
            this.codigoRbcGridColumn.MappingName = null;
            this.codigoRbcGridColumn.Text = "Código";
            // 
            // rubricaGridColumn
            // 
            this.rubricaGridColumn.DefaultWidth = 200;
            this.rubricaGridColumn.MappingName = null;
            this.rubricaGridColumn.Text = "Rubrica";
            // 
            // inicioGridColumn
            // 
            this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioGridColumn.MappingName = "CompetenciaInicial";
            this.inicioGridColumn.Text = "Início";
            // 
            // finalGridColumn
            // 
            this.finalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.finalGridColumn.MappingName = "CompetenciaFinal";
            this.finalGridColumn.Text = "Final";
            // 
            // referenciaGridColumn
            // 
            this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.referenciaGridColumn.MappingName = "Referencia";
            this.referenciaGridColumn.Text = "Referência";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "ValorCalculado";
            this.valorGridColumn.Text = "Valor";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.groupBox);
            this.dataPanel.Controls.Add(this.empregadoLabel);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.tipoFolhaComboBox);
            this.dataPanel.Controls.Add(this.empregadoTextBox);
            this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(179, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(615, 434);
            this.dataPanel.TabIndex = 3;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastrosMenuItem,
            this.ajudaMenuItem});
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoFieldValidator,
            this.tipoFolhaValidator,
            this.compInicialFieldValidator,
            this.compInicialCustomValidator,
            this.compFinalFieldValidator,
            this.compFinalcustomValidator,
            this.eventoFieldValidator,
            this.referenciaCustomValidator,
            this.valorCustomValidator});
            // 
            // empregadoFieldValidator
            // 
            this.empregadoFieldValidator.ControlToValidate = this.empregadoTextBox;
            this.empregadoFieldValidator.CustomMessage = false;
            this.empregadoFieldValidator.Enabled = true;
            this.empregadoFieldValidator.ErrorMessage = "Nenhum empregado foi selecionado";
            // 
            // tipoFolhaValidator
            // 
            this.tipoFolhaValidator.ControlToValidate = this.tipoFolhaComboBox;
            this.tipoFolhaValidator.CustomMessage = true;
            this.tipoFolhaValidator.Enabled = true;
            this.tipoFolhaValidator.ErrorMessage = null;
            this.tipoFolhaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoFolhaValidator_CustomValidation);
            // 
            // compInicialFieldValidator
            // 
            this.compInicialFieldValidator.ControlToValidate = this.compInicioTextBox;
            this.compInicialFieldValidator.CustomMessage = false;
            this.compInicialFieldValidator.Enabled = true;
            this.compInicialFieldValidator.ErrorMessage = "A competência inicial deve ser informada";
            // 
            // compInicialCustomValidator
            // 
            this.compInicialCustomValidator.ControlToValidate = this.compInicioTextBox;
            this.compInicialCustomValidator.CustomMessage = false;
            this.compInicialCustomValidator.Enabled = true;
            this.compInicialCustomValidator.ErrorMessage = "A competência inicial deve ser posterior a data de admissão";
            this.compInicialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaInicialCustomValidator_CustomValidation);
            // 
            // compFinalFieldValidator
            // 
            this.compFinalFieldValidator.ControlToValidate = this.compFinalTextBox;
            this.compFinalFieldValidator.CustomMessage = false;
            this.compFinalFieldValidator.Enabled = true;
            this.compFinalFieldValidator.ErrorMessage = "A competência final deve ser informada";
            // 
            // compFinalcustomValidator
            // 
            this.compFinalcustomValidator.ControlToValidate = this.compFinalTextBox;
            this.compFinalcustomValidator.CustomMessage = false;
            this.compFinalcustomValidator.Enabled = true;
            this.compFinalcustomValidator.ErrorMessage = "A competência final deve ser posterior a competência inicial";
            this.compFinalcustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.compFinalcustomValidator_CustomValidation);
            // 
            // eventoFieldValidator
            // 
            this.eventoFieldValidator.ControlToValidate = this.rubricaTextBox;
            this.eventoFieldValidator.CustomMessage = false;
            this.eventoFieldValidator.Enabled = true;
            this.eventoFieldValidator.ErrorMessage = "A rubrica deve ser informada";
            // 
            // referenciaCustomValidator
            // 
            this.referenciaCustomValidator.ControlToValidate = this.referenciaTextBox;
            this.referenciaCustomValidator.CustomMessage = false;
            this.referenciaCustomValidator.Enabled = true;
            this.referenciaCustomValidator.ErrorMessage = "Referencia deve ser informada";
            this.referenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.referenciaCustomValidator_CustomValidation);
            // 
            // valorCustomValidator
            // 
            this.valorCustomValidator.ControlToValidate = this.valorTextBox;
            this.valorCustomValidator.CustomMessage = false;
            this.valorCustomValidator.Enabled = true;
            this.valorCustomValidator.ErrorMessage = "Valor deve ser informado";
            this.valorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorCustomValidator_CustomValidation);
            // 
            // competenciaColumn
            // 
            this.competenciaColumn.DefaultWidth = 120;
            this.competenciaColumn.MappingName = null;
            this.competenciaColumn.Text = "Competência";
            // 
            // acumuladorColumn
            // 
            this.acumuladorColumn.DefaultWidth = 220;
            this.acumuladorColumn.MappingName = null;
            this.acumuladorColumn.Text = "Acumulador";
            // 
            // referenciaColumn
            // 
            this.referenciaColumn.MappingName = null;
            this.referenciaColumn.Text = "Referência";
            // 
            // valorAcumuladoColumn
            // 
            this.valorAcumuladoColumn.MappingName = null;
            this.valorAcumuladoColumn.Text = "Valor Acumulado";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            // 
            // itensEditor
            // 
            this.itensEditor.AdicionarButton = this.adicionarButton;
            this.itensEditor.AlterarButton = this.alterarButton;
            this.itensEditor.Grid = this.composicaoGrid;
            this.itensEditor.RemoverButton = this.removerButton;
            this.itensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.ComposicaoValMedias);
            this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(794, 614);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.mainTreeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(800, 604);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.composicaoGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
