namespace DFResp
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoInscricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inscricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.responsavelEnvioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.responsavelInfoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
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
            this.menuItem3 = new System.Windows.Forms.MenuItem();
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
            this.contatoGroupBox = new System.Windows.Forms.GroupBox();
            this.inscricaoContatoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataNascimentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contatoLabel = new System.Windows.Forms.Label();
            this.contatoTextBox = new WK.Windows.Forms.WKTextBox();
            this.emailTextBox = new WK.Windows.Forms.WKTextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.descMunicipioLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.cidadeTextBox = new ELDETEC.Radar.Windows.MunicipioTextBox();
            this.ramalTextBox = new WK.Windows.Forms.WKTextBox();
            this.ramalLabel = new System.Windows.Forms.Label();
            this.foneFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
            this.nomeLabel = new System.Windows.Forms.Label();
            this.tipoInscricaoComboBox = new ELDETEC.Radar.Windows.TipoInscricaoComboBox();
            this.inscricaoMascaraTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.faxFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.faxDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.foneDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.telefoneLabel = new System.Windows.Forms.Label();
            this.faxLabel = new System.Windows.Forms.Label();
            this.cepTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.cepLabel = new System.Windows.Forms.Label();
            this.cidadeLabel = new System.Windows.Forms.Label();
            this.bairroLabel = new System.Windows.Forms.Label();
            this.bairroTextBox = new WK.Windows.Forms.WKTextBox();
            this.complementoTextBox = new WK.Windows.Forms.WKTextBox();
            this.enderecoLabel = new System.Windows.Forms.Label();
            this.enderecoTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.tipoInscricaoLabel = new System.Windows.Forms.Label();
            this.complementoLabel = new System.Windows.Forms.Label();
            this.inscricaoLabel = new System.Windows.Forms.Label();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.responsavelGroupBox = new System.Windows.Forms.GroupBox();
            this.respPInfoNISCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoNISCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioNISCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioNISCheckBox = new System.Windows.Forms.CheckBox();
            this.labelCadastroNIS = new System.Windows.Forms.Label();
            this.respPInfoESocialCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoESocialCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioESocialCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioESocialCheckBox = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.respPInfoCRCheckBox = new System.Windows.Forms.CheckBox();
            this.respPInfoRAISCheckBox = new System.Windows.Forms.CheckBox();
            this.respPInfoGRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respPInfoGFIPCheckBox = new System.Windows.Forms.CheckBox();
            this.respPInfoDIRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respPInfoCAGEDCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioCRCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioRAISCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioGRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioGFIPCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioCAGEDCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoCRCheckBox = new System.Windows.Forms.CheckBox();
            this.respPEnvioDIRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoRAISCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoGRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoGFIPCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoCAGEDCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioCRCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioRAISCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioGRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respInfoDIRFCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioGFIPCheckBox = new System.Windows.Forms.CheckBox();
            this.respEnvioCAGEDCheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.respEnvioDIRFCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.coordenadorEstagioCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoLogradouroComboBox = new ELDETEC.Radar.Windows.TipoLogradouroComboBox();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.exibirConfigurarListaCommand = new WK.Windows.Forms.Command(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredFieldValidator1 = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.requiredFieldValidator2 = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.contatoGroupBox.SuspendLayout();
            this.responsavelGroupBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.tipoInscricaoGridColumn,
            this.inscricaoGridColumn,
            this.responsavelEnvioGridColumn,
            this.responsavelInfoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(894, 223);
            this.wkGrid.TabIndex = 1;
            this.wkGrid.TabStop = false;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 400;
            this.nomeGridColumn.MappingName = "Nome";
            this.nomeGridColumn.Text = "Nome";
            // 
            // tipoInscricaoGridColumn
            // 
            this.tipoInscricaoGridColumn.DefaultWidth = 60;
            this.tipoInscricaoGridColumn.MappingName = "TipoInscricao";
            this.tipoInscricaoGridColumn.Text = "Tipo Inscrição";
            // 
            // inscricaoGridColumn
            // 
            this.inscricaoGridColumn.DefaultWidth = 80;
            this.inscricaoGridColumn.MappingName = "NumeroInscricao";
            this.inscricaoGridColumn.Text = "Inscrição";
            // 
            // responsavelEnvioGridColumn
            // 
            this.responsavelEnvioGridColumn.DefaultWidth = 140;
            this.responsavelEnvioGridColumn.MappingName = "ResponsavelPorEnvio";
            this.responsavelEnvioGridColumn.Text = "Responsável por Envio";
            // 
            // responsavelInfoGridColumn
            // 
            this.responsavelInfoGridColumn.DefaultWidth = 180;
            this.responsavelInfoGridColumn.MappingName = "ResponsavelPorInformacao";
            this.responsavelInfoGridColumn.Text = "Responsável por Informação";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 250);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(894, 3);
            this.horzSplitter.TabIndex = 2;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(894, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 820);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(894, 22);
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
            this.menuItem3,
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
            // menuItem3
            // 
            this.radarCommandList.SetCommand(this.menuItem3, null);
            this.menuItem3.Index = 2;
            this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.menuItem3.Text = "Co&lar";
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
            // contatoGroupBox
            // 
            this.contatoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.contatoGroupBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.contatoGroupBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.contatoGroupBox, null);
            this.radarCommandList.SetCommand(this.contatoGroupBox, null);
            this.contatoGroupBox.Controls.Add(this.inscricaoContatoTextBox);
            this.contatoGroupBox.Controls.Add(this.label2);
            this.contatoGroupBox.Controls.Add(this.dataNascimentoTextBox);
            this.contatoGroupBox.Controls.Add(this.label1);
            this.contatoGroupBox.Controls.Add(this.contatoLabel);
            this.contatoGroupBox.Controls.Add(this.contatoTextBox);
            this.contatoGroupBox.Controls.Add(this.emailTextBox);
            this.contatoGroupBox.Controls.Add(this.emailLabel);
            this.contatoGroupBox.Location = new System.Drawing.Point(10, 218);
            this.contatoGroupBox.Name = "contatoGroupBox";
            this.contatoGroupBox.Size = new System.Drawing.Size(880, 73);
            this.contatoGroupBox.TabIndex = 32;
            this.contatoGroupBox.TabStop = false;
            this.contatoGroupBox.Text = "Contato";
            // 
            // inscricaoContatoTextBox
            // 
            this.inscricaoContatoTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.inscricaoContatoTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.inscricaoContatoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.inscricaoContatoTextBox, "InscricaoContato");
            this.radarCommandList.SetCommand(this.inscricaoContatoTextBox, null);
            this.inscricaoContatoTextBox.Location = new System.Drawing.Point(777, 17);
            this.inscricaoContatoTextBox.Mascara = "###.###.###/##";
            this.inscricaoContatoTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.Livre;
            this.inscricaoContatoTextBox.MensagemErro = "CPF inválido";
            this.inscricaoContatoTextBox.MostrarMascaraSempre = true;
            this.inscricaoContatoTextBox.Name = "inscricaoContatoTextBox";
            this.inscricaoContatoTextBox.Size = new System.Drawing.Size(96, 20);
            this.inscricaoContatoTextBox.TabIndex = 3;
            this.inscricaoContatoTextBox.Text = "000.000.000/00";
            this.inscricaoContatoTextBox.TextoNaoFormatado = "00000000000";
            this.inscricaoContatoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Numerico;
            this.inscricaoContatoTextBox.ValidaZero = false;
            // 
            // label2
            // 
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(646, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "CPF:";
            // 
            // dataNascimentoTextBox
            // 
            this.dataNascimentoTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.dataNascimentoTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.dataNascimentoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.dataNascimentoTextBox, "NascimentoContato");
            this.radarCommandList.SetCommand(this.dataNascimentoTextBox, null);
            this.dataNascimentoTextBox.Location = new System.Drawing.Point(777, 43);
            this.dataNascimentoTextBox.Name = "dataNascimentoTextBox";
            this.dataNascimentoTextBox.Size = new System.Drawing.Size(96, 20);
            this.dataNascimentoTextBox.TabIndex = 7;
            this.dataNascimentoTextBox.Text = "00/00/0000";
            // 
            // label1
            // 
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(646, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Data de Nascimento:";
            // 
            // contatoLabel
            // 
            this.contatoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.contatoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.contatoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.contatoLabel, null);
            this.radarCommandList.SetCommand(this.contatoLabel, null);
            this.contatoLabel.Location = new System.Drawing.Point(3, 24);
            this.contatoLabel.Name = "contatoLabel";
            this.contatoLabel.Size = new System.Drawing.Size(38, 13);
            this.contatoLabel.TabIndex = 0;
            this.contatoLabel.Text = "Nome:";
            // 
            // contatoTextBox
            // 
            this.contatoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.contatoTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.contatoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.contatoTextBox, "NomeContato");
            this.radarCommandList.SetCommand(this.contatoTextBox, null);
            this.contatoTextBox.Location = new System.Drawing.Point(90, 17);
            this.contatoTextBox.MaxLength = 40;
            this.contatoTextBox.Name = "contatoTextBox";
            this.contatoTextBox.Size = new System.Drawing.Size(517, 20);
            this.contatoTextBox.TabIndex = 1;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.emailTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.emailTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.emailTextBox, "EmailContato");
            this.radarCommandList.SetCommand(this.emailTextBox, null);
            this.emailTextBox.Location = new System.Drawing.Point(90, 43);
            this.emailTextBox.MaxLength = 60;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(517, 20);
            this.emailTextBox.TabIndex = 5;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.emailLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.emailLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.emailLabel, null);
            this.radarCommandList.SetCommand(this.emailLabel, null);
            this.emailLabel.Location = new System.Drawing.Point(3, 50);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(38, 13);
            this.emailLabel.TabIndex = 4;
            this.emailLabel.Text = "E-mail:";
            // 
            // descMunicipioLabel
            // 
            this.descMunicipioLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.descMunicipioLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.descMunicipioLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.descMunicipioLabel, null);
            this.radarCommandList.SetCommand(this.descMunicipioLabel, null);
            this.descMunicipioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descMunicipioLabel.Location = new System.Drawing.Point(652, 149);
            this.descMunicipioLabel.Name = "descMunicipioLabel";
            this.descMunicipioLabel.Size = new System.Drawing.Size(218, 13);
            this.descMunicipioLabel.TabIndex = 22;
            // 
            // cidadeTextBox
            // 
            this.cidadeTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.cidadeTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.cidadeTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.cidadeTextBox, "Endereco.IdCidade");
            this.radarCommandList.SetCommand(this.cidadeTextBox, null);
            this.cidadeTextBox.DescricaoLabel = this.descMunicipioLabel;
            this.cidadeTextBox.EstadosComboBox = null;
            this.cidadeTextBox.GeneroMasculino = true;
            this.cidadeTextBox.Location = new System.Drawing.Point(582, 142);
            this.cidadeTextBox.Name = "cidadeTextBox";
            this.cidadeTextBox.Size = new System.Drawing.Size(64, 20);
            this.cidadeTextBox.TabIndex = 21;
            // 
            // ramalTextBox
            // 
            this.formDataBinder.SetBindActions(this.ramalTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.ramalTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.ramalTextBox, "Telefone.Ramal");
            this.radarCommandList.SetCommand(this.ramalTextBox, null);
            this.ramalTextBox.Location = new System.Drawing.Point(334, 168);
            this.ramalTextBox.MaxLength = 6;
            this.ramalTextBox.Name = "ramalTextBox";
            this.ramalTextBox.Numerico = true;
            this.ramalTextBox.Size = new System.Drawing.Size(68, 20);
            this.ramalTextBox.TabIndex = 27;
            // 
            // ramalLabel
            // 
            this.ramalLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.ramalLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.ramalLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.ramalLabel, null);
            this.radarCommandList.SetCommand(this.ramalLabel, null);
            this.ramalLabel.Location = new System.Drawing.Point(288, 175);
            this.ramalLabel.Name = "ramalLabel";
            this.ramalLabel.Size = new System.Drawing.Size(40, 13);
            this.ramalLabel.TabIndex = 26;
            this.ramalLabel.Text = "Ramal:";
            // 
            // foneFoneTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneFoneTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.foneFoneTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.foneFoneTextBox, "Telefone.Numero");
            this.radarCommandList.SetCommand(this.foneFoneTextBox, null);
            this.foneFoneTextBox.Location = new System.Drawing.Point(154, 168);
            this.foneFoneTextBox.MaxLength = 8;
            this.foneFoneTextBox.Name = "foneFoneTextBox";
            this.foneFoneTextBox.Size = new System.Drawing.Size(114, 20);
            this.foneFoneTextBox.TabIndex = 25;
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(99, 62);
            this.nomeTextBox.MaxLength = 60;
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(771, 20);
            this.nomeTextBox.TabIndex = 4;
            // 
            // nomeLabel
            // 
            this.nomeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.nomeLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.nomeLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.nomeLabel, null);
            this.radarCommandList.SetCommand(this.nomeLabel, null);
            this.nomeLabel.Location = new System.Drawing.Point(7, 69);
            this.nomeLabel.Name = "nomeLabel";
            this.nomeLabel.Size = new System.Drawing.Size(38, 13);
            this.nomeLabel.TabIndex = 3;
            this.nomeLabel.Text = "Nome:";
            // 
            // tipoInscricaoComboBox
            // 
            this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoComboBox, "TipoInscricao");
            this.radarCommandList.SetCommand(this.tipoInscricaoComboBox, null);
            this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoInscricaoComboBox.Filtro = new string[] {
        "NIT/PIS/PASEP"};
            this.tipoInscricaoComboBox.Location = new System.Drawing.Point(99, 88);
            this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
            this.tipoInscricaoComboBox.Size = new System.Drawing.Size(118, 21);
            this.tipoInscricaoComboBox.TabIndex = 6;
            this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
            // 
            // inscricaoMascaraTextBox
            // 
            this.inscricaoMascaraTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.inscricaoMascaraTextBox, "NumeroInscricao");
            this.radarCommandList.SetCommand(this.inscricaoMascaraTextBox, null);
            this.inscricaoMascaraTextBox.Location = new System.Drawing.Point(437, 89);
            this.inscricaoMascaraTextBox.Mascara = "";
            this.inscricaoMascaraTextBox.MensagemErro = null;
            this.inscricaoMascaraTextBox.MostrarMascaraSempre = true;
            this.inscricaoMascaraTextBox.Name = "inscricaoMascaraTextBox";
            this.inscricaoMascaraTextBox.Size = new System.Drawing.Size(131, 20);
            this.inscricaoMascaraTextBox.TabIndex = 8;
            this.inscricaoMascaraTextBox.TextoNaoFormatado = "";
            this.inscricaoMascaraTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Numerico;
            this.inscricaoMascaraTextBox.ValidaZero = false;
            this.inscricaoMascaraTextBox.Leave += new System.EventHandler(this.inscricaoMascaraTextBox_Leave);
            // 
            // faxFoneTextBox
            // 
            this.faxFoneTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.faxFoneTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.faxFoneTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.faxFoneTextBox, "Fax.Numero");
            this.radarCommandList.SetCommand(this.faxFoneTextBox, null);
            this.faxFoneTextBox.Location = new System.Drawing.Point(751, 168);
            this.faxFoneTextBox.MaxLength = 8;
            this.faxFoneTextBox.Name = "faxFoneTextBox";
            this.faxFoneTextBox.Size = new System.Drawing.Size(120, 20);
            this.faxFoneTextBox.TabIndex = 30;
            // 
            // faxDDDTextBox
            // 
            this.faxDDDTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.faxDDDTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.faxDDDTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.faxDDDTextBox, "Fax.DDD");
            this.radarCommandList.SetCommand(this.faxDDDTextBox, null);
            this.faxDDDTextBox.Location = new System.Drawing.Point(697, 168);
            this.faxDDDTextBox.MaxLength = 4;
            this.faxDDDTextBox.Name = "faxDDDTextBox";
            this.faxDDDTextBox.Numerico = true;
            this.faxDDDTextBox.Size = new System.Drawing.Size(48, 20);
            this.faxDDDTextBox.TabIndex = 29;
            // 
            // foneDDDTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneDDDTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.foneDDDTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.foneDDDTextBox, "Telefone.DDD");
            this.radarCommandList.SetCommand(this.foneDDDTextBox, null);
            this.foneDDDTextBox.Location = new System.Drawing.Point(100, 168);
            this.foneDDDTextBox.MaxLength = 4;
            this.foneDDDTextBox.Name = "foneDDDTextBox";
            this.foneDDDTextBox.Numerico = true;
            this.foneDDDTextBox.Size = new System.Drawing.Size(48, 20);
            this.foneDDDTextBox.TabIndex = 24;
            // 
            // telefoneLabel
            // 
            this.telefoneLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.telefoneLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.telefoneLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.telefoneLabel, null);
            this.radarCommandList.SetCommand(this.telefoneLabel, null);
            this.telefoneLabel.Location = new System.Drawing.Point(8, 175);
            this.telefoneLabel.Name = "telefoneLabel";
            this.telefoneLabel.Size = new System.Drawing.Size(52, 13);
            this.telefoneLabel.TabIndex = 23;
            this.telefoneLabel.Text = "Telefone:";
            // 
            // faxLabel
            // 
            this.faxLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.faxLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.faxLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.faxLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.faxLabel, null);
            this.radarCommandList.SetCommand(this.faxLabel, null);
            this.faxLabel.Location = new System.Drawing.Point(659, 175);
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Size = new System.Drawing.Size(27, 13);
            this.faxLabel.TabIndex = 28;
            this.faxLabel.Text = "Fax:";
            // 
            // cepTextBox
            // 
            this.formDataBinder.SetBindActions(this.cepTextBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.cepTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.cepTextBox, "");
            this.radarCommandList.SetCommand(this.cepTextBox, null);
            this.cepTextBox.Location = new System.Drawing.Point(334, 142);
            this.cepTextBox.Mascara = "#####-###";
            this.cepTextBox.MensagemErro = "Campo inválido.";
            this.cepTextBox.MostrarMascaraSempre = true;
            this.cepTextBox.Name = "cepTextBox";
            this.cepTextBox.Size = new System.Drawing.Size(68, 20);
            this.cepTextBox.TabIndex = 19;
            this.cepTextBox.Text = "00000-000";
            this.cepTextBox.TextoNaoFormatado = "00000000";
            this.cepTextBox.ValidaZero = false;
            // 
            // cepLabel
            // 
            this.cepLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cepLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.cepLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.cepLabel, null);
            this.radarCommandList.SetCommand(this.cepLabel, null);
            this.cepLabel.Location = new System.Drawing.Point(288, 149);
            this.cepLabel.Name = "cepLabel";
            this.cepLabel.Size = new System.Drawing.Size(29, 13);
            this.cepLabel.TabIndex = 18;
            this.cepLabel.Text = "Cep:";
            // 
            // cidadeLabel
            // 
            this.cidadeLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cidadeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cidadeLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.cidadeLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.cidadeLabel, null);
            this.radarCommandList.SetCommand(this.cidadeLabel, null);
            this.cidadeLabel.Location = new System.Drawing.Point(514, 149);
            this.cidadeLabel.Name = "cidadeLabel";
            this.cidadeLabel.Size = new System.Drawing.Size(57, 13);
            this.cidadeLabel.TabIndex = 20;
            this.cidadeLabel.Text = "Município:";
            // 
            // bairroLabel
            // 
            this.bairroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.bairroLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.bairroLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.bairroLabel, null);
            this.radarCommandList.SetCommand(this.bairroLabel, null);
            this.bairroLabel.Location = new System.Drawing.Point(8, 149);
            this.bairroLabel.Name = "bairroLabel";
            this.bairroLabel.Size = new System.Drawing.Size(37, 13);
            this.bairroLabel.TabIndex = 16;
            this.bairroLabel.Text = "Bairro:";
            // 
            // bairroTextBox
            // 
            this.formDataBinder.SetBindActions(this.bairroTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.bairroTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.bairroTextBox, "Endereco.Bairro");
            this.radarCommandList.SetCommand(this.bairroTextBox, null);
            this.bairroTextBox.Location = new System.Drawing.Point(100, 142);
            this.bairroTextBox.MaxLength = 20;
            this.bairroTextBox.Name = "bairroTextBox";
            this.bairroTextBox.Size = new System.Drawing.Size(168, 20);
            this.bairroTextBox.TabIndex = 17;
            // 
            // complementoTextBox
            // 
            this.complementoTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.complementoTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.complementoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.complementoTextBox, "Endereco.Complemento");
            this.radarCommandList.SetCommand(this.complementoTextBox, null);
            this.complementoTextBox.Location = new System.Drawing.Point(751, 116);
            this.complementoTextBox.MaxLength = 20;
            this.complementoTextBox.Name = "complementoTextBox";
            this.complementoTextBox.Size = new System.Drawing.Size(119, 20);
            this.complementoTextBox.TabIndex = 15;
            // 
            // enderecoLabel
            // 
            this.enderecoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.enderecoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.enderecoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.enderecoLabel, null);
            this.radarCommandList.SetCommand(this.enderecoLabel, null);
            this.enderecoLabel.Location = new System.Drawing.Point(7, 123);
            this.enderecoLabel.Name = "enderecoLabel";
            this.enderecoLabel.Size = new System.Drawing.Size(56, 13);
            this.enderecoLabel.TabIndex = 9;
            this.enderecoLabel.Text = "Endereço:";
            // 
            // enderecoTextBox
            // 
            this.enderecoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.enderecoTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.enderecoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.enderecoTextBox, "Endereco.Logradouro");
            this.radarCommandList.SetCommand(this.enderecoTextBox, null);
            this.enderecoTextBox.Location = new System.Drawing.Point(223, 116);
            this.enderecoTextBox.MaxLength = 50;
            this.enderecoTextBox.Name = "enderecoTextBox";
            this.enderecoTextBox.Size = new System.Drawing.Size(284, 20);
            this.enderecoTextBox.TabIndex = 11;
            // 
            // numeroTextBox
            // 
            this.numeroTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.numeroTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.numeroTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.numeroTextBox, "Endereco.Numero");
            this.radarCommandList.SetCommand(this.numeroTextBox, null);
            this.numeroTextBox.Location = new System.Drawing.Point(581, 116);
            this.numeroTextBox.MaxLength = 6;
            this.numeroTextBox.Name = "numeroTextBox";
            this.numeroTextBox.Numerico = true;
            this.numeroTextBox.Size = new System.Drawing.Size(65, 20);
            this.numeroTextBox.TabIndex = 13;
            // 
            // numeroLabel
            // 
            this.numeroLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.numeroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.numeroLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.numeroLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.numeroLabel, null);
            this.radarCommandList.SetCommand(this.numeroLabel, null);
            this.numeroLabel.Location = new System.Drawing.Point(513, 123);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(47, 13);
            this.numeroLabel.TabIndex = 12;
            this.numeroLabel.Text = "Número:";
            // 
            // tipoInscricaoLabel
            // 
            this.tipoInscricaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoLabel, null);
            this.radarCommandList.SetCommand(this.tipoInscricaoLabel, null);
            this.tipoInscricaoLabel.Location = new System.Drawing.Point(7, 96);
            this.tipoInscricaoLabel.Name = "tipoInscricaoLabel";
            this.tipoInscricaoLabel.Size = new System.Drawing.Size(77, 13);
            this.tipoInscricaoLabel.TabIndex = 5;
            this.tipoInscricaoLabel.Text = "Tipo Inscrição:";
            // 
            // complementoLabel
            // 
            this.complementoLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.complementoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.complementoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.complementoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.complementoLabel, null);
            this.radarCommandList.SetCommand(this.complementoLabel, null);
            this.complementoLabel.Location = new System.Drawing.Point(654, 123);
            this.complementoLabel.Name = "complementoLabel";
            this.complementoLabel.Size = new System.Drawing.Size(74, 13);
            this.complementoLabel.TabIndex = 14;
            this.complementoLabel.Text = "Complemento:";
            // 
            // inscricaoLabel
            // 
            this.inscricaoLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.inscricaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.inscricaoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.inscricaoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.inscricaoLabel, null);
            this.radarCommandList.SetCommand(this.inscricaoLabel, null);
            this.inscricaoLabel.Location = new System.Drawing.Point(377, 96);
            this.inscricaoLabel.Name = "inscricaoLabel";
            this.inscricaoLabel.Size = new System.Drawing.Size(53, 13);
            this.inscricaoLabel.TabIndex = 7;
            this.inscricaoLabel.Text = "Inscrição:";
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(10, 43);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 1;
            this.codigoLabel.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.InsertAndUpdate);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(100, 36);
            this.codigoTextBox.MaxLength = 3;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(806, 532);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 35;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(725, 532);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 34;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // responsavelGroupBox
            // 
            this.responsavelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.responsavelGroupBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.responsavelGroupBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.responsavelGroupBox, null);
            this.radarCommandList.SetCommand(this.responsavelGroupBox, null);
            this.responsavelGroupBox.Controls.Add(this.respPInfoNISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoNISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioNISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioNISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.labelCadastroNIS);
            this.responsavelGroupBox.Controls.Add(this.respPInfoESocialCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoESocialCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioESocialCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioESocialCheckBox);
            this.responsavelGroupBox.Controls.Add(this.label9);
            this.responsavelGroupBox.Controls.Add(this.respPInfoCRCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPInfoRAISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPInfoGRRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPInfoGFIPCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPInfoDIRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPInfoCAGEDCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioCRCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioRAISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioGRRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioGFIPCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioCAGEDCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoCRCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respPEnvioDIRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoRAISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoGRRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoGFIPCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoCAGEDCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioCRCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioRAISCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioGRRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respInfoDIRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioGFIPCheckBox);
            this.responsavelGroupBox.Controls.Add(this.respEnvioCAGEDCheckBox);
            this.responsavelGroupBox.Controls.Add(this.label8);
            this.responsavelGroupBox.Controls.Add(this.label7);
            this.responsavelGroupBox.Controls.Add(this.label6);
            this.responsavelGroupBox.Controls.Add(this.label5);
            this.responsavelGroupBox.Controls.Add(this.label3);
            this.responsavelGroupBox.Controls.Add(this.respEnvioDIRFCheckBox);
            this.responsavelGroupBox.Controls.Add(this.label4);
            this.responsavelGroupBox.Location = new System.Drawing.Point(10, 295);
            this.responsavelGroupBox.Name = "responsavelGroupBox";
            this.responsavelGroupBox.Size = new System.Drawing.Size(880, 231);
            this.responsavelGroupBox.TabIndex = 33;
            this.responsavelGroupBox.TabStop = false;
            this.responsavelGroupBox.Text = "Responsável";
            // 
            // respPInfoNISCheckBox
            // 
            this.respPInfoNISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoNISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoNISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoNISCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoNISCheckBox, null);
            this.respPInfoNISCheckBox.Enabled = false;
            this.respPInfoNISCheckBox.Location = new System.Drawing.Point(534, 200);
            this.respPInfoNISCheckBox.Name = "respPInfoNISCheckBox";
            this.respPInfoNISCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoNISCheckBox.TabIndex = 39;
            this.respPInfoNISCheckBox.Tag = "512";
            this.respPInfoNISCheckBox.Text = "Principal para Informação";
            this.respPInfoNISCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoNISCheckBox
            // 
            this.respInfoNISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoNISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoNISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoNISCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoNISCheckBox, null);
            this.respInfoNISCheckBox.Enabled = false;
            this.respInfoNISCheckBox.Location = new System.Drawing.Point(430, 200);
            this.respInfoNISCheckBox.Name = "respInfoNISCheckBox";
            this.respInfoNISCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoNISCheckBox.TabIndex = 38;
            this.respInfoNISCheckBox.Tag = "512";
            this.respInfoNISCheckBox.Text = "Informação";
            this.respInfoNISCheckBox.UseVisualStyleBackColor = true;
            // 
            // respPEnvioNISCheckBox
            // 
            this.respPEnvioNISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioNISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioNISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioNISCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioNISCheckBox, null);
            this.respPEnvioNISCheckBox.Enabled = false;
            this.respPEnvioNISCheckBox.Location = new System.Drawing.Point(282, 200);
            this.respPEnvioNISCheckBox.Name = "respPEnvioNISCheckBox";
            this.respPEnvioNISCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioNISCheckBox.TabIndex = 37;
            this.respPEnvioNISCheckBox.Tag = "512";
            this.respPEnvioNISCheckBox.Text = "Principal para Envio";
            this.respPEnvioNISCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioNISCheckBox
            // 
            this.respEnvioNISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioNISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioNISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioNISCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioNISCheckBox, null);
            this.respEnvioNISCheckBox.Enabled = false;
            this.respEnvioNISCheckBox.Location = new System.Drawing.Point(198, 200);
            this.respEnvioNISCheckBox.Name = "respEnvioNISCheckBox";
            this.respEnvioNISCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioNISCheckBox.TabIndex = 36;
            this.respEnvioNISCheckBox.Tag = "512";
            this.respEnvioNISCheckBox.Text = "Envio";
            this.respEnvioNISCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelCadastroNIS
            // 
            this.labelCadastroNIS.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelCadastroNIS, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.labelCadastroNIS, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.labelCadastroNIS, null);
            this.radarCommandList.SetCommand(this.labelCadastroNIS, null);
            this.labelCadastroNIS.Location = new System.Drawing.Point(2, 204);
            this.labelCadastroNIS.Name = "labelCadastroNIS";
            this.labelCadastroNIS.Size = new System.Drawing.Size(70, 13);
            this.labelCadastroNIS.TabIndex = 35;
            this.labelCadastroNIS.Text = "Cadastro NIS";
            // 
            // respPInfoESocialCheckBox
            // 
            this.respPInfoESocialCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoESocialCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoESocialCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoESocialCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoESocialCheckBox, null);
            this.respPInfoESocialCheckBox.Enabled = false;
            this.respPInfoESocialCheckBox.Location = new System.Drawing.Point(534, 150);
            this.respPInfoESocialCheckBox.Name = "respPInfoESocialCheckBox";
            this.respPInfoESocialCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoESocialCheckBox.TabIndex = 29;
            this.respPInfoESocialCheckBox.Tag = "256";
            this.respPInfoESocialCheckBox.Text = "Principal para Informação";
            this.respPInfoESocialCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoESocialCheckBox
            // 
            this.respInfoESocialCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoESocialCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoESocialCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoESocialCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoESocialCheckBox, null);
            this.respInfoESocialCheckBox.Enabled = false;
            this.respInfoESocialCheckBox.Location = new System.Drawing.Point(430, 150);
            this.respInfoESocialCheckBox.Name = "respInfoESocialCheckBox";
            this.respInfoESocialCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoESocialCheckBox.TabIndex = 28;
            this.respInfoESocialCheckBox.Tag = "256";
            this.respInfoESocialCheckBox.Text = "Informação";
            this.respInfoESocialCheckBox.UseVisualStyleBackColor = true;
            // 
            // respPEnvioESocialCheckBox
            // 
            this.respPEnvioESocialCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioESocialCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioESocialCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioESocialCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioESocialCheckBox, null);
            this.respPEnvioESocialCheckBox.Enabled = false;
            this.respPEnvioESocialCheckBox.Location = new System.Drawing.Point(282, 150);
            this.respPEnvioESocialCheckBox.Name = "respPEnvioESocialCheckBox";
            this.respPEnvioESocialCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioESocialCheckBox.TabIndex = 27;
            this.respPEnvioESocialCheckBox.Tag = "256";
            this.respPEnvioESocialCheckBox.Text = "Principal para Envio";
            this.respPEnvioESocialCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioESocialCheckBox
            // 
            this.respEnvioESocialCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioESocialCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioESocialCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioESocialCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioESocialCheckBox, null);
            this.respEnvioESocialCheckBox.Enabled = false;
            this.respEnvioESocialCheckBox.Location = new System.Drawing.Point(198, 150);
            this.respEnvioESocialCheckBox.Name = "respEnvioESocialCheckBox";
            this.respEnvioESocialCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioESocialCheckBox.TabIndex = 26;
            this.respEnvioESocialCheckBox.Tag = "256";
            this.respEnvioESocialCheckBox.Text = "Envio";
            this.respEnvioESocialCheckBox.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(3, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "E-Social";
            // 
            // respPInfoCRCheckBox
            // 
            this.respPInfoCRCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoCRCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoCRCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoCRCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoCRCheckBox, null);
            this.respPInfoCRCheckBox.Enabled = false;
            this.respPInfoCRCheckBox.Location = new System.Drawing.Point(534, 175);
            this.respPInfoCRCheckBox.Name = "respPInfoCRCheckBox";
            this.respPInfoCRCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoCRCheckBox.TabIndex = 34;
            this.respPInfoCRCheckBox.Tag = "32";
            this.respPInfoCRCheckBox.Text = "Principal para Informação";
            this.respPInfoCRCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoCRCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPInfoRAISCheckBox
            // 
            this.respPInfoRAISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoRAISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoRAISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoRAISCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoRAISCheckBox, null);
            this.respPInfoRAISCheckBox.Enabled = false;
            this.respPInfoRAISCheckBox.Location = new System.Drawing.Point(534, 50);
            this.respPInfoRAISCheckBox.Name = "respPInfoRAISCheckBox";
            this.respPInfoRAISCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoRAISCheckBox.TabIndex = 9;
            this.respPInfoRAISCheckBox.Tag = "16";
            this.respPInfoRAISCheckBox.Text = "Principal para Informação";
            this.respPInfoRAISCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoRAISCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPInfoGRRFCheckBox
            // 
            this.respPInfoGRRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoGRRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoGRRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoGRRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoGRRFCheckBox, null);
            this.respPInfoGRRFCheckBox.Enabled = false;
            this.respPInfoGRRFCheckBox.Location = new System.Drawing.Point(534, 100);
            this.respPInfoGRRFCheckBox.Name = "respPInfoGRRFCheckBox";
            this.respPInfoGRRFCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoGRRFCheckBox.TabIndex = 19;
            this.respPInfoGRRFCheckBox.Tag = "8";
            this.respPInfoGRRFCheckBox.Text = "Principal para Informação";
            this.respPInfoGRRFCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoGRRFCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPInfoGFIPCheckBox
            // 
            this.respPInfoGFIPCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoGFIPCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoGFIPCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoGFIPCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoGFIPCheckBox, null);
            this.respPInfoGFIPCheckBox.Enabled = false;
            this.respPInfoGFIPCheckBox.Location = new System.Drawing.Point(534, 75);
            this.respPInfoGFIPCheckBox.Name = "respPInfoGFIPCheckBox";
            this.respPInfoGFIPCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoGFIPCheckBox.TabIndex = 14;
            this.respPInfoGFIPCheckBox.Tag = "4";
            this.respPInfoGFIPCheckBox.Text = "Principal para Informação";
            this.respPInfoGFIPCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoGFIPCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPInfoDIRFCheckBox
            // 
            this.respPInfoDIRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoDIRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoDIRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoDIRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoDIRFCheckBox, null);
            this.respPInfoDIRFCheckBox.Enabled = false;
            this.respPInfoDIRFCheckBox.Location = new System.Drawing.Point(534, 125);
            this.respPInfoDIRFCheckBox.Name = "respPInfoDIRFCheckBox";
            this.respPInfoDIRFCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoDIRFCheckBox.TabIndex = 24;
            this.respPInfoDIRFCheckBox.Tag = "2";
            this.respPInfoDIRFCheckBox.Text = "Principal para Informação";
            this.respPInfoDIRFCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoDIRFCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPInfoCAGEDCheckBox
            // 
            this.respPInfoCAGEDCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPInfoCAGEDCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPInfoCAGEDCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPInfoCAGEDCheckBox, null);
            this.radarCommandList.SetCommand(this.respPInfoCAGEDCheckBox, null);
            this.respPInfoCAGEDCheckBox.Enabled = false;
            this.respPInfoCAGEDCheckBox.Location = new System.Drawing.Point(534, 24);
            this.respPInfoCAGEDCheckBox.Name = "respPInfoCAGEDCheckBox";
            this.respPInfoCAGEDCheckBox.Size = new System.Drawing.Size(146, 17);
            this.respPInfoCAGEDCheckBox.TabIndex = 4;
            this.respPInfoCAGEDCheckBox.Tag = "1";
            this.respPInfoCAGEDCheckBox.Text = "Principal para Informação";
            this.respPInfoCAGEDCheckBox.UseVisualStyleBackColor = true;
            this.respPInfoCAGEDCheckBox.CheckedChanged += new System.EventHandler(this.respPInfoCheckBox_CheckedChanged);
            // 
            // respPEnvioCRCheckBox
            // 
            this.respPEnvioCRCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioCRCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioCRCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioCRCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioCRCheckBox, null);
            this.respPEnvioCRCheckBox.Enabled = false;
            this.respPEnvioCRCheckBox.Location = new System.Drawing.Point(282, 175);
            this.respPEnvioCRCheckBox.Name = "respPEnvioCRCheckBox";
            this.respPEnvioCRCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioCRCheckBox.TabIndex = 32;
            this.respPEnvioCRCheckBox.Tag = "32";
            this.respPEnvioCRCheckBox.Text = "Principal para Envio";
            this.respPEnvioCRCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioCRCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respPEnvioRAISCheckBox
            // 
            this.respPEnvioRAISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioRAISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioRAISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioRAISCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioRAISCheckBox, null);
            this.respPEnvioRAISCheckBox.Enabled = false;
            this.respPEnvioRAISCheckBox.Location = new System.Drawing.Point(282, 50);
            this.respPEnvioRAISCheckBox.Name = "respPEnvioRAISCheckBox";
            this.respPEnvioRAISCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioRAISCheckBox.TabIndex = 7;
            this.respPEnvioRAISCheckBox.Tag = "16";
            this.respPEnvioRAISCheckBox.Text = "Principal para Envio";
            this.respPEnvioRAISCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioRAISCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respPEnvioGRRFCheckBox
            // 
            this.respPEnvioGRRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioGRRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioGRRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioGRRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioGRRFCheckBox, null);
            this.respPEnvioGRRFCheckBox.Enabled = false;
            this.respPEnvioGRRFCheckBox.Location = new System.Drawing.Point(282, 100);
            this.respPEnvioGRRFCheckBox.Name = "respPEnvioGRRFCheckBox";
            this.respPEnvioGRRFCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioGRRFCheckBox.TabIndex = 17;
            this.respPEnvioGRRFCheckBox.Tag = "8";
            this.respPEnvioGRRFCheckBox.Text = "Principal para Envio";
            this.respPEnvioGRRFCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioGRRFCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respPEnvioGFIPCheckBox
            // 
            this.respPEnvioGFIPCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioGFIPCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioGFIPCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioGFIPCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioGFIPCheckBox, null);
            this.respPEnvioGFIPCheckBox.Enabled = false;
            this.respPEnvioGFIPCheckBox.Location = new System.Drawing.Point(282, 75);
            this.respPEnvioGFIPCheckBox.Name = "respPEnvioGFIPCheckBox";
            this.respPEnvioGFIPCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioGFIPCheckBox.TabIndex = 12;
            this.respPEnvioGFIPCheckBox.Tag = "4";
            this.respPEnvioGFIPCheckBox.Text = "Principal para Envio";
            this.respPEnvioGFIPCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioGFIPCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respPEnvioCAGEDCheckBox
            // 
            this.respPEnvioCAGEDCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioCAGEDCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioCAGEDCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioCAGEDCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioCAGEDCheckBox, null);
            this.respPEnvioCAGEDCheckBox.Enabled = false;
            this.respPEnvioCAGEDCheckBox.Location = new System.Drawing.Point(282, 25);
            this.respPEnvioCAGEDCheckBox.Name = "respPEnvioCAGEDCheckBox";
            this.respPEnvioCAGEDCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioCAGEDCheckBox.TabIndex = 2;
            this.respPEnvioCAGEDCheckBox.Tag = "1";
            this.respPEnvioCAGEDCheckBox.Text = "Principal para Envio";
            this.respPEnvioCAGEDCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioCAGEDCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respInfoCRCheckBox
            // 
            this.respInfoCRCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoCRCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoCRCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoCRCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoCRCheckBox, null);
            this.respInfoCRCheckBox.Enabled = false;
            this.respInfoCRCheckBox.Location = new System.Drawing.Point(430, 175);
            this.respInfoCRCheckBox.Name = "respInfoCRCheckBox";
            this.respInfoCRCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoCRCheckBox.TabIndex = 33;
            this.respInfoCRCheckBox.Tag = "32";
            this.respInfoCRCheckBox.Text = "Informação";
            this.respInfoCRCheckBox.UseVisualStyleBackColor = true;
            // 
            // respPEnvioDIRFCheckBox
            // 
            this.respPEnvioDIRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respPEnvioDIRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respPEnvioDIRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respPEnvioDIRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respPEnvioDIRFCheckBox, null);
            this.respPEnvioDIRFCheckBox.Enabled = false;
            this.respPEnvioDIRFCheckBox.Location = new System.Drawing.Point(282, 125);
            this.respPEnvioDIRFCheckBox.Name = "respPEnvioDIRFCheckBox";
            this.respPEnvioDIRFCheckBox.Size = new System.Drawing.Size(120, 17);
            this.respPEnvioDIRFCheckBox.TabIndex = 22;
            this.respPEnvioDIRFCheckBox.Tag = "2";
            this.respPEnvioDIRFCheckBox.Text = "Principal para Envio";
            this.respPEnvioDIRFCheckBox.UseVisualStyleBackColor = true;
            this.respPEnvioDIRFCheckBox.CheckedChanged += new System.EventHandler(this.respPEnvioCheckBox_CheckedChanged);
            // 
            // respInfoRAISCheckBox
            // 
            this.respInfoRAISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoRAISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoRAISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoRAISCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoRAISCheckBox, null);
            this.respInfoRAISCheckBox.Enabled = false;
            this.respInfoRAISCheckBox.Location = new System.Drawing.Point(430, 50);
            this.respInfoRAISCheckBox.Name = "respInfoRAISCheckBox";
            this.respInfoRAISCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoRAISCheckBox.TabIndex = 8;
            this.respInfoRAISCheckBox.Tag = "16";
            this.respInfoRAISCheckBox.Text = "Informação";
            this.respInfoRAISCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoGRRFCheckBox
            // 
            this.respInfoGRRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoGRRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoGRRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoGRRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoGRRFCheckBox, null);
            this.respInfoGRRFCheckBox.Enabled = false;
            this.respInfoGRRFCheckBox.Location = new System.Drawing.Point(430, 100);
            this.respInfoGRRFCheckBox.Name = "respInfoGRRFCheckBox";
            this.respInfoGRRFCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoGRRFCheckBox.TabIndex = 18;
            this.respInfoGRRFCheckBox.Tag = "8";
            this.respInfoGRRFCheckBox.Text = "Informação";
            this.respInfoGRRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoGFIPCheckBox
            // 
            this.respInfoGFIPCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoGFIPCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoGFIPCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoGFIPCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoGFIPCheckBox, null);
            this.respInfoGFIPCheckBox.Enabled = false;
            this.respInfoGFIPCheckBox.Location = new System.Drawing.Point(430, 75);
            this.respInfoGFIPCheckBox.Name = "respInfoGFIPCheckBox";
            this.respInfoGFIPCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoGFIPCheckBox.TabIndex = 13;
            this.respInfoGFIPCheckBox.Tag = "4";
            this.respInfoGFIPCheckBox.Text = "Informação";
            this.respInfoGFIPCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoCAGEDCheckBox
            // 
            this.respInfoCAGEDCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoCAGEDCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoCAGEDCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoCAGEDCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoCAGEDCheckBox, null);
            this.respInfoCAGEDCheckBox.Enabled = false;
            this.respInfoCAGEDCheckBox.Location = new System.Drawing.Point(430, 25);
            this.respInfoCAGEDCheckBox.Name = "respInfoCAGEDCheckBox";
            this.respInfoCAGEDCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoCAGEDCheckBox.TabIndex = 3;
            this.respInfoCAGEDCheckBox.Tag = "1";
            this.respInfoCAGEDCheckBox.Text = "Informação";
            this.respInfoCAGEDCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioCRCheckBox
            // 
            this.respEnvioCRCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioCRCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioCRCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioCRCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioCRCheckBox, null);
            this.respEnvioCRCheckBox.Enabled = false;
            this.respEnvioCRCheckBox.Location = new System.Drawing.Point(198, 175);
            this.respEnvioCRCheckBox.Name = "respEnvioCRCheckBox";
            this.respEnvioCRCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioCRCheckBox.TabIndex = 31;
            this.respEnvioCRCheckBox.Tag = "32";
            this.respEnvioCRCheckBox.Text = "Envio";
            this.respEnvioCRCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioRAISCheckBox
            // 
            this.respEnvioRAISCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioRAISCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioRAISCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioRAISCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioRAISCheckBox, null);
            this.respEnvioRAISCheckBox.Enabled = false;
            this.respEnvioRAISCheckBox.Location = new System.Drawing.Point(198, 50);
            this.respEnvioRAISCheckBox.Name = "respEnvioRAISCheckBox";
            this.respEnvioRAISCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioRAISCheckBox.TabIndex = 6;
            this.respEnvioRAISCheckBox.Tag = "16";
            this.respEnvioRAISCheckBox.Text = "Envio";
            this.respEnvioRAISCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioGRRFCheckBox
            // 
            this.respEnvioGRRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioGRRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioGRRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioGRRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioGRRFCheckBox, null);
            this.respEnvioGRRFCheckBox.Enabled = false;
            this.respEnvioGRRFCheckBox.Location = new System.Drawing.Point(198, 100);
            this.respEnvioGRRFCheckBox.Name = "respEnvioGRRFCheckBox";
            this.respEnvioGRRFCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioGRRFCheckBox.TabIndex = 16;
            this.respEnvioGRRFCheckBox.Tag = "8";
            this.respEnvioGRRFCheckBox.Text = "Envio";
            this.respEnvioGRRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // respInfoDIRFCheckBox
            // 
            this.respInfoDIRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respInfoDIRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respInfoDIRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respInfoDIRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respInfoDIRFCheckBox, null);
            this.respInfoDIRFCheckBox.Enabled = false;
            this.respInfoDIRFCheckBox.Location = new System.Drawing.Point(430, 125);
            this.respInfoDIRFCheckBox.Name = "respInfoDIRFCheckBox";
            this.respInfoDIRFCheckBox.Size = new System.Drawing.Size(79, 17);
            this.respInfoDIRFCheckBox.TabIndex = 23;
            this.respInfoDIRFCheckBox.Tag = "2";
            this.respInfoDIRFCheckBox.Text = "Informação";
            this.respInfoDIRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioGFIPCheckBox
            // 
            this.respEnvioGFIPCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioGFIPCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioGFIPCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioGFIPCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioGFIPCheckBox, null);
            this.respEnvioGFIPCheckBox.Enabled = false;
            this.respEnvioGFIPCheckBox.Location = new System.Drawing.Point(198, 75);
            this.respEnvioGFIPCheckBox.Name = "respEnvioGFIPCheckBox";
            this.respEnvioGFIPCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioGFIPCheckBox.TabIndex = 11;
            this.respEnvioGFIPCheckBox.Tag = "4";
            this.respEnvioGFIPCheckBox.Text = "Envio";
            this.respEnvioGFIPCheckBox.UseVisualStyleBackColor = true;
            // 
            // respEnvioCAGEDCheckBox
            // 
            this.respEnvioCAGEDCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioCAGEDCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioCAGEDCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioCAGEDCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioCAGEDCheckBox, null);
            this.respEnvioCAGEDCheckBox.Enabled = false;
            this.respEnvioCAGEDCheckBox.Location = new System.Drawing.Point(198, 25);
            this.respEnvioCAGEDCheckBox.Name = "respEnvioCAGEDCheckBox";
            this.respEnvioCAGEDCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioCAGEDCheckBox.TabIndex = 1;
            this.respEnvioCAGEDCheckBox.Tag = "1";
            this.respEnvioCAGEDCheckBox.Text = "Envio";
            this.respEnvioCAGEDCheckBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(3, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Comprovante de Rendimentos";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(3, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "RAIS";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(3, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "GRRF";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "GFIP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "CAGED";
            // 
            // respEnvioDIRFCheckBox
            // 
            this.respEnvioDIRFCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.respEnvioDIRFCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.respEnvioDIRFCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.respEnvioDIRFCheckBox, null);
            this.radarCommandList.SetCommand(this.respEnvioDIRFCheckBox, null);
            this.respEnvioDIRFCheckBox.Enabled = false;
            this.respEnvioDIRFCheckBox.Location = new System.Drawing.Point(198, 125);
            this.respEnvioDIRFCheckBox.Name = "respEnvioDIRFCheckBox";
            this.respEnvioDIRFCheckBox.Size = new System.Drawing.Size(53, 17);
            this.respEnvioDIRFCheckBox.TabIndex = 21;
            this.respEnvioDIRFCheckBox.Tag = "2";
            this.respEnvioDIRFCheckBox.Text = "Envio";
            this.respEnvioDIRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(3, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "DIRF";
            // 
            // coordenadorEstagioCheckBox
            // 
            this.coordenadorEstagioCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.coordenadorEstagioCheckBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.coordenadorEstagioCheckBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.coordenadorEstagioCheckBox, "CoordenadorEstagio");
            this.radarCommandList.SetCommand(this.coordenadorEstagioCheckBox, null);
            this.coordenadorEstagioCheckBox.Location = new System.Drawing.Point(11, 197);
            this.coordenadorEstagioCheckBox.Name = "coordenadorEstagioCheckBox";
            this.coordenadorEstagioCheckBox.Size = new System.Drawing.Size(125, 17);
            this.coordenadorEstagioCheckBox.TabIndex = 31;
            this.coordenadorEstagioCheckBox.Text = "Coordenador Estágio";
            this.coordenadorEstagioCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.coordenadorEstagioCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoLogradouroComboBox
            // 
            this.tipoLogradouroComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoLogradouroComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this.tipoLogradouroComboBox, "Endereco.TipoLogradouro");
            this.radarCommandList.SetCommand(this.tipoLogradouroComboBox, null);
            this.tipoLogradouroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoLogradouroComboBox.Filtro = new string[0];
            this.tipoLogradouroComboBox.FormattingEnabled = true;
            this.tipoLogradouroComboBox.Location = new System.Drawing.Point(99, 115);
            this.tipoLogradouroComboBox.Name = "tipoLogradouroComboBox";
            this.tipoLogradouroComboBox.Size = new System.Drawing.Size(118, 21);
            this.tipoLogradouroComboBox.TabIndex = 10;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
            // 
            // exibirConfigurarListaCommand
            // 
            this.exibirConfigurarListaCommand.Description = " ";
            this.exibirConfigurarListaCommand.UpdateOnly = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredFieldValidator1,
            this.requiredFieldValidator2});
            // 
            // requiredFieldValidator1
            // 
            this.requiredFieldValidator1.ControlToValidate = this.nomeTextBox;
            this.requiredFieldValidator1.CustomMessage = false;
            this.requiredFieldValidator1.Enabled = true;
            this.requiredFieldValidator1.ErrorMessage = "Campo \"Nome\" do responsável não informado.";
            // 
            // requiredFieldValidator2
            // 
            this.requiredFieldValidator2.ControlToValidate = this.inscricaoMascaraTextBox;
            this.requiredFieldValidator2.CustomMessage = false;
            this.requiredFieldValidator2.Enabled = true;
            this.requiredFieldValidator2.ErrorMessage = "Campo \"Inscrição\" do responsável não informado.";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.tipoLogradouroComboBox);
            this.dataPanel.Controls.Add(this.coordenadorEstagioCheckBox);
            this.dataPanel.Controls.Add(this.responsavelGroupBox);
            this.dataPanel.Controls.Add(this.contatoGroupBox);
            this.dataPanel.Controls.Add(this.descMunicipioLabel);
            this.dataPanel.Controls.Add(this.cidadeTextBox);
            this.dataPanel.Controls.Add(this.ramalTextBox);
            this.dataPanel.Controls.Add(this.ramalLabel);
            this.dataPanel.Controls.Add(this.foneFoneTextBox);
            this.dataPanel.Controls.Add(this.nomeTextBox);
            this.dataPanel.Controls.Add(this.nomeLabel);
            this.dataPanel.Controls.Add(this.inscricaoMascaraTextBox);
            this.dataPanel.Controls.Add(this.faxFoneTextBox);
            this.dataPanel.Controls.Add(this.faxDDDTextBox);
            this.dataPanel.Controls.Add(this.foneDDDTextBox);
            this.dataPanel.Controls.Add(this.telefoneLabel);
            this.dataPanel.Controls.Add(this.faxLabel);
            this.dataPanel.Controls.Add(this.cepTextBox);
            this.dataPanel.Controls.Add(this.cepLabel);
            this.dataPanel.Controls.Add(this.cidadeLabel);
            this.dataPanel.Controls.Add(this.bairroLabel);
            this.dataPanel.Controls.Add(this.bairroTextBox);
            this.dataPanel.Controls.Add(this.complementoTextBox);
            this.dataPanel.Controls.Add(this.enderecoLabel);
            this.dataPanel.Controls.Add(this.enderecoTextBox);
            this.dataPanel.Controls.Add(this.numeroTextBox);
            this.dataPanel.Controls.Add(this.numeroLabel);
            this.dataPanel.Controls.Add(this.tipoInscricaoComboBox);
            this.dataPanel.Controls.Add(this.tipoInscricaoLabel);
            this.dataPanel.Controls.Add(this.complementoLabel);
            this.dataPanel.Controls.Add(this.inscricaoLabel);
            this.dataPanel.Controls.Add(this.codigoLabel);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 253);
            this.dataPanel.MinimumSize = new System.Drawing.Size(747, 266);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(894, 567);
            this.dataPanel.TabIndex = 4;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Todas);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.FormattedValue);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(894, 842);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.radarToolBar);
            this.Controls.Add(this.radarStatusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(755, 550);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.contatoGroupBox.ResumeLayout(false);
            this.contatoGroupBox.PerformLayout();
            this.responsavelGroupBox.ResumeLayout(false);
            this.responsavelGroupBox.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
