namespace DFProg {
    sealed partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainForm ) );
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codFuncionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeFuncionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataIniGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataFimGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList( this.components );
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
            this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
            this.funcionarioTabPage = new System.Windows.Forms.TabPage();
            this.funcionarioTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
            this.funcionarioLabel = new System.Windows.Forms.Label();
            this.funcionariosTextBox = new ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox();
            this.funcionarioDescricaoLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tipoProgramacaoComboBox = new ELDETEC.Radar.Windows.TipoProgramacaoComboBox();
            this.novoTipoLabel = new System.Windows.Forms.Label();
            this.horarioTextBox = new ELDETEC.Radar.Windows.HorarioTextBox();
            this.horarioDescricaoLabel = new System.Windows.Forms.Label();
            this.escalaTextBox = new ELDETEC.Radar.Windows.EscalaTextBox();
            this.escalaDescricaoLabel = new System.Windows.Forms.Label();
            this.tipoTurmaComboBox = new ELDETEC.Radar.Windows.TipoTurmaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataIniTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFimTextBox = new WK.Windows.Forms.DataTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.historicoTextBox = new ELDETEC.Radar.Windows.HistoricoTextBox();
            this.complementoTextBox = new WK.Windows.Forms.ComplementoTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu( this.components );
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.tipoProgramacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.escalaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.horarioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.tipoTurmaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.funcionarioSelecionadosFiliaisInativascustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.treePanel = new System.Windows.Forms.Panel();
            ( (System.ComponentModel.ISupportInitialize)( this.wkGrid ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.radarCommandList ) ).BeginInit();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.funcionarioTabPage.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions( this.wkGrid, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.wkGrid, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.wkGrid, null );
            this.wkGrid.Columns.AddRange( new WK.Windows.Forms.WKGridColumn[] {
            this.codFuncionarioGridColumn,
            this.nomeFuncionarioGridColumn,
            this.tipoGridColumn,
            this.dataIniGridColumn,
            this.dataFimGridColumn} );
            this.radarCommandList.SetCommand( this.wkGrid, null );
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point( 187, 27 );
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size( 551, 128 );
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.wkGrid_LoadCellStyle );
            // 
            // codFuncionarioGridColumn
            // 
            this.codFuncionarioGridColumn.DefaultWidth = 60;
            this.codFuncionarioGridColumn.MappingName = null;
            this.codFuncionarioGridColumn.Text = "Código";
            // 
            // nomeFuncionarioGridColumn
            // 
            this.nomeFuncionarioGridColumn.DefaultWidth = 200;
            this.nomeFuncionarioGridColumn.MappingName = null;
            this.nomeFuncionarioGridColumn.Text = "Empregado";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoGridColumn.MappingName = "Tipo";
            this.tipoGridColumn.Text = "Tipo";
            // 
            // dataIniGridColumn
            // 
            this.dataIniGridColumn.DefaultWidth = 80;
            this.dataIniGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataIniGridColumn.MappingName = "DataInicial";
            this.dataIniGridColumn.Text = "Data Inicial";
            // 
            // dataFimGridColumn
            // 
            this.dataFimGridColumn.DefaultWidth = 80;
            this.dataFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataFimGridColumn.MappingName = "DataFinal";
            this.dataFimGridColumn.Text = "Data Final";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirConfigurarListaMenuItem, null );
            this.exibirConfigurarListaMenuItem.Index = 5;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem} );
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler( this.exibirConfigurarListaMenuItem_Select );
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirConfigurarListaPlaceHolderMenuItem, null );
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions( this.horzSplitter, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.horzSplitter, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.horzSplitter, null );
            this.radarCommandList.SetCommand( this.horzSplitter, null );
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point( 187, 155 );
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size( 551, 3 );
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions( this.vertSplitter, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.vertSplitter, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.vertSplitter, null );
            this.radarCommandList.SetCommand( this.vertSplitter, null );
            this.vertSplitter.Location = new System.Drawing.Point( 184, 27 );
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size( 3, 454 );
            this.vertSplitter.TabIndex = 3;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions( this.radarToolBar, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.radarToolBar, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.radarToolBar, null );
            this.radarToolBar.ButtonSize = new System.Drawing.Size( 16, 15 );
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point( 0, 0 );
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size( 738, 27 );
            this.radarToolBar.TabIndex = 1;
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirFiltroMenuItem, null );
            this.exibirFiltroMenuItem.Index = 4;
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.exibirFiltroMenuItem.Text = "F&iltro...";
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions( this.radarStatusBar, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.radarStatusBar, null );
            this.radarCommandList.SetCommand( this.radarStatusBar, null );
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point( 0, 481 );
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size( 738, 22 );
            this.radarStatusBar.TabIndex = 6;
            // 
            // okButton
            // 
            this.okButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.okButton, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.okButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.okButton, null );
            this.radarCommandList.SetCommand( this.okButton, null );
            this.okButton.Location = new System.Drawing.Point( 382, 292 );
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size( 75, 23 );
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler( this.okButton_Click );
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.cancelarButton, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.cancelarButton, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.cancelarButton, null );
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand( this.cancelarButton, null );
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point( 462, 292 );
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size( 75, 23 );
            this.cancelarButton.TabIndex = 10;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler( this.OnSair );
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions( this.acaoLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.acaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.acaoLabel, null );
            this.radarCommandList.SetCommand( this.acaoLabel, null );
            this.acaoLabel.Location = new System.Drawing.Point( 12, 8 );
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size( 248, 16 );
            this.acaoLabel.TabIndex = 11;
            this.acaoLabel.Text = "Inclusão";
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand( this.arquivoMenuItem, null );
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem} );
            this.arquivoMenuItem.Text = "&Arquivo";
            // 
            // arquivoAbrirEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand( this.arquivoAbrirEmpresaMenuItem, null );
            this.arquivoAbrirEmpresaMenuItem.Index = 0;
            this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            // 
            // arquivoFecharEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand( this.arquivoFecharEmpresaMenuItem, null );
            this.arquivoFecharEmpresaMenuItem.Index = 1;
            this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand( this.separator2MenuItem, null );
            this.separator2MenuItem.Index = 2;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand( this.arquivoSairMenuItem, null );
            this.arquivoSairMenuItem.Index = 3;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new System.EventHandler( this.OnSair );
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarMenuItem, null );
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem} );
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarRecortarMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarRecortarMenuItem, null );
            this.editarRecortarMenuItem.Index = 0;
            this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editarRecortarMenuItem.Text = "&Recortar";
            // 
            // editarCopiarMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarCopiarMenuItem, null );
            this.editarCopiarMenuItem.Index = 1;
            this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editarCopiarMenuItem.Text = "&Copiar";
            // 
            // editarColarMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarColarMenuItem, null );
            this.editarColarMenuItem.Index = 2;
            this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editarColarMenuItem.Text = "Co&lar";
            // 
            // separator3MenuItem
            // 
            this.radarCommandList.SetCommand( this.separator3MenuItem, null );
            this.separator3MenuItem.Index = 3;
            this.separator3MenuItem.Text = "-";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarIncluirMenuItem, null );
            this.editarIncluirMenuItem.Index = 4;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarExcluirMenuItem, null );
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand( this.editarLimparMenuItem, null );
            this.editarLimparMenuItem.Index = 6;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirMenuItem, null );
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem} );
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirBarraFerramentasMenuItem, null );
            this.exibirBarraFerramentasMenuItem.Index = 0;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirBarraStatusMenuItem, null );
            this.exibirBarraStatusMenuItem.Index = 1;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand( this.separadorMenuItem4, null );
            this.separadorMenuItem4.Index = 2;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand( this.exibirAtualizarMenuItem, null );
            this.exibirAtualizarMenuItem.Index = 3;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand( this.menuItem2, null );
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand( this.ajudaMenuItem, null );
            this.ajudaMenuItem.Index = 3;
            this.ajudaMenuItem.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem} );
            this.ajudaMenuItem.Text = "Aj&uda";
            // 
            // ajudaAjudaRadarMenuItem
            // 
            this.radarCommandList.SetCommand( this.ajudaAjudaRadarMenuItem, null );
            this.ajudaAjudaRadarMenuItem.Index = 0;
            this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            // 
            // ajudaConteudoIndiceMenuItem
            // 
            this.radarCommandList.SetCommand( this.ajudaConteudoIndiceMenuItem, null );
            this.ajudaConteudoIndiceMenuItem.Index = 1;
            this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            // 
            // separator5MenuItem
            // 
            this.radarCommandList.SetCommand( this.separator5MenuItem, null );
            this.separator5MenuItem.Index = 2;
            this.separator5MenuItem.Text = "-";
            // 
            // ajudaSobreMenuItem
            // 
            this.radarCommandList.SetCommand( this.ajudaSobreMenuItem, null );
            this.ajudaSobreMenuItem.Index = 3;
            this.ajudaSobreMenuItem.Text = "&Sobre";
            // 
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.formDataBinder.SetBindActions( this.treeTabControl, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.treeTabControl, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.treeTabControl, null );
            this.radarCommandList.SetCommand( this.treeTabControl, null );
            this.treeTabControl.Controls.Add( this.dataTabPage );
            this.treeTabControl.Controls.Add( this.funcionarioTabPage );
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point( 0, 0 );
            this.treeTabControl.Multiline = true;
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size( 180, 450 );
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add( this.dataTreeView );
            this.dataTabPage.Location = new System.Drawing.Point( 4, 4 );
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.dataTabPage.Size = new System.Drawing.Size( 172, 424 );
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions( this.dataTreeView, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.dataTreeView, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.dataTreeView, null );
            this.radarCommandList.SetCommand( this.dataTreeView, null );
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point( 3, 3 );
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Datas";
            this.dataTreeView.Size = new System.Drawing.Size( 166, 418 );
            this.dataTreeView.TabIndex = 0;
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler( this.dataTreeView_SelecionouAno );
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler( this.dataTreeView_SelecionouMesAno );
            this.dataTreeView.SelecionouData += new WK.Windows.Forms.DataTreeViewDataEventHandler( this.dataTreeView_SelecionouData );
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler( this.dataTreeView_SelecionouElementoRaiz );
            // 
            // funcionarioTabPage
            // 
            this.funcionarioTabPage.Controls.Add( this.funcionarioTreeView );
            this.funcionarioTabPage.Location = new System.Drawing.Point( 4, 4 );
            this.funcionarioTabPage.Name = "funcionarioTabPage";
            this.funcionarioTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.funcionarioTabPage.Size = new System.Drawing.Size( 172, 424 );
            this.funcionarioTabPage.TabIndex = 1;
            this.funcionarioTabPage.UseVisualStyleBackColor = true;
            // 
            // funcionarioTreeView
            // 
            this.formDataBinder.SetBindActions( this.funcionarioTreeView, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.funcionarioTreeView, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionarioTreeView, null );
            this.radarCommandList.SetCommand( this.funcionarioTreeView, null );
            this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcionarioTreeView.ExibirCodigo = false;
            this.funcionarioTreeView.ExibirNome = false;
            this.funcionarioTreeView.HideSelection = false;
            this.funcionarioTreeView.Location = new System.Drawing.Point( 3, 3 );
            this.funcionarioTreeView.Name = "funcionarioTreeView";
            this.funcionarioTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.PorCodigoDecrescente;
            this.funcionarioTreeView.RootName = "";
            this.funcionarioTreeView.Size = new System.Drawing.Size( 166, 418 );
            this.funcionarioTreeView.TabIndex = 0;
            this.funcionarioTreeView.SelecionouFuncionario += new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler( this.funcionarioTreeView_SelecionouFuncionario );
            this.funcionarioTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler( this.funcionarioTreeView_SelecionouElementoRaiz );
            // 
            // funcionarioLabel
            // 
            this.funcionarioLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.funcionarioLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.funcionarioLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionarioLabel, null );
            this.radarCommandList.SetCommand( this.funcionarioLabel, null );
            this.funcionarioLabel.Location = new System.Drawing.Point( 12, 41 );
            this.funcionarioLabel.Name = "funcionarioLabel";
            this.funcionarioLabel.Size = new System.Drawing.Size( 64, 13 );
            this.funcionarioLabel.TabIndex = 12;
            this.funcionarioLabel.Text = "Empregado:";
            // 
            // funcionariosTextBox
            // 
            this.formDataBinder.SetBindActions( this.funcionariosTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.funcionariosTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionariosTextBox, null );
            this.radarCommandList.SetCommand( this.funcionariosTextBox, null );
            this.funcionariosTextBox.DescricaoLabel = this.funcionarioDescricaoLabel;
            this.funcionariosTextBox.FilialTextBox = null;
            this.funcionariosTextBox.GeneroMasculino = true;
            this.funcionariosTextBox.Location = new System.Drawing.Point( 102, 34 );
            this.funcionariosTextBox.Name = "funcionariosTextBox";
            this.funcionariosTextBox.Size = new System.Drawing.Size( 80, 20 );
            this.funcionariosTextBox.TabIndex = 0;
            // 
            // funcionarioDescricaoLabel
            // 
            this.funcionarioDescricaoLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.funcionarioDescricaoLabel, null );
            this.radarCommandList.SetCommand( this.funcionarioDescricaoLabel, null );
            this.funcionarioDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.funcionarioDescricaoLabel.Location = new System.Drawing.Point( 188, 41 );
            this.funcionarioDescricaoLabel.Name = "funcionarioDescricaoLabel";
            this.funcionarioDescricaoLabel.Size = new System.Drawing.Size( 361, 13 );
            this.funcionarioDescricaoLabel.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions( this.label1, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.label1, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.label1, null );
            this.radarCommandList.SetCommand( this.label1, null );
            this.label1.Location = new System.Drawing.Point( 12, 68 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 31, 13 );
            this.label1.TabIndex = 14;
            this.label1.Text = "Tipo:";
            // 
            // tipoProgramacaoComboBox
            // 
            this.tipoProgramacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoProgramacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions( this.tipoProgramacaoComboBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.tipoProgramacaoComboBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.tipoProgramacaoComboBox, "Tipo" );
            this.radarCommandList.SetCommand( this.tipoProgramacaoComboBox, null );
            this.tipoProgramacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoProgramacaoComboBox.Filtro = new string[0];
            this.tipoProgramacaoComboBox.FormattingEnabled = true;
            this.tipoProgramacaoComboBox.Location = new System.Drawing.Point( 102, 60 );
            this.tipoProgramacaoComboBox.Name = "tipoProgramacaoComboBox";
            this.tipoProgramacaoComboBox.Size = new System.Drawing.Size( 121, 21 );
            this.tipoProgramacaoComboBox.TabIndex = 1;
            this.tipoProgramacaoComboBox.SelectedIndexChanged += new System.EventHandler( this.tipoContratoComboBox_SelectedIndexChanged );
            // 
            // novoTipoLabel
            // 
            this.novoTipoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions( this.novoTipoLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.novoTipoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.novoTipoLabel, null );
            this.radarCommandList.SetCommand( this.novoTipoLabel, null );
            this.novoTipoLabel.Location = new System.Drawing.Point( 12, 94 );
            this.novoTipoLabel.Name = "novoTipoLabel";
            this.novoTipoLabel.Size = new System.Drawing.Size( 71, 13 );
            this.novoTipoLabel.TabIndex = 15;
            this.novoTipoLabel.Text = "Nova Escala:";
            // 
            // horarioTextBox
            // 
            this.formDataBinder.SetBindActions( this.horarioTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.horarioTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.horarioTextBox, "IdHorario" );
            this.radarCommandList.SetCommand( this.horarioTextBox, null );
            this.horarioTextBox.DescricaoLabel = this.horarioDescricaoLabel;
            this.horarioTextBox.Enabled = false;
            this.horarioTextBox.GeneroMasculino = true;
            this.horarioTextBox.Location = new System.Drawing.Point( 102, 87 );
            this.horarioTextBox.Name = "horarioTextBox";
            this.horarioTextBox.Size = new System.Drawing.Size( 80, 20 );
            this.horarioTextBox.TabIndex = 3;
            this.horarioTextBox.TrazerHorariosSistema = true;
            this.horarioTextBox.Visible = false;
            // 
            // horarioDescricaoLabel
            // 
            this.horarioDescricaoLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.horarioDescricaoLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.horarioDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.horarioDescricaoLabel, null );
            this.radarCommandList.SetCommand( this.horarioDescricaoLabel, null );
            this.horarioDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.horarioDescricaoLabel.Location = new System.Drawing.Point( 188, 94 );
            this.horarioDescricaoLabel.Name = "horarioDescricaoLabel";
            this.horarioDescricaoLabel.Size = new System.Drawing.Size( 361, 13 );
            this.horarioDescricaoLabel.TabIndex = 16;
            // 
            // escalaTextBox
            // 
            this.formDataBinder.SetBindActions( this.escalaTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.escalaTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.escalaTextBox, "IdEscala" );
            this.radarCommandList.SetCommand( this.escalaTextBox, null );
            this.escalaTextBox.DescricaoLabel = this.escalaDescricaoLabel;
            this.escalaTextBox.GeneroMasculino = true;
            this.escalaTextBox.Location = new System.Drawing.Point( 102, 87 );
            this.escalaTextBox.Name = "escalaTextBox";
            this.escalaTextBox.Size = new System.Drawing.Size( 80, 20 );
            this.escalaTextBox.TabIndex = 2;
            this.escalaTextBox.TipoTurmaComboBox = this.tipoTurmaComboBox;
            // 
            // escalaDescricaoLabel
            // 
            this.escalaDescricaoLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.escalaDescricaoLabel, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.escalaDescricaoLabel, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.escalaDescricaoLabel, null );
            this.radarCommandList.SetCommand( this.escalaDescricaoLabel, null );
            this.escalaDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.escalaDescricaoLabel.Location = new System.Drawing.Point( 188, 94 );
            this.escalaDescricaoLabel.Name = "escalaDescricaoLabel";
            this.escalaDescricaoLabel.Size = new System.Drawing.Size( 361, 13 );
            this.escalaDescricaoLabel.TabIndex = 17;
            // 
            // tipoTurmaComboBox
            // 
            this.tipoTurmaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTurmaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions( this.tipoTurmaComboBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.tipoTurmaComboBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.tipoTurmaComboBox, "TipoTurmaEscala" );
            this.radarCommandList.SetCommand( this.tipoTurmaComboBox, null );
            this.tipoTurmaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTurmaComboBox.Filtro = new string[0];
            this.tipoTurmaComboBox.FormattingEnabled = true;
            this.tipoTurmaComboBox.Location = new System.Drawing.Point( 102, 113 );
            this.tipoTurmaComboBox.Name = "tipoTurmaComboBox";
            this.tipoTurmaComboBox.Size = new System.Drawing.Size( 121, 21 );
            this.tipoTurmaComboBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions( this.label2, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.label2, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.label2, null );
            this.radarCommandList.SetCommand( this.label2, null );
            this.label2.Location = new System.Drawing.Point( 12, 147 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 33, 13 );
            this.label2.TabIndex = 19;
            this.label2.Text = "Data:";
            // 
            // dataIniTextBox
            // 
            this.formDataBinder.SetBindActions( this.dataIniTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.dataIniTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.dataIniTextBox, "DataInicial" );
            this.radarCommandList.SetCommand( this.dataIniTextBox, null );
            this.dataIniTextBox.Location = new System.Drawing.Point( 102, 140 );
            this.dataIniTextBox.Name = "dataIniTextBox";
            this.dataIniTextBox.Size = new System.Drawing.Size( 88, 20 );
            this.dataIniTextBox.TabIndex = 5;
            this.dataIniTextBox.Text = "00/00/0000";
            // 
            // dataFimTextBox
            // 
            this.formDataBinder.SetBindActions( this.dataFimTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.dataFimTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.dataFimTextBox, "DataFinal" );
            this.radarCommandList.SetCommand( this.dataFimTextBox, null );
            this.dataFimTextBox.Location = new System.Drawing.Point( 224, 140 );
            this.dataFimTextBox.Name = "dataFimTextBox";
            this.dataFimTextBox.Size = new System.Drawing.Size( 88, 20 );
            this.dataFimTextBox.TabIndex = 6;
            this.dataFimTextBox.Text = "00/00/0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions( this.label3, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.label3, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.label3, null );
            this.radarCommandList.SetCommand( this.label3, null );
            this.label3.Location = new System.Drawing.Point( 196, 147 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 22, 13 );
            this.label3.TabIndex = 20;
            this.label3.Text = "até";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions( this.label4, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.label4, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.label4, null );
            this.radarCommandList.SetCommand( this.label4, null );
            this.label4.Location = new System.Drawing.Point( 12, 173 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 51, 13 );
            this.label4.TabIndex = 21;
            this.label4.Text = "Histórico:";
            // 
            // historicoTextBox
            // 
            this.formDataBinder.SetBindActions( this.historicoTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.historicoTextBox, "IdHistorico" );
            this.radarCommandList.SetCommand( this.historicoTextBox, null );
            this.historicoTextBox.GeneroMasculino = true;
            this.historicoTextBox.Location = new System.Drawing.Point( 102, 166 );
            this.historicoTextBox.MaxLength = 5;
            this.historicoTextBox.Name = "historicoTextBox";
            this.historicoTextBox.Size = new System.Drawing.Size( 80, 20 );
            this.historicoTextBox.TabIndex = 7;
            this.historicoTextBox.RegistroChanged += new System.EventHandler( this.historicoTextBox_RegistroChanged );
            // 
            // complementoTextBox
            // 
            this.complementoTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.formDataBinder.SetBindActions( this.complementoTextBox, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.complementoTextBox, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.complementoTextBox, null );
            this.radarCommandList.SetCommand( this.complementoTextBox, null );
            this.complementoTextBox.Location = new System.Drawing.Point( 188, 166 );
            this.complementoTextBox.MascaraComplemento = "*";
            this.complementoTextBox.Name = "complementoTextBox";
            this.complementoTextBox.Posicao = 0;
            this.complementoTextBox.Size = new System.Drawing.Size( 360, 20 );
            this.complementoTextBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions( this.label5, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this.label5, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this.label5, null );
            this.radarCommandList.SetCommand( this.label5, null );
            this.label5.Location = new System.Drawing.Point( 12, 121 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 40, 13 );
            this.label5.TabIndex = 18;
            this.label5.Text = "Turma:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size( 480, 190 );
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add( this.horarioTextBox );
            this.dataPanel.Controls.Add( this.tipoTurmaComboBox );
            this.dataPanel.Controls.Add( this.label5 );
            this.dataPanel.Controls.Add( this.complementoTextBox );
            this.dataPanel.Controls.Add( this.label4 );
            this.dataPanel.Controls.Add( this.label3 );
            this.dataPanel.Controls.Add( this.dataFimTextBox );
            this.dataPanel.Controls.Add( this.dataIniTextBox );
            this.dataPanel.Controls.Add( this.label2 );
            this.dataPanel.Controls.Add( this.escalaDescricaoLabel );
            this.dataPanel.Controls.Add( this.horarioDescricaoLabel );
            this.dataPanel.Controls.Add( this.novoTipoLabel );
            this.dataPanel.Controls.Add( this.tipoProgramacaoComboBox );
            this.dataPanel.Controls.Add( this.label1 );
            this.dataPanel.Controls.Add( this.funcionarioDescricaoLabel );
            this.dataPanel.Controls.Add( this.funcionariosTextBox );
            this.dataPanel.Controls.Add( this.funcionarioLabel );
            this.dataPanel.Controls.Add( this.acaoLabel );
            this.dataPanel.Controls.Add( this.cancelarButton );
            this.dataPanel.Controls.Add( this.okButton );
            this.dataPanel.Controls.Add( this.escalaTextBox );
            this.dataPanel.Controls.Add( this.historicoTextBox );
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point( 187, 158 );
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size( 551, 323 );
            this.dataPanel.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem} );
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.tipoProgramacaoCompareValidator,
            this.escalaRequiredFieldValidator,
            this.horarioRequiredFieldValidator,
            this.tipoTurmaCompareValidator,
            this.funcionarioSelecionadosFiliaisInativascustomValidator} );
            // 
            // empregadoRequiredFieldValidator
            // 
            this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionariosTextBox;
            this.empregadoRequiredFieldValidator.CustomMessage = false;
            this.empregadoRequiredFieldValidator.Enabled = true;
            this.empregadoRequiredFieldValidator.ErrorMessage = "Campo \"Empregado\" deve ser informado.";
            // 
            // tipoProgramacaoCompareValidator
            // 
            this.tipoProgramacaoCompareValidator.ControlToValidate = this.tipoProgramacaoComboBox;
            this.tipoProgramacaoCompareValidator.CustomMessage = false;
            this.tipoProgramacaoCompareValidator.Enabled = true;
            this.tipoProgramacaoCompareValidator.ErrorMessage = "Campo \"Tipo\" deve ser informado.";
            this.tipoProgramacaoCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // escalaRequiredFieldValidator
            // 
            this.escalaRequiredFieldValidator.ControlToValidate = this.escalaTextBox;
            this.escalaRequiredFieldValidator.CustomMessage = false;
            this.escalaRequiredFieldValidator.Enabled = true;
            this.escalaRequiredFieldValidator.ErrorMessage = "Campo \"Nova Escala\" deve ser informado.";
            // 
            // horarioRequiredFieldValidator
            // 
            this.horarioRequiredFieldValidator.ControlToValidate = this.horarioTextBox;
            this.horarioRequiredFieldValidator.CustomMessage = false;
            this.horarioRequiredFieldValidator.Enabled = false;
            this.horarioRequiredFieldValidator.ErrorMessage = "Campo \"Novo Horário\" deve ser informado.";
            // 
            // tipoTurmaCompareValidator
            // 
            this.tipoTurmaCompareValidator.ControlToValidate = this.tipoTurmaComboBox;
            this.tipoTurmaCompareValidator.CustomMessage = false;
            this.tipoTurmaCompareValidator.Enabled = true;
            this.tipoTurmaCompareValidator.ErrorMessage = "Campo \"Turma\" deve ser informado.";
            this.tipoTurmaCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // funcionarioSelecionadosFiliaisInativascustomValidator
            // 
            this.funcionarioSelecionadosFiliaisInativascustomValidator.ControlToValidate = this.funcionariosTextBox;
            this.funcionarioSelecionadosFiliaisInativascustomValidator.CustomMessage = true;
            this.funcionarioSelecionadosFiliaisInativascustomValidator.Enabled = true;
            this.funcionarioSelecionadosFiliaisInativascustomValidator.ErrorMessage = "fake";
            // 
            // treePanel
            // 
            this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treePanel.Controls.Add( this.treeTabControl );
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point( 0, 27 );
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size( 184, 454 );
            this.treePanel.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions( this, WK.Windows.Forms.DataBindActions.RetrieveOnLeave );
            this.formDataBinder.SetBindFormat( this, WK.Windows.Forms.DataBindFormat.None );
            this.formDataBinder.SetBindProperty( this, null );
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size( 738, 503 );
            this.radarCommandList.SetCommand( this, null );
            this.Controls.Add( this.dataPanel );
            this.Controls.Add( this.horzSplitter );
            this.Controls.Add( this.wkGrid );
            this.Controls.Add( this.vertSplitter );
            this.Controls.Add( this.treePanel );
            this.Controls.Add( this.radarToolBar );
            this.Controls.Add( this.radarStatusBar );
            this.DataControlsParent = this.dataPanel;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += new System.EventHandler( this.MainForm_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.wkGrid ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.radarCommandList ) ).EndInit();
            this.treeTabControl.ResumeLayout( false );
            this.dataTabPage.ResumeLayout( false );
            this.funcionarioTabPage.ResumeLayout( false );
            this.dataPanel.ResumeLayout( false );
            this.dataPanel.PerformLayout();
            this.treePanel.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private WK.Windows.Forms.WKSplitter vertSplitter;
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
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarRecortarMenuItem;
        private System.Windows.Forms.MenuItem editarCopiarMenuItem;
        private System.Windows.Forms.MenuItem editarColarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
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
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.Panel treePanel;
        private WK.Windows.Forms.WKTabControl treeTabControl;
        private System.Windows.Forms.TabPage dataTabPage;
        private System.Windows.Forms.TabPage funcionarioTabPage;
        private ELDETEC.Radar.Windows.RadarDataTreeView dataTreeView;
        private ELDETEC.Radar.Windows.FuncionarioTreeView funcionarioTreeView;
        private ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox funcionariosTextBox;
        private System.Windows.Forms.Label funcionarioLabel;
        private System.Windows.Forms.Label funcionarioDescricaoLabel;
        private WK.Windows.Forms.WKGridColumn codFuncionarioGridColumn;
        private WK.Windows.Forms.WKGridColumn nomeFuncionarioGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.WKGridColumn dataIniGridColumn;
        private WK.Windows.Forms.WKGridColumn dataFimGridColumn;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.TipoProgramacaoComboBox tipoProgramacaoComboBox;
        private System.Windows.Forms.Label novoTipoLabel;
        private ELDETEC.Radar.Windows.HorarioTextBox horarioTextBox;
        private System.Windows.Forms.Label horarioDescricaoLabel;
        private System.Windows.Forms.Label escalaDescricaoLabel;
        private ELDETEC.Radar.Windows.EscalaTextBox escalaTextBox;
        private WK.Windows.Forms.DataTextBox dataIniTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private WK.Windows.Forms.DataTextBox dataFimTextBox;
        private System.Windows.Forms.Label label4;
        private ELDETEC.Radar.Windows.HistoricoTextBox historicoTextBox;
        private WK.Windows.Forms.ComplementoTextBox complementoTextBox;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoProgramacaoCompareValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator escalaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator horarioRequiredFieldValidator;
        private ELDETEC.Radar.Windows.TipoTurmaComboBox tipoTurmaComboBox;
        private System.Windows.Forms.Label label5;
        private WK.Windows.Forms.Validators.CompareValidator tipoTurmaCompareValidator;
        private WK.Windows.Forms.Validators.CustomValidator funcionarioSelecionadosFiliaisInativascustomValidator;
        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;

    }
}
