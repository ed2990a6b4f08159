namespace FPLancProcTrab
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
                Editor.MostraRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
                Editor.RecuperaRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
                Editor.RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lancProcessosTrabalhistasGrid = new WK.Windows.Forms.WKGrid();
            this.codigoProcTrabGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoProcessoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.empregadoTerceiroGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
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
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.wkTabControl = new WK.Windows.Forms.WKTabControl();
            this.verbasTabPage = new System.Windows.Forms.TabPage();
            this.verbasProcTrabUserControl = new FPLancProcTrab.VerbasProcTrabUserControl();
            this.INSSFGTSTabPage = new System.Windows.Forms.TabPage();
            this.inssFgtsProcTrabUserControl = new FPLancProcTrab.INSSFGTSProcTrabUserControl();
            this.IRRFTabPage = new System.Windows.Forms.TabPage();
            this.irrfProcTrabUserControl = new FPLancProcTrab.IRRFProcTrabUserControl();
            this.empresaTabPage = new System.Windows.Forms.TabPage();
            this.empresaProcTrabUserControl = new FPLancProcTrab.EmpresaProcTrabUserControl();
            this.totaisTabPage = new System.Windows.Forms.TabPage();
            this.totaisProcTrabUserControl = new FPLancProcTrab.TotaisProcTrabUserControl();
            this.funcionarioLabel = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.funcionarioToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroLabel = new System.Windows.Forms.Label();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.terceiroToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.autonomoLabel = new System.Windows.Forms.Label();
            this.autonomoTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.autonomoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terminoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioPeriodoLabel = new System.Windows.Forms.Label();
            this.terminoPeriodoLabel = new System.Windows.Forms.Label();
            this.processoTrabLabel = new System.Windows.Forms.Label();
            this.descricaoProcessoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.processoTrabTextBox = new ELDETEC.Radar.Folha.Windows.ProcessoTrabalhistaTextBox();
            this.periodoGroupBox = new System.Windows.Forms.GroupBox();
            this.processoTrabCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioTerceiroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.exibirEventoseSocialMenuItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lancProcessosTrabalhistasGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.wkTabControl.SuspendLayout();
            this.verbasTabPage.SuspendLayout();
            this.INSSFGTSTabPage.SuspendLayout();
            this.IRRFTabPage.SuspendLayout();
            this.empresaTabPage.SuspendLayout();
            this.totaisTabPage.SuspendLayout();
            this.periodoGroupBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lancProcessosTrabalhistasGrid
            // 
            this.formDataBinder.SetBindActions(this.lancProcessosTrabalhistasGrid, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.lancProcessosTrabalhistasGrid, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.lancProcessosTrabalhistasGrid, null);
            this.lancProcessosTrabalhistasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoProcTrabGridColumn,
            this.descricaoProcessoGridColumn,
            this.empregadoTerceiroGridColumn,
            this.periodoGridColumn});
            this.radarCommandList.SetCommand(this.lancProcessosTrabalhistasGrid, null);
            this.lancProcessosTrabalhistasGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lancProcessosTrabalhistasGrid.Location = new System.Drawing.Point(0, 27);
            this.lancProcessosTrabalhistasGrid.Name = "lancProcessosTrabalhistasGrid";
            this.lancProcessosTrabalhistasGrid.Size = new System.Drawing.Size(699, 38);
            this.lancProcessosTrabalhistasGrid.TabIndex = 2;
            this.lancProcessosTrabalhistasGrid.TabStop = false;
            this.lancProcessosTrabalhistasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.lancProcessosTrabalhistasGrid_LoadCellStyle);
            // 
            // codigoProcTrabGridColumn
            // 
            this.codigoProcTrabGridColumn.DefaultWidth = 100;
            this.codigoProcTrabGridColumn.MappingName = "Processo.CodigoProcesso";
            this.codigoProcTrabGridColumn.Text = "Cód. Processo";
            // 
            // descricaoProcessoGridColumn
            // 
            this.descricaoProcessoGridColumn.DefaultWidth = 100;
            this.descricaoProcessoGridColumn.MappingName = "Processo.DescricaoProcesso";
            this.descricaoProcessoGridColumn.Text = "Desc. Processo";
            // 
            // empregadoTerceiroGridColumn
            // 
            this.empregadoTerceiroGridColumn.DefaultWidth = 150;
            this.empregadoTerceiroGridColumn.MappingName = null;
            this.empregadoTerceiroGridColumn.Text = "Empregado/Outros";
            // 
            // periodoGridColumn
            // 
            this.periodoGridColumn.DefaultWidth = 120;
            this.periodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.periodoGridColumn.MappingName = null;
            this.periodoGridColumn.Text = "Período";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 65);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(699, 5);
            this.horzSplitter.TabIndex = 1;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(699, 27);
            this.radarToolBar.TabIndex = 4;
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 672);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(699, 18);
            this.radarStatusBar.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(534, 565);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(615, 565);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 13;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 11);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(150, 13);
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
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 1;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 2;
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
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem,
            this.menuItem2,
            this.exibirEventoseSocialMenuItem});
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
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 4;
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.exibirFiltroMenuItem.Text = "F&iltro...";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 6;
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
            // wkTabControl
            // 
            this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.wkTabControl, null);
            this.radarCommandList.SetCommand(this.wkTabControl, null);
            this.wkTabControl.Controls.Add(this.verbasTabPage);
            this.wkTabControl.Controls.Add(this.INSSFGTSTabPage);
            this.wkTabControl.Controls.Add(this.IRRFTabPage);
            this.wkTabControl.Controls.Add(this.empresaTabPage);
            this.wkTabControl.Controls.Add(this.totaisTabPage);
            this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new System.Drawing.Point(7, 202);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new System.Drawing.Size(684, 357);
            this.wkTabControl.TabIndex = 11;
            this.wkTabControl.TabStop = false;
            this.wkTabControl.SelectedIndexChanged += new System.EventHandler(this.wkTabControl_SelectedIndexChanged);
            // 
            // verbasTabPage
            // 
            this.verbasTabPage.Controls.Add(this.verbasProcTrabUserControl);
            this.verbasTabPage.Location = new System.Drawing.Point(4, 22);
            this.verbasTabPage.Name = "verbasTabPage";
            this.verbasTabPage.Size = new System.Drawing.Size(676, 331);
            this.verbasTabPage.TabIndex = 0;
            this.verbasTabPage.Text = "Verbas";
            this.verbasTabPage.UseVisualStyleBackColor = true;
            // 
            // verbasProcTrabUserControl
            // 
            this.formDataBinder.SetBindActions(this.verbasProcTrabUserControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.verbasProcTrabUserControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.verbasProcTrabUserControl, null);
            this.radarCommandList.SetCommand(this.verbasProcTrabUserControl, null);
            this.verbasProcTrabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verbasProcTrabUserControl.Location = new System.Drawing.Point(0, 0);
            this.verbasProcTrabUserControl.Name = "verbasProcTrabUserControl";
            this.verbasProcTrabUserControl.Size = new System.Drawing.Size(676, 331);
            this.verbasProcTrabUserControl.TabIndex = 0;
            // 
            // INSSFGTSTabPage
            // 
            this.INSSFGTSTabPage.Controls.Add(this.inssFgtsProcTrabUserControl);
            this.INSSFGTSTabPage.Location = new System.Drawing.Point(4, 22);
            this.INSSFGTSTabPage.Name = "INSSFGTSTabPage";
            this.INSSFGTSTabPage.Size = new System.Drawing.Size(676, 263);
            this.INSSFGTSTabPage.TabIndex = 1;
            this.INSSFGTSTabPage.Text = "INSS/FGTS";
            this.INSSFGTSTabPage.UseVisualStyleBackColor = true;
            // 
            // inssFgtsProcTrabUserControl
            // 
            this.formDataBinder.SetBindActions(this.inssFgtsProcTrabUserControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.inssFgtsProcTrabUserControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.inssFgtsProcTrabUserControl, null);
            this.radarCommandList.SetCommand(this.inssFgtsProcTrabUserControl, null);
            this.inssFgtsProcTrabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inssFgtsProcTrabUserControl.Location = new System.Drawing.Point(0, 0);
            this.inssFgtsProcTrabUserControl.Name = "inssFgtsProcTrabUserControl";
            this.inssFgtsProcTrabUserControl.Size = new System.Drawing.Size(676, 263);
            this.inssFgtsProcTrabUserControl.TabIndex = 0;
            // 
            // IRRFTabPage
            // 
            this.IRRFTabPage.Controls.Add(this.irrfProcTrabUserControl);
            this.IRRFTabPage.Location = new System.Drawing.Point(4, 22);
            this.IRRFTabPage.Name = "IRRFTabPage";
            this.IRRFTabPage.Size = new System.Drawing.Size(676, 263);
            this.IRRFTabPage.TabIndex = 2;
            this.IRRFTabPage.Text = "IRRF";
            this.IRRFTabPage.UseVisualStyleBackColor = true;
            // 
            // irrfProcTrabUserControl
            // 
            this.formDataBinder.SetBindActions(this.irrfProcTrabUserControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.irrfProcTrabUserControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.irrfProcTrabUserControl, null);
            this.radarCommandList.SetCommand(this.irrfProcTrabUserControl, null);
            this.irrfProcTrabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.irrfProcTrabUserControl.Location = new System.Drawing.Point(0, 0);
            this.irrfProcTrabUserControl.Name = "irrfProcTrabUserControl";
            this.irrfProcTrabUserControl.Size = new System.Drawing.Size(676, 263);
            this.irrfProcTrabUserControl.TabIndex = 0;
            // 
            // empresaTabPage
            // 
            this.empresaTabPage.Controls.Add(this.empresaProcTrabUserControl);
            this.empresaTabPage.Location = new System.Drawing.Point(4, 22);
            this.empresaTabPage.Name = "empresaTabPage";
            this.empresaTabPage.Size = new System.Drawing.Size(676, 263);
            this.empresaTabPage.TabIndex = 3;
            this.empresaTabPage.Text = "Empresa";
            this.empresaTabPage.UseVisualStyleBackColor = true;
            // 
            // empresaProcTrabUserControl
            // 
            this.formDataBinder.SetBindActions(this.empresaProcTrabUserControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.empresaProcTrabUserControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.empresaProcTrabUserControl, null);
            this.radarCommandList.SetCommand(this.empresaProcTrabUserControl, null);
            this.empresaProcTrabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.empresaProcTrabUserControl.Location = new System.Drawing.Point(0, 0);
            this.empresaProcTrabUserControl.Name = "empresaProcTrabUserControl";
            this.empresaProcTrabUserControl.Size = new System.Drawing.Size(676, 263);
            this.empresaProcTrabUserControl.TabIndex = 0;
            // 
            // totaisTabPage
            // 
            this.totaisTabPage.Controls.Add(this.totaisProcTrabUserControl);
            this.totaisTabPage.Location = new System.Drawing.Point(4, 22);
            this.totaisTabPage.Name = "totaisTabPage";
            this.totaisTabPage.Size = new System.Drawing.Size(676, 263);
            this.totaisTabPage.TabIndex = 3;
            this.totaisTabPage.Text = "Totais";
            this.totaisTabPage.UseVisualStyleBackColor = true;
            // 
            // totaisProcTrabUserControl
            // 
            this.formDataBinder.SetBindActions(this.totaisProcTrabUserControl, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.totaisProcTrabUserControl, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.totaisProcTrabUserControl, null);
            this.radarCommandList.SetCommand(this.totaisProcTrabUserControl, null);
            this.totaisProcTrabUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totaisProcTrabUserControl.Location = new System.Drawing.Point(0, 0);
            this.totaisProcTrabUserControl.Name = "totaisProcTrabUserControl";
            this.totaisProcTrabUserControl.Size = new System.Drawing.Size(676, 263);
            this.totaisProcTrabUserControl.TabIndex = 0;
            // 
            // funcionarioLabel
            // 
            this.funcionarioLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.funcionarioLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.funcionarioLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.funcionarioLabel, null);
            this.radarCommandList.SetCommand(this.funcionarioLabel, null);
            this.funcionarioLabel.Location = new System.Drawing.Point(8, 63);
            this.funcionarioLabel.Name = "funcionarioLabel";
            this.funcionarioLabel.Size = new System.Drawing.Size(64, 13);
            this.funcionarioLabel.TabIndex = 4;
            this.funcionarioLabel.Text = "Empregado:";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.funcionarioToolTipLabel;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(120, 56);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.TipoCadastroEmpregado = ELDETEC.Radar.Objetos.TipoCadastroEmpregado.Funcionario;
            this.funcionarioTextBox.Size = new System.Drawing.Size(89, 20);
            this.funcionarioTextBox.TabIndex = 5;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // funcionarioToolTipLabel
            // 
            this.funcionarioToolTipLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.funcionarioToolTipLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.funcionarioToolTipLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.funcionarioToolTipLabel, null);
            this.radarCommandList.SetCommand(this.funcionarioToolTipLabel, null);
            this.funcionarioToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.funcionarioToolTipLabel.Location = new System.Drawing.Point(219, 63);
            this.funcionarioToolTipLabel.Name = "funcionarioToolTipLabel";
            this.funcionarioToolTipLabel.Size = new System.Drawing.Size(0, 13);
            this.funcionarioToolTipLabel.TabIndex = 6;
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
            this.radarCommandList.SetCommand(this.terceiroLabel, null);
            this.terceiroLabel.Location = new System.Drawing.Point(8, 89);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(96, 13);
            this.terceiroLabel.TabIndex = 7;
            this.terceiroLabel.Text = "Outro Reclamante:";
            // 
            // terceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdTerceiro");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.DescricaoLabel = this.terceiroToolTipLabel;
            this.terceiroTextBox.FilialTextBox = null;
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(120, 82);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.TipoCadastroEmpregado = ELDETEC.Radar.Objetos.TipoCadastroEmpregado.Terceiro;
            this.terceiroTextBox.Numerico = true;
            this.terceiroTextBox.Size = new System.Drawing.Size(89, 20);
            this.terceiroTextBox.TabIndex = 8;
            this.terceiroTextBox.RegistroChanged += new System.EventHandler(this.terceiroTextBox_RegistroChanged);
            // 
            // terceiroToolTipLabel
            // 
            this.terceiroToolTipLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroToolTipLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.terceiroToolTipLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.terceiroToolTipLabel, null);
            this.radarCommandList.SetCommand(this.terceiroToolTipLabel, null);
            this.terceiroToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.terceiroToolTipLabel.Location = new System.Drawing.Point(219, 89);
            this.terceiroToolTipLabel.Name = "terceiroToolTipLabel";
            this.terceiroToolTipLabel.Size = new System.Drawing.Size(0, 13);
            this.terceiroToolTipLabel.TabIndex = 9;
            // 
            // autonomoLabel
            // 
            this.autonomoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.autonomoLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.autonomoLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.autonomoLabel, null);
            this.radarCommandList.SetCommand(this.autonomoLabel, null);
            this.autonomoLabel.Location = new System.Drawing.Point(8, 115);
            this.autonomoLabel.Name = "autonomoLabel";
            this.autonomoLabel.Size = new System.Drawing.Size(96, 13);
            this.autonomoLabel.TabIndex = 7;
            this.autonomoLabel.Text = "Autônomo:";
            // 
            // autonomoTextBox
            // 
            this.formDataBinder.SetBindActions(this.autonomoTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.autonomoTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.autonomoTextBox, "IdAutonomo");
            this.radarCommandList.SetCommand(this.autonomoTextBox, null);
            this.autonomoTextBox.DescricaoLabel = this.autonomoToolTipLabel;
            this.autonomoTextBox.FilialTextBox = null;
            this.autonomoTextBox.GeneroMasculino = true;
            this.autonomoTextBox.Location = new System.Drawing.Point(120, 108);
            this.autonomoTextBox.Name = "autonomoTextBox";
            this.autonomoTextBox.TipoCadastroEmpregado = ELDETEC.Radar.Objetos.TipoCadastroEmpregado.Autonomo;
            this.autonomoTextBox.Numerico = true;
            this.autonomoTextBox.Size = new System.Drawing.Size(89, 20);
            this.autonomoTextBox.TabIndex = 8;
            this.autonomoTextBox.RegistroChanged += new System.EventHandler(this.autonomoTextBox_RegistroChanged);
            // 
            // autonomoToolTipLabel
            // 
            this.autonomoToolTipLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.autonomoToolTipLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.autonomoToolTipLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.autonomoToolTipLabel, null);
            this.radarCommandList.SetCommand(this.autonomoToolTipLabel, null);
            this.autonomoToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autonomoToolTipLabel.Location = new System.Drawing.Point(219, 115);
            this.autonomoToolTipLabel.Name = "autonomoToolTipLabel";
            this.autonomoToolTipLabel.Size = new System.Drawing.Size(0, 13);
            this.autonomoToolTipLabel.TabIndex = 9;
            // 
            // terminoPeriodoTextBox
            // 
            this.formDataBinder.SetBindActions(this.terminoPeriodoTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.terminoPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.terminoPeriodoTextBox, "Processo.DataValidadeFim");
            this.radarCommandList.SetCommand(this.terminoPeriodoTextBox, null);
            this.terminoPeriodoTextBox.Location = new System.Drawing.Point(230, 18);
            this.terminoPeriodoTextBox.Name = "terminoPeriodoTextBox";
            this.terminoPeriodoTextBox.ReadOnly = true;
            this.terminoPeriodoTextBox.Size = new System.Drawing.Size(89, 20);
            this.terminoPeriodoTextBox.TabIndex = 3;
            this.terminoPeriodoTextBox.TabStop = false;
            this.terminoPeriodoTextBox.Text = "00/0000";
            this.terminoPeriodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // inicioPeriodoTextBox
            // 
            this.formDataBinder.SetBindActions(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.inicioPeriodoTextBox, "Processo.DataValidadeInicio");
            this.radarCommandList.SetCommand(this.inicioPeriodoTextBox, null);
            this.inicioPeriodoTextBox.Location = new System.Drawing.Point(55, 18);
            this.inicioPeriodoTextBox.Name = "inicioPeriodoTextBox";
            this.inicioPeriodoTextBox.ReadOnly = true;
            this.inicioPeriodoTextBox.Size = new System.Drawing.Size(89, 20);
            this.inicioPeriodoTextBox.TabIndex = 1;
            this.inicioPeriodoTextBox.TabStop = false;
            this.inicioPeriodoTextBox.Text = "00/0000";
            this.inicioPeriodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // inicioPeriodoLabel
            // 
            this.inicioPeriodoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.inicioPeriodoLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.inicioPeriodoLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.inicioPeriodoLabel, null);
            this.radarCommandList.SetCommand(this.inicioPeriodoLabel, null);
            this.inicioPeriodoLabel.Location = new System.Drawing.Point(3, 25);
            this.inicioPeriodoLabel.Name = "inicioPeriodoLabel";
            this.inicioPeriodoLabel.Size = new System.Drawing.Size(37, 13);
            this.inicioPeriodoLabel.TabIndex = 0;
            this.inicioPeriodoLabel.Text = "Início:";
            // 
            // terminoPeriodoLabel
            // 
            this.terminoPeriodoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terminoPeriodoLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.terminoPeriodoLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.terminoPeriodoLabel, null);
            this.radarCommandList.SetCommand(this.terminoPeriodoLabel, null);
            this.terminoPeriodoLabel.Location = new System.Drawing.Point(167, 25);
            this.terminoPeriodoLabel.Name = "terminoPeriodoLabel";
            this.terminoPeriodoLabel.Size = new System.Drawing.Size(48, 13);
            this.terminoPeriodoLabel.TabIndex = 2;
            this.terminoPeriodoLabel.Text = "Término:";
            // 
            // processoTrabLabel
            // 
            this.processoTrabLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.processoTrabLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.processoTrabLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.processoTrabLabel, null);
            this.radarCommandList.SetCommand(this.processoTrabLabel, null);
            this.processoTrabLabel.Location = new System.Drawing.Point(8, 37);
            this.processoTrabLabel.Name = "processoTrabLabel";
            this.processoTrabLabel.Size = new System.Drawing.Size(54, 13);
            this.processoTrabLabel.TabIndex = 1;
            this.processoTrabLabel.Text = "Processo:";
            // 
            // descricaoProcessoLabel
            // 
            this.descricaoProcessoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.descricaoProcessoLabel, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.descricaoProcessoLabel, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.descricaoProcessoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoProcessoLabel, null);
            this.descricaoProcessoLabel.Location = new System.Drawing.Point(219, 37);
            this.descricaoProcessoLabel.Name = "descricaoProcessoLabel";
            this.descricaoProcessoLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoProcessoLabel.TabIndex = 3;
            // 
            // processoTrabTextBox
            // 
            this.formDataBinder.SetBindActions(this.processoTrabTextBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.processoTrabTextBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.processoTrabTextBox, "IdProcessoTrabalhista");
            this.radarCommandList.SetCommand(this.processoTrabTextBox, null);
            this.processoTrabTextBox.DescricaoLabel = this.descricaoProcessoLabel;
            this.processoTrabTextBox.GeneroMasculino = true;
            this.processoTrabTextBox.Location = new System.Drawing.Point(120, 30);
            this.processoTrabTextBox.Name = "processoTrabTextBox";
            this.processoTrabTextBox.Size = new System.Drawing.Size(89, 20);
            this.processoTrabTextBox.TabIndex = 2;
            this.processoTrabTextBox.RegistroChanged += new System.EventHandler(this.processoTrabTextBox_RegistroChanged);
            // 
            // periodoGroupBox
            // 
            this.periodoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.periodoGroupBox, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this.periodoGroupBox, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this.periodoGroupBox, null);
            this.radarCommandList.SetCommand(this.periodoGroupBox, null);
            this.periodoGroupBox.Controls.Add(this.inicioPeriodoLabel);
            this.periodoGroupBox.Controls.Add(this.inicioPeriodoTextBox);
            this.periodoGroupBox.Controls.Add(this.terminoPeriodoLabel);
            this.periodoGroupBox.Controls.Add(this.terminoPeriodoTextBox);
            this.periodoGroupBox.Location = new System.Drawing.Point(7, 142);
            this.periodoGroupBox.Name = "periodoGroupBox";
            this.periodoGroupBox.Size = new System.Drawing.Size(682, 48);
            this.periodoGroupBox.TabIndex = 10;
            this.periodoGroupBox.TabStop = false;
            this.periodoGroupBox.Text = "Período";
            // 
            // processoTrabCustomValidator
            // 
            this.processoTrabCustomValidator.ControlToValidate = this.processoTrabTextBox;
            this.processoTrabCustomValidator.CustomMessage = false;
            this.processoTrabCustomValidator.Enabled = true;
            this.processoTrabCustomValidator.ErrorMessage = "O campo \"Processo\" deve ser informado";
            this.processoTrabCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.processoTrabCustomValidator_CustomValidation);
            // 
            // funcionarioTerceiroCustomValidator
            // 
            this.funcionarioTerceiroCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioTerceiroCustomValidator.CustomMessage = false;
            this.funcionarioTerceiroCustomValidator.Enabled = true;
            this.funcionarioTerceiroCustomValidator.ErrorMessage = "O campo \"Empregado\" ou \"Outro Reclamante\" ou \"Autônomo\" deve ser informado";
            this.funcionarioTerceiroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioTerceiroCustomValidator_CustomValidation);
            // 
            // dataPanel
            //
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(680, 380);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.processoTrabLabel);
            this.dataPanel.Controls.Add(this.processoTrabTextBox);
            this.dataPanel.Controls.Add(this.descricaoProcessoLabel);
            this.dataPanel.Controls.Add(this.funcionarioLabel);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.funcionarioToolTipLabel);
            this.dataPanel.Controls.Add(this.terceiroLabel);
            this.dataPanel.Controls.Add(this.terceiroTextBox);
            this.dataPanel.Controls.Add(this.terceiroToolTipLabel);
            this.dataPanel.Controls.Add(this.autonomoLabel);
            this.dataPanel.Controls.Add(this.autonomoTextBox);
            this.dataPanel.Controls.Add(this.autonomoToolTipLabel);
            this.dataPanel.Controls.Add(this.periodoGroupBox);
            this.dataPanel.Controls.Add(this.wkTabControl);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 70);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(699, 602);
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
            this.processoTrabCustomValidator,
            this.funcionarioTerceiroCustomValidator});
            // 
            // exibirEventoseSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirEventoseSocialMenuItem, null);
            this.exibirEventoseSocialMenuItem.Index = 7;
            this.exibirEventoseSocialMenuItem.Text = "&Eventos eSocial...";
            //
            // MainForm
            //
            this.AcceptButton = this.okButton;
            this.AutoScroll = true;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Populate);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Control);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(699, 690);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.lancProcessosTrabalhistasGrid);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(715, 700);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.lancProcessosTrabalhistasGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.wkTabControl.ResumeLayout(false);
            this.verbasTabPage.ResumeLayout(false);
            this.INSSFGTSTabPage.ResumeLayout(false);
            this.IRRFTabPage.ResumeLayout(false);
            this.empresaTabPage.ResumeLayout(false);
            this.totaisTabPage.ResumeLayout(false);
            this.periodoGroupBox.ResumeLayout(false);
            this.periodoGroupBox.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private WK.Windows.Forms.WKGrid lancProcessosTrabalhistasGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private WK.Windows.Forms.Validators.CustomValidator processoTrabCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator funcionarioTerceiroCustomValidator;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem arquivoMenuItem;
        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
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
        private WK.Windows.Forms.WKTabControl wkTabControl;
        private System.Windows.Forms.TabPage verbasTabPage;
        private VerbasProcTrabUserControl verbasProcTrabUserControl;
        private INSSFGTSProcTrabUserControl inssFgtsProcTrabUserControl;
        private EmpresaProcTrabUserControl empresaProcTrabUserControl;
        private TotaisProcTrabUserControl totaisProcTrabUserControl;
        private IRRFProcTrabUserControl irrfProcTrabUserControl;
        private System.Windows.Forms.TabPage INSSFGTSTabPage;
        private System.Windows.Forms.TabPage IRRFTabPage;
        private System.Windows.Forms.TabPage empresaTabPage;
        private System.Windows.Forms.TabPage totaisTabPage;
        private WK.Windows.Forms.WKGridColumn codigoProcTrabGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoProcessoGridColumn;
        private WK.Windows.Forms.WKGridColumn empregadoTerceiroGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoGridColumn;
        private WK.Windows.Forms.WKToolTipLabel funcionarioToolTipLabel;
        private System.Windows.Forms.Label funcionarioLabel;
        private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private WK.Windows.Forms.DataTextBox terminoPeriodoTextBox;
        private WK.Windows.Forms.DataTextBox inicioPeriodoTextBox;
        private System.Windows.Forms.Label inicioPeriodoLabel;
        private System.Windows.Forms.Label terminoPeriodoLabel;
        private System.Windows.Forms.Label processoTrabLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoProcessoLabel;
        private ELDETEC.Radar.Folha.Windows.ProcessoTrabalhistaTextBox processoTrabTextBox;
        private System.Windows.Forms.Label terceiroLabel;
        private WK.Windows.Forms.WKToolTipLabel terceiroToolTipLabel;
        private ELDETEC.Radar.Windows.FuncionarioTextBox terceiroTextBox;
        private System.Windows.Forms.Label autonomoLabel;
        private WK.Windows.Forms.WKToolTipLabel autonomoToolTipLabel;
        private ELDETEC.Radar.Windows.FuncionarioTextBox autonomoTextBox;
        private System.Windows.Forms.GroupBox periodoGroupBox;
        private System.Windows.Forms.MenuItem exibirEventoseSocialMenuItem;
    }
}
