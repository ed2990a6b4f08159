namespace DFAfast
{
	partial class MainForm
	{
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DFAfast.MainForm));
			wkGrid = new global::DFAfast.AfastamentoGrid();
			codigoGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			funcionarioGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			situacaoGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			inicioGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			terminoGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			retornoGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			origemGridColumn = new global::WK.Windows.Forms.WKGridColumn();
			exibirConfigurarListaMenuItem = new global::System.Windows.Forms.MenuItem();
			exibirConfigurarListaPlaceHolderMenuItem = new global::System.Windows.Forms.MenuItem();
			horzSplitter = new global::WK.Windows.Forms.WKSplitter();
			vertSplitter = new global::WK.Windows.Forms.WKSplitter();
			treePanel = new global::System.Windows.Forms.Panel();
			treeTabControl = new global::WK.Windows.Forms.WKTabControl();
			dataTabPage = new global::System.Windows.Forms.TabPage();
			dataTreeView = new global::ELDETEC.Radar.Windows.RadarDataTreeView();
			funcionarioTabPage = new global::System.Windows.Forms.TabPage();
			funcionarioTreeView = new global::ELDETEC.Radar.Windows.FuncionarioTreeView();
			radarToolBar = new global::ELDETEC.Radar.Windows.RadarToolBar();
			radarCommandList = new global::ELDETEC.Radar.Windows.RadarCommandList(components);
			radarStatusBar = new global::ELDETEC.Radar.Windows.RadarStatusBar();
			okButton = new global::System.Windows.Forms.Button();
			cancelarButton = new global::System.Windows.Forms.Button();
			acaoLabel = new global::System.Windows.Forms.Label();
			arquivoMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoAbrirEmpresaMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoFecharEmpresaMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoSeparator1MenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoImportacaoMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoExportacaoMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoSeparator2MenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoImprimirMenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoSeparator3MenuItem = new global::System.Windows.Forms.MenuItem();
			arquivoSairMenuItem = new global::System.Windows.Forms.MenuItem();
			editarMenuItem = new global::System.Windows.Forms.MenuItem();
			editarRecortarMenuItem = new global::System.Windows.Forms.MenuItem();
			editarCopiarMenuItem = new global::System.Windows.Forms.MenuItem();
			editarColarMenuItem = new global::System.Windows.Forms.MenuItem();
			editarSeparator3MenuItem = new global::System.Windows.Forms.MenuItem();
			editarIncluirMenuItem = new global::System.Windows.Forms.MenuItem();
			editarExcluirMenuItem = new global::System.Windows.Forms.MenuItem();
			editarLimparMenuItem = new global::System.Windows.Forms.MenuItem();
			exibirMenuItem = new global::System.Windows.Forms.MenuItem();
			exibirBarraStatusMenuItem = new global::System.Windows.Forms.MenuItem();
			exibirBarraFerramentasMenuItem = new global::System.Windows.Forms.MenuItem();
			separadorMenuItem3 = new global::System.Windows.Forms.MenuItem();
			exibirAtualizarMenuItem = new global::System.Windows.Forms.MenuItem();
			separadorMenuItem1 = new global::System.Windows.Forms.MenuItem();
			filtrarMenuItem = new global::System.Windows.Forms.MenuItem();
			ajudaMenuItem = new global::System.Windows.Forms.MenuItem();
			ajudaAjudaRadarMenuItem = new global::System.Windows.Forms.MenuItem();
			ajudaConteudoIndiceMenuItem = new global::System.Windows.Forms.MenuItem();
			separator5MenuItem = new global::System.Windows.Forms.MenuItem();
			ajudaSobreMenuItem = new global::System.Windows.Forms.MenuItem();
			retornoDescricaoLabel = new global::System.Windows.Forms.Label();
			terminoDescricaoLabel = new global::System.Windows.Forms.Label();
			inicioDescricaoLabel = new global::System.Windows.Forms.Label();
			nomeEmpregadoLabel = new global::System.Windows.Forms.Label();
			funcionarioTextBox = new global::ELDETEC.Radar.Windows.FuncionarioTextBox();
			label10 = new global::System.Windows.Forms.Label();
			label9 = new global::System.Windows.Forms.Label();
			label8 = new global::System.Windows.Forms.Label();
			label7 = new global::System.Windows.Forms.Label();
			label6 = new global::System.Windows.Forms.Label();
			label5 = new global::System.Windows.Forms.Label();
			label3 = new global::System.Windows.Forms.Label();
			empregadoLabel = new global::System.Windows.Forms.Label();
			label1 = new global::System.Windows.Forms.Label();
			situacaoLabel = new global::WK.Windows.Forms.WKToolTipLabel(components);
			label4 = new global::System.Windows.Forms.Label();
			historicoTextBox = new global::ELDETEC.Radar.Windows.HistoricoTextBox();
			codigoTextBox = new global::ELDETEC.Radar.Windows.MascaraTextBox();
			label2 = new global::System.Windows.Forms.Label();
			labelDiasAfastado = new global::System.Windows.Forms.Label();
			catButton = new global::System.Windows.Forms.Button();
			label11 = new global::System.Windows.Forms.Label();
			focusTextBox = new global::System.Windows.Forms.TextBox();
			gerarPerdaFeriasCheckBox = new global::System.Windows.Forms.CheckBox();
			integracaoPNlabel = new global::System.Windows.Forms.Label();
			reqBeneficioButton = new global::System.Windows.Forms.Button();
			partoTextBox = new global::WK.Windows.Forms.DataTextBox();
			partoLabel = new global::System.Windows.Forms.Label();
			horasRetornoControl = new global::WK.Windows.Forms.HoraTextBox();
			horasTerminoControl = new global::WK.Windows.Forms.HoraTextBox();
			horasInicioControl = new global::WK.Windows.Forms.HoraTextBox();
			descricaoHistoricoTextBox = new global::WK.Windows.Forms.ComplementoTextBox();
			situacaoTextBox = new global::ELDETEC.Radar.Windows.SituacaoTextBox();
			dataRetornoTextBox = new global::WK.Windows.Forms.DataTextBox();
			dataTerminoTextBox = new global::WK.Windows.Forms.DataTextBox();
			dataInicioTextBox = new global::WK.Windows.Forms.DataTextBox();
			groupBox1 = new global::System.Windows.Forms.GroupBox();
			CIDAntigalabel = new global::System.Windows.Forms.Label();
			CRMTextBox = new global::System.Windows.Forms.TextBox();
			CIDItensTabelaESocialF4TextBox = new global::ELDETEC.Radar.Windows.ItensTabelaESocialF4TextBox();
			CIDlabel = new global::System.Windows.Forms.Label();
			UFComboBox = new global::ELDETEC.Radar.Windows.EstadosComboBox();
			label14 = new global::System.Windows.Forms.Label();
			label13 = new global::System.Windows.Forms.Label();
			label12 = new global::System.Windows.Forms.Label();
			efeitoRetroativoComboBox = new global::WK.Windows.TipoDecisaoComboBox();
			label15 = new global::System.Windows.Forms.Label();
			tipoAcidenteComboBox = new global::ELDETEC.Radar.Windows.TipoAcidenteTransitoComboBox();
			tipoAcidenteLabel = new global::System.Windows.Forms.Label();
			suspensaoFeriasUserControl = new global::DFAfast.SuspensaoFeriasUserControl();
			motivoAfastamentoDiretorComboBox = new global::ELDETEC.Radar.Windows.MotivoAfastamentoDiretorComboBox();
			labelMotivoAfastamentoDiretor = new global::System.Windows.Forms.Label();
			conteudoIndiceCommand = new global::WK.Windows.Forms.Command(components);
			statusEditCodigoCommand = new global::WK.Windows.Forms.Command(components);
			dataPanel = new global::System.Windows.Forms.Panel();
			mainMenu = new global::System.Windows.Forms.MainMenu(components);
			formDataBinder = new global::WK.Windows.Forms.FormDataBinder();
			formValidator = new global::WK.Windows.Forms.Validators.FormValidator();
			funcionarioRequiredFieldValidator = new global::WK.Windows.Forms.Validators.RequiredFieldValidator();
			situacaoRequiredFieldValidator = new global::WK.Windows.Forms.Validators.RequiredFieldValidator();
			tipoSituacaoCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			situacaoCompareValidator = new global::WK.Windows.Forms.Validators.CompareValidator();
			dataInicioRequiredFieldValidator = new global::WK.Windows.Forms.Validators.RequiredFieldValidator();
			validaTerminoCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			comparaRetornoCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			existeAfastamentoCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			verificaFuncionarioCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			existeFeriasPosteriores = new global::WK.Windows.Forms.Validators.CustomValidator();
			periodosDataInicioCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			periodosDataTerminoCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			CIDCustomValidator = new global::WK.Windows.Forms.Validators.CustomValidator();
			efeitoRetroativoCompareValidator = new global::WK.Windows.Forms.Validators.CompareValidator();
			importacaoAfastamentoCommand = new global::WK.Windows.Forms.Command(components);
			exportacaoAfastamentoCommand = new global::WK.Windows.Forms.Command(components);
			((global::System.ComponentModel.ISupportInitialize)(wkGrid)).BeginInit();
			treePanel.SuspendLayout();
			((global::System.Windows.Forms.Control)(treeTabControl)).SuspendLayout();
			dataTabPage.SuspendLayout();
			funcionarioTabPage.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(radarCommandList)).BeginInit();
			groupBox1.SuspendLayout();
			dataPanel.SuspendLayout();
			((global::System.Windows.Forms.Control)(this)).SuspendLayout();
			formDataBinder.SetBindActions(wkGrid, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(wkGrid, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(wkGrid, null);
			wkGrid.Columns.AddRange(new global::WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.funcionarioGridColumn,
            this.situacaoGridColumn,
            this.inicioGridColumn,
            this.terminoGridColumn,
            this.retornoGridColumn,
            this.origemGridColumn});
            radarCommandList.SetCommand(wkGrid, null);
            ((global::System.Windows.Forms.Control)(wkGrid)).Dock = global::System.Windows.Forms.DockStyle.Top;
            ((global::System.Windows.Forms.Control)(wkGrid)).Location = new global::System.Drawing.Point(187, 27);
            ((global::System.Windows.Forms.Control)(wkGrid)).Name = "wkGrid";
            ((global::System.Windows.Forms.Control)(wkGrid)).Size = new global::System.Drawing.Size(822, 107);
            ((global::System.Windows.Forms.Control)(wkGrid)).TabIndex = 3;
            wkGrid.LoadCellStyle += new global::WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 80;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// funcionarioGridColumn
			// 
			this.funcionarioGridColumn.DefaultWidth = 200;
			this.funcionarioGridColumn.MappingName = null;
			this.funcionarioGridColumn.Text = "Empregado";
			// 
			// situacaoGridColumn
			// 
			this.situacaoGridColumn.DefaultWidth = 120;
			this.situacaoGridColumn.MappingName = null;
			this.situacaoGridColumn.Text = "Situação";
			// 
			// inicioGridColumn
			// 
			this.inicioGridColumn.DefaultWidth = 90;
			this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.inicioGridColumn.MappingName = "Inicio";
			this.inicioGridColumn.Text = "Início";
			// 
			// terminoGridColumn
			// 
			this.terminoGridColumn.DefaultWidth = 90;
			this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.terminoGridColumn.MappingName = "Termino";
			this.terminoGridColumn.Text = "Término";
			// 
			// retornoGridColumn
			// 
			this.retornoGridColumn.DefaultWidth = 90;
			this.retornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.retornoGridColumn.MappingName = "Retorno";
			this.retornoGridColumn.Text = "Retorno";
			// 
			// origemGridColumn
			// 
			this.origemGridColumn.MappingName = null;
			this.origemGridColumn.Text = "Origem";
			// 
			// exibirConfigurarListaMenuItem
			// 
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, null);
			exibirConfigurarListaMenuItem.Index = 5;
			exibirConfigurarListaMenuItem.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
			exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new global::System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			radarCommandList.SetCommand(exibirConfigurarListaPlaceHolderMenuItem, null);
			exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			formDataBinder.SetBindActions(horzSplitter, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(horzSplitter, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(horzSplitter, null);
			radarCommandList.SetCommand(horzSplitter, null);
			((global::System.Windows.Forms.Control)(horzSplitter)).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(horzSplitter)).Location = new global::System.Drawing.Point(187, 134);
			((global::System.Windows.Forms.Control)(horzSplitter)).Name = "horzSplitter";
			((global::System.Windows.Forms.Control)(horzSplitter)).Size = new global::System.Drawing.Size(822, 3);
			((global::System.Windows.Forms.Control)(horzSplitter)).TabIndex = 4;
			((global::System.Windows.Forms.Splitter)(horzSplitter)).TabStop = false;
			// 
			// vertSplitter
			// 
			formDataBinder.SetBindActions(vertSplitter, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(vertSplitter, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(vertSplitter, null);
			radarCommandList.SetCommand(vertSplitter, null);
			((global::System.Windows.Forms.Control)(vertSplitter)).Location = new global::System.Drawing.Point(184, 27);
			((global::System.Windows.Forms.Control)(vertSplitter)).Name = "vertSplitter";
			((global::System.Windows.Forms.Control)(vertSplitter)).Size = new global::System.Drawing.Size(3, 597);
			((global::System.Windows.Forms.Control)(vertSplitter)).TabIndex = 2;
			((global::System.Windows.Forms.Splitter)(vertSplitter)).TabStop = false;
			// 
			// treePanel
			// 
			treePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			treePanel.Controls.Add(treeTabControl);
			treePanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			treePanel.Location = new global::System.Drawing.Point(0, 27);
			treePanel.Name = "treePanel";
			treePanel.Size = new global::System.Drawing.Size(184, 597);
			treePanel.TabIndex = 1;
			// 
			// treeTabControl
			// 
			((global::System.Windows.Forms.TabControl)(treeTabControl)).Alignment = global::System.Windows.Forms.TabAlignment.Bottom;
			formDataBinder.SetBindActions(treeTabControl, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(treeTabControl, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(treeTabControl, null);
			radarCommandList.SetCommand(treeTabControl, null);
			((global::System.Windows.Forms.Control)(treeTabControl)).Controls.Add(dataTabPage);
			((global::System.Windows.Forms.Control)(treeTabControl)).Controls.Add(funcionarioTabPage);
			((global::System.Windows.Forms.Control)(treeTabControl)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((global::System.Windows.Forms.TabControl)(treeTabControl)).DrawMode = global::System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			((global::System.Windows.Forms.Control)(treeTabControl)).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.TabControl)(treeTabControl)).Multiline = true;
			((global::System.Windows.Forms.Control)(treeTabControl)).Name = "treeTabControl";
			((global::System.Windows.Forms.TabControl)(treeTabControl)).SelectedIndex = 0;
			((global::System.Windows.Forms.Control)(treeTabControl)).Size = new global::System.Drawing.Size(180, 593);
			((global::System.Windows.Forms.Control)(treeTabControl)).TabIndex = 0;
			// 
			// dataTabPage
			// 
			dataTabPage.Controls.Add(dataTreeView);
			dataTabPage.Location = new global::System.Drawing.Point(4, 4);
			dataTabPage.Name = "dataTabPage";
			dataTabPage.Size = new global::System.Drawing.Size(172, 567);
			dataTabPage.TabIndex = 0;
			dataTabPage.Text = "Data";
			dataTabPage.UseVisualStyleBackColor = true;
			// 
			// dataTreeView
			// 
			formDataBinder.SetBindActions(dataTreeView, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(dataTreeView, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(dataTreeView, null);
			radarCommandList.SetCommand(dataTreeView, null);
			((global::System.Windows.Forms.Control)(dataTreeView)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((global::System.Windows.Forms.TreeView)(dataTreeView)).HideSelection = false;
			((global::System.Windows.Forms.Control)(dataTreeView)).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)(dataTreeView)).Name = "dataTreeView";
			((global::ELDETEC.Radar.Windows.RadarDataTreeView)(dataTreeView)).RootName = "Datas";
			((global::System.Windows.Forms.Control)(dataTreeView)).Size = new global::System.Drawing.Size(172, 567);
			((global::System.Windows.Forms.Control)(dataTreeView)).TabIndex = 0;
			((global::ELDETEC.Radar.Windows.RadarDataTreeView)(dataTreeView)).SelecionouAno += new global::WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			((global::ELDETEC.Radar.Windows.RadarDataTreeView)(dataTreeView)).SelecionouMesAno += new global::WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			((global::ELDETEC.Radar.Windows.RadarDataTreeView)(dataTreeView)).SelecionouData += new global::WK.Windows.Forms.DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
			((global::ELDETEC.Radar.Windows.RadarDataTreeView)(dataTreeView)).SelecionouElementoRaiz += new global::System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			// 
			// funcionarioTabPage
			// 
			funcionarioTabPage.Controls.Add(funcionarioTreeView);
			funcionarioTabPage.Location = new global::System.Drawing.Point(4, 4);
			funcionarioTabPage.Name = "funcionarioTabPage";
			funcionarioTabPage.Size = new global::System.Drawing.Size(172, 567);
			funcionarioTabPage.TabIndex = 1;
			funcionarioTabPage.UseVisualStyleBackColor = true;
			// 
			// funcionarioTreeView
			// 
			formDataBinder.SetBindActions(funcionarioTreeView, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(funcionarioTreeView, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(funcionarioTreeView, null);
			radarCommandList.SetCommand(funcionarioTreeView, null);
			((global::ELDETEC.Radar.Windows.FuncionarioTreeView)(funcionarioTreeView)).DeveExpandir = false;
			((global::System.Windows.Forms.Control)(funcionarioTreeView)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			funcionarioTreeView.ExibirCodigo = false;
			funcionarioTreeView.ExibirNome = false;
			((global::System.Windows.Forms.TreeView)(funcionarioTreeView)).HideSelection = false;
			((global::System.Windows.Forms.Control)(funcionarioTreeView)).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)(funcionarioTreeView)).Name = "funcionarioTreeView";
			funcionarioTreeView.Ordenar = global::ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.OrdenarPorNumero;
			funcionarioTreeView.RootName = "";
			((global::System.Windows.Forms.Control)(funcionarioTreeView)).Size = new global::System.Drawing.Size(172, 567);
			((global::System.Windows.Forms.Control)(funcionarioTreeView)).TabIndex = 0;
			funcionarioTreeView.SelecionouFuncionario += new global::ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
			funcionarioTreeView.ExibirDemitidosChanged += new global::ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_ExibirDemitidosChanged);
			((global::ELDETEC.Radar.Windows.FuncionarioTreeView)(funcionarioTreeView)).SelecionouElementoRaiz += new global::System.Windows.Forms.TreeViewEventHandler(this.funcionarioTreeView_SelecionouElementoRaiz);
			// 
			// radarToolBar
			// 
			((global::System.Windows.Forms.ToolBar)(radarToolBar)).Appearance = global::System.Windows.Forms.ToolBarAppearance.Flat;
			formDataBinder.SetBindActions(radarToolBar, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(radarToolBar, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(radarToolBar, null);
			((global::System.Windows.Forms.ToolBar)(radarToolBar)).ButtonSize = new global::System.Drawing.Size(16, 15);
			((global::System.Windows.Forms.ToolBar)(radarToolBar)).DropDownArrows = true;
			((global::System.Windows.Forms.Control)(radarToolBar)).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)(radarToolBar)).Name = "radarToolBar";
			radarToolBar.RadarCommandList = radarCommandList;
			((global::System.Windows.Forms.ToolBar)(radarToolBar)).ShowToolTips = true;
			((global::System.Windows.Forms.Control)(radarToolBar)).Size = new global::System.Drawing.Size(1009, 27);
			((global::System.Windows.Forms.Control)(radarToolBar)).TabIndex = 0;
			// 
			// radarCommandList
			// 
			radarCommandList.StatusBar = (global::ELDETEC.Radar.Windows.RadarStatusBar)(radarStatusBar);
			radarCommandList.ToolBar = radarToolBar;
			// 
			// radarStatusBar
			// 
			formDataBinder.SetBindActions(radarStatusBar, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(radarStatusBar, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(radarStatusBar, null);
			radarCommandList.SetCommand(radarStatusBar, null);
			radarStatusBar.ExibirFiltro = false;
			((global::System.Windows.Forms.Control)(radarStatusBar)).Location = new global::System.Drawing.Point(0, 624);
			((global::System.Windows.Forms.Control)(radarStatusBar)).Name = "radarStatusBar";
			((global::System.Windows.Forms.StatusBar)(radarStatusBar)).ShowPanels = true;
			((global::System.Windows.Forms.Control)(radarStatusBar)).Size = new global::System.Drawing.Size(1009, 22);
			((global::System.Windows.Forms.Control)(radarStatusBar)).TabIndex = 6;
			// 
			// okButton
			// 
			okButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(okButton, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(okButton, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(okButton, null);
			radarCommandList.SetCommand(okButton, null);
			okButton.Location = new global::System.Drawing.Point(657, 456);
			okButton.Name = "okButton";
			okButton.Size = new global::System.Drawing.Size(75, 23);
			okButton.TabIndex = 42;
			okButton.Text = "OK";
			okButton.Click += new global::System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			cancelarButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(cancelarButton, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(cancelarButton, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(cancelarButton, null);
			cancelarButton.CausesValidation = false;
			radarCommandList.SetCommand(cancelarButton, null);
			cancelarButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			cancelarButton.Location = new global::System.Drawing.Point(737, 456);
			cancelarButton.Name = "cancelarButton";
			cancelarButton.Size = new global::System.Drawing.Size(75, 23);
			cancelarButton.TabIndex = 43;
			cancelarButton.Text = "Cancelar";
			cancelarButton.Click += new global::System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			formDataBinder.SetBindActions(acaoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(acaoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(acaoLabel, null);
			radarCommandList.SetCommand(acaoLabel, null);
			acaoLabel.Location = new global::System.Drawing.Point(12, 8);
			acaoLabel.Name = "acaoLabel";
			acaoLabel.Size = new global::System.Drawing.Size(248, 16);
			acaoLabel.TabIndex = 0;
			acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			radarCommandList.SetCommand(arquivoMenuItem, null);
			arquivoMenuItem.Index = 0;
			arquivoMenuItem.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.arquivoSeparator1MenuItem,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
            this.arquivoSeparator2MenuItem,
            this.arquivoImprimirMenuItem,
            this.arquivoSeparator3MenuItem,
            this.arquivoSairMenuItem});
			arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, null);
			arquivoAbrirEmpresaMenuItem.Index = 0;
			arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, null);
			arquivoFecharEmpresaMenuItem.Index = 1;
			arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// arquivoSeparator1MenuItem
			// 
			radarCommandList.SetCommand(arquivoSeparator1MenuItem, null);
			arquivoSeparator1MenuItem.Index = 2;
			arquivoSeparator1MenuItem.Text = "-";
			// 
			// arquivoImportacaoMenuItem
			// 
			radarCommandList.SetCommand(arquivoImportacaoMenuItem, null);
			arquivoImportacaoMenuItem.Index = 3;
			arquivoImportacaoMenuItem.Text = "&Importar...";
			arquivoImportacaoMenuItem.Click += new global::System.EventHandler(this.arquivoImportacaoMenuItem_Click);
			// 
			// arquivoExportacaoMenuItem
			// 
			radarCommandList.SetCommand(arquivoExportacaoMenuItem, null);
			arquivoExportacaoMenuItem.Index = 4;
			arquivoExportacaoMenuItem.Text = "&Exportar...";
			arquivoExportacaoMenuItem.Click += new global::System.EventHandler(this.exportacaoAfastamentoMenuItem_Click);
			// 
			// arquivoSeparator2MenuItem
			// 
			radarCommandList.SetCommand(arquivoSeparator2MenuItem, null);
			arquivoSeparator2MenuItem.Index = 5;
			arquivoSeparator2MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			radarCommandList.SetCommand(arquivoImprimirMenuItem, null);
			arquivoImprimirMenuItem.Index = 6;
			arquivoImprimirMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.CtrlP;
			arquivoImprimirMenuItem.Text = "I&mprimir...";
			// 
			// arquivoSeparator3MenuItem
			// 
			radarCommandList.SetCommand(arquivoSeparator3MenuItem, null);
			arquivoSeparator3MenuItem.Index = 7;
			arquivoSeparator3MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			radarCommandList.SetCommand(arquivoSairMenuItem, null);
			arquivoSairMenuItem.Index = 8;
			arquivoSairMenuItem.Text = "&Sair";
			arquivoSairMenuItem.Click += new global::System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			radarCommandList.SetCommand(editarMenuItem, null);
			editarMenuItem.Index = 1;
			editarMenuItem.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.editarSeparator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
			editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			radarCommandList.SetCommand(editarRecortarMenuItem, null);
			editarRecortarMenuItem.Index = 0;
			editarRecortarMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.CtrlX;
			editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			radarCommandList.SetCommand(editarCopiarMenuItem, null);
			editarCopiarMenuItem.Index = 1;
			editarCopiarMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.CtrlC;
			editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			radarCommandList.SetCommand(editarColarMenuItem, null);
			editarColarMenuItem.Index = 2;
			editarColarMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.CtrlV;
			editarColarMenuItem.Text = "Co&lar";
			// 
			// editarSeparator3MenuItem
			// 
			radarCommandList.SetCommand(editarSeparator3MenuItem, null);
			editarSeparator3MenuItem.Index = 3;
			editarSeparator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			radarCommandList.SetCommand(editarIncluirMenuItem, null);
			editarIncluirMenuItem.Index = 4;
			editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			radarCommandList.SetCommand(editarExcluirMenuItem, null);
			editarExcluirMenuItem.Index = 5;
			editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			radarCommandList.SetCommand(editarLimparMenuItem, null);
			editarLimparMenuItem.Index = 6;
			editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			radarCommandList.SetCommand(exibirMenuItem, null);
			exibirMenuItem.Index = 2;
			exibirMenuItem.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem3,
            this.exibirAtualizarMenuItem,
            this.separadorMenuItem1,
            this.exibirConfigurarListaMenuItem,
            this.filtrarMenuItem});
			exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, null);
			exibirBarraStatusMenuItem.Index = 0;
			exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, null);
			exibirBarraFerramentasMenuItem.Index = 1;
			exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// separadorMenuItem3
			// 
			radarCommandList.SetCommand(separadorMenuItem3, null);
			separadorMenuItem3.Index = 2;
			separadorMenuItem3.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			radarCommandList.SetCommand(exibirAtualizarMenuItem, null);
			exibirAtualizarMenuItem.Index = 3;
			exibirAtualizarMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.F5;
			exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// separadorMenuItem1
			// 
			radarCommandList.SetCommand(separadorMenuItem1, null);
			separadorMenuItem1.Index = 4;
			separadorMenuItem1.Text = "-";
			// 
			// filtrarMenuItem
			// 
			radarCommandList.SetCommand(filtrarMenuItem, null);
			filtrarMenuItem.Index = 6;
			filtrarMenuItem.Shortcut = global::System.Windows.Forms.Shortcut.F9;
			filtrarMenuItem.Text = "F&iltro...";
			// 
			// ajudaMenuItem
			// 
			radarCommandList.SetCommand(ajudaMenuItem, null);
			ajudaMenuItem.Index = 3;
			ajudaMenuItem.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
			ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, null);
			ajudaAjudaRadarMenuItem.Index = 0;
			ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, null);
			ajudaConteudoIndiceMenuItem.Index = 1;
			ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			radarCommandList.SetCommand(separator5MenuItem, null);
			separator5MenuItem.Index = 2;
			separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			radarCommandList.SetCommand(ajudaSobreMenuItem, null);
			ajudaSobreMenuItem.Index = 3;
			ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// retornoDescricaoLabel
			// 
			formDataBinder.SetBindActions(retornoDescricaoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(retornoDescricaoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(retornoDescricaoLabel, null);
			radarCommandList.SetCommand(retornoDescricaoLabel, null);
			retornoDescricaoLabel.Location = new global::System.Drawing.Point(374, 189);
			retornoDescricaoLabel.Name = "retornoDescricaoLabel";
			retornoDescricaoLabel.Size = new global::System.Drawing.Size(121, 13);
			retornoDescricaoLabel.TabIndex = 27;
			// 
			// terminoDescricaoLabel
			// 
			formDataBinder.SetBindActions(terminoDescricaoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(terminoDescricaoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(terminoDescricaoLabel, null);
			radarCommandList.SetCommand(terminoDescricaoLabel, null);
			terminoDescricaoLabel.Location = new global::System.Drawing.Point(374, 165);
			terminoDescricaoLabel.Name = "terminoDescricaoLabel";
			terminoDescricaoLabel.Size = new global::System.Drawing.Size(121, 13);
			terminoDescricaoLabel.TabIndex = 22;
			// 
			// inicioDescricaoLabel
			// 
			formDataBinder.SetBindActions(inicioDescricaoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(inicioDescricaoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(inicioDescricaoLabel, null);
			radarCommandList.SetCommand(inicioDescricaoLabel, null);
			inicioDescricaoLabel.Location = new global::System.Drawing.Point(374, 142);
			inicioDescricaoLabel.Name = "inicioDescricaoLabel";
			inicioDescricaoLabel.Size = new global::System.Drawing.Size(121, 13);
			inicioDescricaoLabel.TabIndex = 17;
			// 
			// nomeEmpregadoLabel
			// 
			nomeEmpregadoLabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(nomeEmpregadoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(nomeEmpregadoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(nomeEmpregadoLabel, null);
			radarCommandList.SetCommand(nomeEmpregadoLabel, null);
			nomeEmpregadoLabel.ForeColor = global::System.Drawing.SystemColors.ControlText;
			nomeEmpregadoLabel.Location = new global::System.Drawing.Point(300, 70);
			nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
			nomeEmpregadoLabel.Size = new global::System.Drawing.Size(517, 13);
			nomeEmpregadoLabel.TabIndex = 5;
			nomeEmpregadoLabel.TextAlign = global::System.Drawing.ContentAlignment.BottomLeft;
			// 
			// funcionarioTextBox
			// 
			formDataBinder.SetBindActions(funcionarioTextBox, global::WK.Windows.Forms.DataBindActions.Read | global::WK.Windows.Forms.DataBindActions.Write | global::WK.Windows.Forms.DataBindActions.DependentProperty);
			formDataBinder.SetBindFormat(funcionarioTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(funcionarioTextBox, "");
			radarCommandList.SetCommand(funcionarioTextBox, null);
			funcionarioTextBox.DescricaoLabel = nomeEmpregadoLabel;
			funcionarioTextBox.ExibirDemitidos = true;
			funcionarioTextBox.FilialTextBox = null;
			funcionarioTextBox.GeneroMasculino = true;
			((global::System.Windows.Forms.Control)(funcionarioTextBox)).Location = new global::System.Drawing.Point(197, 63);
			((global::System.Windows.Forms.TextBoxBase)(funcionarioTextBox)).MaxLength = 10;
			((global::System.Windows.Forms.Control)(funcionarioTextBox)).Name = "funcionarioTextBox";
			((global::WK.Windows.Forms.WKTextBox)(funcionarioTextBox)).Numerico = true;
			((global::System.Windows.Forms.Control)(funcionarioTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(funcionarioTextBox)).TabIndex = 4;
			// 
			// label10
			// 
			label10.AutoSize = true;
			formDataBinder.SetBindActions(label10, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label10, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label10, null);
			radarCommandList.SetCommand(label10, null);
			label10.Location = new global::System.Drawing.Point(301, 189);
			label10.Name = "label10";
			label10.Size = new global::System.Drawing.Size(18, 13);
			label10.TabIndex = 25;
			label10.Text = "às";
			// 
			// label9
			// 
			label9.AutoSize = true;
			formDataBinder.SetBindActions(label9, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label9, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label9, null);
			radarCommandList.SetCommand(label9, null);
			label9.Location = new global::System.Drawing.Point(301, 166);
			label9.Name = "label9";
			label9.Size = new global::System.Drawing.Size(18, 13);
			label9.TabIndex = 20;
			label9.Text = "às";
			// 
			// label8
			// 
			label8.AutoSize = true;
			formDataBinder.SetBindActions(label8, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label8, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label8, null);
			radarCommandList.SetCommand(label8, null);
			label8.Location = new global::System.Drawing.Point(301, 142);
			label8.Name = "label8";
			label8.Size = new global::System.Drawing.Size(18, 13);
			label8.TabIndex = 15;
			label8.Text = "às";
			// 
			// label7
			// 
			label7.AutoSize = true;
			formDataBinder.SetBindActions(label7, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label7, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label7, null);
			radarCommandList.SetCommand(label7, null);
			label7.Location = new global::System.Drawing.Point(16, 265);
			label7.Name = "label7";
			label7.Size = new global::System.Drawing.Size(51, 13);
			label7.TabIndex = 32;
			label7.Text = "Histórico:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			formDataBinder.SetBindActions(label6, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label6, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label6, null);
			radarCommandList.SetCommand(label6, null);
			label6.Location = new global::System.Drawing.Point(16, 191);
			label6.Name = "label6";
			label6.Size = new global::System.Drawing.Size(48, 13);
			label6.TabIndex = 23;
			label6.Text = "Retorno:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			formDataBinder.SetBindActions(label5, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label5, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label5, null);
			radarCommandList.SetCommand(label5, null);
			label5.Location = new global::System.Drawing.Point(16, 167);
			label5.Name = "label5";
			label5.Size = new global::System.Drawing.Size(48, 13);
			label5.TabIndex = 18;
			label5.Text = "Término:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			formDataBinder.SetBindActions(label3, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label3, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label3, null);
			radarCommandList.SetCommand(label3, null);
			label3.Location = new global::System.Drawing.Point(16, 94);
			label3.Name = "label3";
			label3.Size = new global::System.Drawing.Size(52, 13);
			label3.TabIndex = 6;
			label3.Text = "Situação:";
			// 
			// empregadoLabel
			// 
			empregadoLabel.AutoSize = true;
			formDataBinder.SetBindActions(empregadoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(empregadoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(empregadoLabel, null);
			radarCommandList.SetCommand(empregadoLabel, null);
			empregadoLabel.Location = new global::System.Drawing.Point(16, 72);
			empregadoLabel.Name = "empregadoLabel";
			empregadoLabel.Size = new global::System.Drawing.Size(64, 13);
			empregadoLabel.TabIndex = 3;
			empregadoLabel.Text = "Empregado:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			formDataBinder.SetBindActions(label1, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label1, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label1, null);
			radarCommandList.SetCommand(label1, null);
			label1.Location = new global::System.Drawing.Point(16, 48);
			label1.Name = "label1";
			label1.Size = new global::System.Drawing.Size(43, 13);
			label1.TabIndex = 1;
			label1.Text = "Código:";
			// 
			// situacaoLabel
			// 
			situacaoLabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(situacaoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(situacaoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(situacaoLabel, null);
			radarCommandList.SetCommand(situacaoLabel, null);
			((global::System.Windows.Forms.Control)(situacaoLabel)).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((global::System.Windows.Forms.Control)(situacaoLabel)).Location = new global::System.Drawing.Point(300, 96);
			((global::System.Windows.Forms.Control)(situacaoLabel)).Name = "situacaoLabel";
			((global::System.Windows.Forms.Control)(situacaoLabel)).Size = new global::System.Drawing.Size(171, 13);
			((global::System.Windows.Forms.Control)(situacaoLabel)).TabIndex = 8;
			((global::System.Windows.Forms.Label)(situacaoLabel)).TextAlign = global::System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label4
			// 
			label4.AutoSize = true;
			formDataBinder.SetBindActions(label4, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label4, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label4, null);
			radarCommandList.SetCommand(label4, null);
			label4.Location = new global::System.Drawing.Point(16, 143);
			label4.Name = "label4";
			label4.Size = new global::System.Drawing.Size(37, 13);
			label4.TabIndex = 13;
			label4.Text = "Início:";
			// 
			// historicoTextBox
			// 
			formDataBinder.SetBindActions(historicoTextBox, global::WK.Windows.Forms.DataBindActions.Read | global::WK.Windows.Forms.DataBindActions.Write | global::WK.Windows.Forms.DataBindActions.DependentProperty);
			formDataBinder.SetBindFormat(historicoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(historicoTextBox, "IdHistorico");
			radarCommandList.SetCommand(historicoTextBox, null);
			historicoTextBox.GeneroMasculino = true;
			((global::System.Windows.Forms.Control)(historicoTextBox)).Location = new global::System.Drawing.Point(197, 258);
			((global::System.Windows.Forms.TextBoxBase)(historicoTextBox)).MaxLength = 5;
			((global::System.Windows.Forms.Control)(historicoTextBox)).Name = "historicoTextBox";
			((global::System.Windows.Forms.Control)(historicoTextBox)).Size = new global::System.Drawing.Size(118, 20);
			((global::System.Windows.Forms.Control)(historicoTextBox)).TabIndex = 33;
			((global::WK.Windows.Forms.F4TextBox)(historicoTextBox)).RegistroChanged += new global::System.EventHandler(this.historicoTextBox_RegistroChanged);
			// 
			// codigoTextBox
			// 
			formDataBinder.SetBindActions(codigoTextBox, global::WK.Windows.Forms.DataBindActions.Write | global::WK.Windows.Forms.DataBindActions.Read | global::WK.Windows.Forms.DataBindActions.DependentProperty | global::WK.Windows.Forms.DataBindActions.Key);
			formDataBinder.SetBindFormat(codigoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
			radarCommandList.SetCommand(codigoTextBox, null);
			((global::System.Windows.Forms.Control)(codigoTextBox)).Location = new global::System.Drawing.Point(197, 37);
			((global::ELDETEC.Radar.Windows.MascaraTextBox)(codigoTextBox)).Mascara = "####-######";
			codigoTextBox.MensagemErro = "";
			((global::ELDETEC.Radar.Windows.MascaraTextBox)(codigoTextBox)).MostrarMascaraSempre = true;
			((global::System.Windows.Forms.Control)(codigoTextBox)).Name = "codigoTextBox";
			((global::System.Windows.Forms.TextBoxBase)(codigoTextBox)).ReadOnly = true;
			((global::System.Windows.Forms.Control)(codigoTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(codigoTextBox)).TabIndex = 2;
			((global::System.Windows.Forms.Control)(codigoTextBox)).TabStop = false;
			((global::System.Windows.Forms.Control)(codigoTextBox)).Text = "-----";
			((global::ELDETEC.Radar.Windows.MascaraTextBox)(codigoTextBox)).TextoNaoFormatado = "----";
			codigoTextBox.TipoDigito = global::ELDETEC.Radar.Windows.TipoDigito.Codigo;
			codigoTextBox.ValidaZero = true;
			((global::System.Windows.Forms.Control)(codigoTextBox)).Validating += new global::System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// label2
			// 
			label2.AutoSize = true;
			formDataBinder.SetBindActions(label2, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label2, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label2, null);
			radarCommandList.SetCommand(label2, null);
			label2.Location = new global::System.Drawing.Point(16, 357);
			label2.Name = "label2";
			label2.Size = new global::System.Drawing.Size(88, 13);
			label2.TabIndex = 37;
			label2.Text = "Tempo Afastado:";
			// 
			// labelDiasAfastado
			// 
			labelDiasAfastado.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(labelDiasAfastado, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(labelDiasAfastado, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(labelDiasAfastado, null);
			radarCommandList.SetCommand(labelDiasAfastado, null);
			labelDiasAfastado.Location = new global::System.Drawing.Point(127, 356);
			labelDiasAfastado.Name = "labelDiasAfastado";
			labelDiasAfastado.Size = new global::System.Drawing.Size(685, 14);
			labelDiasAfastado.TabIndex = 38;
			// 
			// catButton
			// 
			catButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(catButton, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(catButton, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(catButton, null);
			radarCommandList.SetCommand(catButton, null);
			catButton.Enabled = false;
			catButton.Location = new global::System.Drawing.Point(577, 456);
			catButton.Name = "catButton";
			catButton.Size = new global::System.Drawing.Size(75, 23);
			catButton.TabIndex = 41;
			catButton.Text = "CAT...";
			catButton.Click += new global::System.EventHandler(this.catButton_Click);
			// 
			// label11
			// 
			label11.AutoSize = true;
			formDataBinder.SetBindActions(label11, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label11, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label11, null);
			radarCommandList.SetCommand(label11, null);
			label11.Location = new global::System.Drawing.Point(16, 119);
			label11.Name = "label11";
			label11.Size = new global::System.Drawing.Size(35, 13);
			label11.TabIndex = 11;
			label11.Text = "Parto:";
			// 
			// focusTextBox
			// 
			formDataBinder.SetBindActions(focusTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(focusTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(focusTextBox, null);
			radarCommandList.SetCommand(focusTextBox, null);
			focusTextBox.Location = new global::System.Drawing.Point(197, 111);
			focusTextBox.Name = "focusTextBox";
			focusTextBox.Size = new global::System.Drawing.Size(31, 20);
			focusTextBox.TabIndex = 8;
			focusTextBox.Enter += new global::System.EventHandler(this.focusTextBox_Enter);
			// 
			// gerarPerdaFeriasCheckBox
			// 
			gerarPerdaFeriasCheckBox.AutoSize = true;
			formDataBinder.SetBindActions(gerarPerdaFeriasCheckBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(gerarPerdaFeriasCheckBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(gerarPerdaFeriasCheckBox, "");
			radarCommandList.SetCommand(gerarPerdaFeriasCheckBox, null);
			gerarPerdaFeriasCheckBox.Enabled = false;
			gerarPerdaFeriasCheckBox.Location = new global::System.Drawing.Point(19, 336);
			gerarPerdaFeriasCheckBox.Name = "gerarPerdaFeriasCheckBox";
			gerarPerdaFeriasCheckBox.Size = new global::System.Drawing.Size(173, 17);
			gerarPerdaFeriasCheckBox.TabIndex = 36;
			gerarPerdaFeriasCheckBox.Text = "Considerar para perda de férias";
			gerarPerdaFeriasCheckBox.UseVisualStyleBackColor = true;
			// 
			// integracaoPNlabel
			// 
			integracaoPNlabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
			integracaoPNlabel.AutoSize = true;
			formDataBinder.SetBindActions(integracaoPNlabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(integracaoPNlabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(integracaoPNlabel, null);
			radarCommandList.SetCommand(integracaoPNlabel, null);
			integracaoPNlabel.Location = new global::System.Drawing.Point(17, 376);
			integracaoPNlabel.Name = "integracaoPNlabel";
			integracaoPNlabel.Size = new global::System.Drawing.Size(266, 13);
			integracaoPNlabel.TabIndex = 35;
			integracaoPNlabel.Text = "* Afastamento gerado por integração com Radar Ponto";
			integracaoPNlabel.Visible = false;
			// 
			// reqBeneficioButton
			// 
			reqBeneficioButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(reqBeneficioButton, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(reqBeneficioButton, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(reqBeneficioButton, null);
			radarCommandList.SetCommand(reqBeneficioButton, null);
			reqBeneficioButton.Location = new global::System.Drawing.Point(480, 456);
			reqBeneficioButton.Name = "reqBeneficioButton";
			reqBeneficioButton.Size = new global::System.Drawing.Size(91, 23);
			reqBeneficioButton.TabIndex = 40;
			reqBeneficioButton.Text = "Aux. Doença...";
			reqBeneficioButton.UseVisualStyleBackColor = true;
			reqBeneficioButton.Click += new global::System.EventHandler(this.reqBeneficioButton_Click);
			// 
			// partoTextBox
			// 
			formDataBinder.SetBindActions(partoTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(partoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(partoTextBox, null);
			radarCommandList.SetCommand(partoTextBox, null);
			partoTextBox.DescricaoLabel = partoLabel;
			((global::System.Windows.Forms.Control)(partoTextBox)).Enabled = false;
			((global::System.Windows.Forms.Control)(partoTextBox)).Location = new global::System.Drawing.Point(197, 111);
			((global::System.Windows.Forms.TextBoxBase)(partoTextBox)).MaxLength = 10;
			((global::System.Windows.Forms.Control)(partoTextBox)).Name = "partoTextBox";
			((global::System.Windows.Forms.Control)(partoTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(partoTextBox)).TabIndex = 12;
			((global::System.Windows.Forms.Control)(partoTextBox)).Text = "00/00/0000";
			// 
			// partoLabel
			// 
			formDataBinder.SetBindActions(partoLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(partoLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(partoLabel, null);
			radarCommandList.SetCommand(partoLabel, null);
			partoLabel.Location = new global::System.Drawing.Point(300, 118);
			partoLabel.Name = "partoLabel";
			partoLabel.Size = new global::System.Drawing.Size(121, 13);
			partoLabel.TabIndex = 44;
			// 
			// horasRetornoControl
			// 
			formDataBinder.SetBindActions(horasRetornoControl, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(horasRetornoControl, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(horasRetornoControl, null);
			radarCommandList.SetCommand(horasRetornoControl, null);
			((global::System.Windows.Forms.Control)(horasRetornoControl)).Location = new global::System.Drawing.Point(325, 182);
			((global::WK.Windows.Forms.HoraTextBox)(horasRetornoControl)).Mask = "00:00";
			((global::System.Windows.Forms.Control)(horasRetornoControl)).Name = "horasRetornoControl";
			((global::WK.Windows.Forms.HoraTextBox)(horasRetornoControl)).PromptChar = '0';
			((global::System.Windows.Forms.Control)(horasRetornoControl)).Size = new global::System.Drawing.Size(42, 20);
			((global::System.Windows.Forms.Control)(horasRetornoControl)).TabIndex = 26;
			((global::WK.Windows.Forms.HoraTextBox)(horasRetornoControl)).TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// horasTerminoControl
			// 
			formDataBinder.SetBindActions(horasTerminoControl, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(horasTerminoControl, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(horasTerminoControl, null);
			radarCommandList.SetCommand(horasTerminoControl, null);
			((global::System.Windows.Forms.Control)(horasTerminoControl)).Location = new global::System.Drawing.Point(325, 158);
			((global::WK.Windows.Forms.HoraTextBox)(horasTerminoControl)).Mask = "00:00";
			((global::System.Windows.Forms.Control)(horasTerminoControl)).Name = "horasTerminoControl";
			((global::WK.Windows.Forms.HoraTextBox)(horasTerminoControl)).PromptChar = '0';
			((global::System.Windows.Forms.Control)(horasTerminoControl)).Size = new global::System.Drawing.Size(42, 20);
			((global::System.Windows.Forms.Control)(horasTerminoControl)).TabIndex = 21;
			((global::WK.Windows.Forms.HoraTextBox)(horasTerminoControl)).TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			((global::System.Windows.Forms.Control)(horasTerminoControl)).Validating += new global::System.ComponentModel.CancelEventHandler(this.horasTerminoControl_Validating);
			// 
			// horasInicioControl
			// 
			formDataBinder.SetBindActions(horasInicioControl, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(horasInicioControl, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(horasInicioControl, null);
			radarCommandList.SetCommand(horasInicioControl, null);
			((global::System.Windows.Forms.Control)(horasInicioControl)).Location = new global::System.Drawing.Point(325, 135);
			((global::WK.Windows.Forms.HoraTextBox)(horasInicioControl)).Mask = "00:00";
			((global::System.Windows.Forms.Control)(horasInicioControl)).Name = "horasInicioControl";
			((global::WK.Windows.Forms.HoraTextBox)(horasInicioControl)).PromptChar = '0';
			((global::System.Windows.Forms.Control)(horasInicioControl)).Size = new global::System.Drawing.Size(42, 20);
			((global::System.Windows.Forms.Control)(horasInicioControl)).TabIndex = 16;
			((global::WK.Windows.Forms.HoraTextBox)(horasInicioControl)).TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			((global::System.Windows.Forms.Control)(horasInicioControl)).Validating += new global::System.ComponentModel.CancelEventHandler(this.horasInicioControl_Validating);
			// 
			// descricaoHistoricoTextBox
			// 
			((global::System.Windows.Forms.Control)(descricaoHistoricoTextBox)).Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(descricaoHistoricoTextBox, global::WK.Windows.Forms.DataBindActions.Write | global::WK.Windows.Forms.DataBindActions.Read | global::WK.Windows.Forms.DataBindActions.DependentProperty);
			formDataBinder.SetBindFormat(descricaoHistoricoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(descricaoHistoricoTextBox, "");
			radarCommandList.SetCommand(descricaoHistoricoTextBox, null);
			((global::System.Windows.Forms.Control)(descricaoHistoricoTextBox)).Location = new global::System.Drawing.Point(325, 258);
			descricaoHistoricoTextBox.MascaraComplemento = "*";
			((global::System.Windows.Forms.Control)(descricaoHistoricoTextBox)).Name = "descricaoHistoricoTextBox";
			descricaoHistoricoTextBox.Posicao = 0;
			((global::System.Windows.Forms.Control)(descricaoHistoricoTextBox)).Size = new global::System.Drawing.Size(490, 20);
			((global::System.Windows.Forms.Control)(descricaoHistoricoTextBox)).TabIndex = 34;
			// 
			// situacaoTextBox
			// 
			formDataBinder.SetBindActions(situacaoTextBox, global::WK.Windows.Forms.DataBindActions.Write | global::WK.Windows.Forms.DataBindActions.Read | global::WK.Windows.Forms.DataBindActions.DependentProperty);
			formDataBinder.SetBindFormat(situacaoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(situacaoTextBox, "IdSituacao");
			radarCommandList.SetCommand(situacaoTextBox, null);
			situacaoTextBox.DescricaoLabel = situacaoLabel;
			situacaoTextBox.GeneroMasculino = true;
			((global::System.Windows.Forms.Control)(situacaoTextBox)).Location = new global::System.Drawing.Point(197, 87);
			((global::System.Windows.Forms.Control)(situacaoTextBox)).Name = "situacaoTextBox";
			((global::System.Windows.Forms.Control)(situacaoTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(situacaoTextBox)).TabIndex = 7;
			((global::WK.Windows.Forms.F4TextBox)(situacaoTextBox)).RegistroChanged += new global::System.EventHandler(this.situacaoTextBox_RegistroChanged);
			((global::System.Windows.Forms.Control)(situacaoTextBox)).Enter += new global::System.EventHandler(this.situacaoTextBox_Enter);
			((global::System.Windows.Forms.Control)(situacaoTextBox)).Validating += new global::System.ComponentModel.CancelEventHandler(this.situacaoTextBox_Validating);
			// 
			// dataRetornoTextBox
			// 
			formDataBinder.SetBindActions(dataRetornoTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(dataRetornoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(dataRetornoTextBox, null);
			radarCommandList.SetCommand(dataRetornoTextBox, null);
			dataRetornoTextBox.DescricaoLabel = retornoDescricaoLabel;
			((global::System.Windows.Forms.Control)(dataRetornoTextBox)).Location = new global::System.Drawing.Point(197, 182);
			((global::System.Windows.Forms.TextBoxBase)(dataRetornoTextBox)).MaxLength = 10;
			((global::System.Windows.Forms.Control)(dataRetornoTextBox)).Name = "dataRetornoTextBox";
			((global::System.Windows.Forms.Control)(dataRetornoTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(dataRetornoTextBox)).TabIndex = 24;
			((global::System.Windows.Forms.Control)(dataRetornoTextBox)).Text = "00/00/0000";
			// 
			// dataTerminoTextBox
			// 
			formDataBinder.SetBindActions(dataTerminoTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(dataTerminoTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(dataTerminoTextBox, null);
			radarCommandList.SetCommand(dataTerminoTextBox, null);
			dataTerminoTextBox.DescricaoLabel = terminoDescricaoLabel;
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).Location = new global::System.Drawing.Point(197, 158);
			((global::System.Windows.Forms.TextBoxBase)(dataTerminoTextBox)).MaxLength = 10;
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).Name = "dataTerminoTextBox";
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).TabIndex = 19;
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).Text = "00/00/0000";
			((global::System.Windows.Forms.Control)(dataTerminoTextBox)).Validating += new global::System.ComponentModel.CancelEventHandler(this.dataTerminoTextBox_Validating);
			// 
			// dataInicioTextBox
			// 
			formDataBinder.SetBindActions(dataInicioTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(dataInicioTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(dataInicioTextBox, null);
			radarCommandList.SetCommand(dataInicioTextBox, null);
			dataInicioTextBox.DescricaoLabel = inicioDescricaoLabel;
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).Location = new global::System.Drawing.Point(197, 135);
			((global::System.Windows.Forms.TextBoxBase)(dataInicioTextBox)).MaxLength = 10;
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).Name = "dataInicioTextBox";
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).Size = new global::System.Drawing.Size(97, 20);
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).TabIndex = 14;
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).Text = "00/00/0000";
			((global::System.Windows.Forms.Control)(dataInicioTextBox)).Validating += new global::System.ComponentModel.CancelEventHandler(this.dataInicioTextBox_Validating);
			// 
			// groupBox1
			// 
			groupBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(groupBox1, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(groupBox1, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(groupBox1, null);
			radarCommandList.SetCommand(groupBox1, null);
			groupBox1.Controls.Add(CIDAntigalabel);
			groupBox1.Controls.Add(CRMTextBox);
			groupBox1.Controls.Add(CIDItensTabelaESocialF4TextBox);
			groupBox1.Controls.Add(UFComboBox);
			groupBox1.Controls.Add(CIDlabel);
			groupBox1.Controls.Add(label14);
			groupBox1.Controls.Add(label13);
			groupBox1.Controls.Add(label12);
			groupBox1.Location = new global::System.Drawing.Point(15, 287);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new global::System.Drawing.Size(800, 45);
			groupBox1.TabIndex = 35;
			groupBox1.TabStop = false;
			groupBox1.Text = "Médico";
			// 
			// CIDAntigalabel
			// 
			CIDAntigalabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(CIDAntigalabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(CIDAntigalabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(CIDAntigalabel, null);
			radarCommandList.SetCommand(CIDAntigalabel, null);
			CIDAntigalabel.Location = new global::System.Drawing.Point(330, 23);
			CIDAntigalabel.Name = "CIDAntigalabel";
			CIDAntigalabel.Size = new global::System.Drawing.Size(463, 13);
			CIDAntigalabel.TabIndex = 6;
			// 
			// CRMTextBox
			// 
			formDataBinder.SetBindActions(CRMTextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(CRMTextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(CRMTextBox, "CRMMedico");
			radarCommandList.SetCommand(CRMTextBox, null);
			CRMTextBox.Location = new global::System.Drawing.Point(48, 15);
			CRMTextBox.MaxLength = 8;
			CRMTextBox.Name = "CRMTextBox";
			CRMTextBox.Size = new global::System.Drawing.Size(62, 20);
			CRMTextBox.TabIndex = 1;
			// 
			// CIDItensTabelaESocialF4TextBox
			// 
			formDataBinder.SetBindActions(CIDItensTabelaESocialF4TextBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(CIDItensTabelaESocialF4TextBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(CIDItensTabelaESocialF4TextBox, "IdCID");
			radarCommandList.SetCommand(CIDItensTabelaESocialF4TextBox, null);
			CIDItensTabelaESocialF4TextBox.DescricaoLabel = CIDlabel;
			CIDItensTabelaESocialF4TextBox.GeneroMasculino = true;
			CIDItensTabelaESocialF4TextBox.ItemTabelaSelecionado = null;
			((global::System.Windows.Forms.Control)(CIDItensTabelaESocialF4TextBox)).Location = new global::System.Drawing.Point(269, 16);
			((global::System.Windows.Forms.Control)(CIDItensTabelaESocialF4TextBox)).Name = "CIDItensTabelaESocialF4TextBox";
			((global::System.Windows.Forms.Control)(CIDItensTabelaESocialF4TextBox)).Size = new global::System.Drawing.Size(55, 20);
			((global::System.Windows.Forms.Control)(CIDItensTabelaESocialF4TextBox)).TabIndex = 5;
			CIDItensTabelaESocialF4TextBox.TipoTabela = global::WK.TipoTabelaESocial.CID10;
			((global::System.Windows.Forms.Control)(CIDItensTabelaESocialF4TextBox)).TextChanged += new global::System.EventHandler(this.CIDItensTabelaESocialF4TextBox_TextChanged);
			// 
			// CIDlabel
			// 
			CIDlabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(CIDlabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(CIDlabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(CIDlabel, null);
			radarCommandList.SetCommand(CIDlabel, null);
			CIDlabel.ForeColor = global::System.Drawing.SystemColors.ControlText;
			CIDlabel.Location = new global::System.Drawing.Point(330, 23);
			CIDlabel.Name = "CIDlabel";
			CIDlabel.Size = new global::System.Drawing.Size(376, 13);
			CIDlabel.TabIndex = 6;
			CIDlabel.Visible = false;
			// 
			// UFComboBox
			// 
			((global::System.Windows.Forms.ComboBox)(UFComboBox)).AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Append;
			((global::System.Windows.Forms.ComboBox)(UFComboBox)).AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(UFComboBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(UFComboBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(UFComboBox, "UFMedico");
			radarCommandList.SetCommand(UFComboBox, null);
			((global::System.Windows.Forms.ComboBox)(UFComboBox)).DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			((global::System.Windows.Forms.Control)(UFComboBox)).Location = new global::System.Drawing.Point(160, 15);
			((global::System.Windows.Forms.ComboBox)(UFComboBox)).MaxDropDownItems = 28;
			((global::System.Windows.Forms.ComboBox)(UFComboBox)).MaxLength = 2;
			((global::System.Windows.Forms.Control)(UFComboBox)).Name = "UFComboBox";
			((global::System.Windows.Forms.Control)(UFComboBox)).Size = new global::System.Drawing.Size(50, 21);
			((global::System.Windows.Forms.Control)(UFComboBox)).TabIndex = 3;
			// 
			// label14
			// 
			label14.AutoSize = true;
			formDataBinder.SetBindActions(label14, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label14, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label14, null);
			radarCommandList.SetCommand(label14, null);
			label14.Location = new global::System.Drawing.Point(235, 23);
			label14.Name = "label14";
			label14.Size = new global::System.Drawing.Size(28, 13);
			label14.TabIndex = 4;
			label14.Text = "CID:";
			// 
			// label13
			// 
			label13.AutoSize = true;
			formDataBinder.SetBindActions(label13, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label13, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label13, null);
			radarCommandList.SetCommand(label13, null);
			label13.Location = new global::System.Drawing.Point(130, 23);
			label13.Name = "label13";
			label13.Size = new global::System.Drawing.Size(24, 13);
			label13.TabIndex = 2;
			label13.Text = "UF:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			formDataBinder.SetBindActions(label12, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label12, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label12, null);
			radarCommandList.SetCommand(label12, null);
			label12.Location = new global::System.Drawing.Point(7, 23);
			label12.Name = "label12";
			label12.Size = new global::System.Drawing.Size(34, 13);
			label12.TabIndex = 0;
			label12.Text = "CRM:";
			// 
			// efeitoRetroativoComboBox
			// 
			((global::System.Windows.Forms.ComboBox)(efeitoRetroativoComboBox)).AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Append;
			((global::System.Windows.Forms.ComboBox)(efeitoRetroativoComboBox)).AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(efeitoRetroativoComboBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(efeitoRetroativoComboBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(efeitoRetroativoComboBox, "EfeitoRetroativo");
			radarCommandList.SetCommand(efeitoRetroativoComboBox, null);
			((global::System.Windows.Forms.ComboBox)(efeitoRetroativoComboBox)).DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			((global::ELDETEC.Windows.Forms.BaseEnumComboBox)(efeitoRetroativoComboBox)).Filtro = new string[0];
			((global::System.Windows.Forms.ListControl)(efeitoRetroativoComboBox)).FormattingEnabled = true;
			((global::System.Windows.Forms.Control)(efeitoRetroativoComboBox)).Location = new global::System.Drawing.Point(197, 206);
			((global::System.Windows.Forms.Control)(efeitoRetroativoComboBox)).Name = "efeitoRetroativoComboBox";
			((global::System.Windows.Forms.Control)(efeitoRetroativoComboBox)).Size = new global::System.Drawing.Size(118, 21);
			((global::System.Windows.Forms.Control)(efeitoRetroativoComboBox)).TabIndex = 29;
			// 
			// label15
			// 
			label15.AutoSize = true;
			formDataBinder.SetBindActions(label15, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(label15, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(label15, null);
			radarCommandList.SetCommand(label15, null);
			label15.Location = new global::System.Drawing.Point(16, 214);
			label15.Name = "label15";
			label15.Size = new global::System.Drawing.Size(89, 13);
			label15.TabIndex = 28;
			label15.Text = "Efeito Retroativo:";
			// 
			// tipoAcidenteComboBox
			// 
			((global::System.Windows.Forms.ComboBox)(tipoAcidenteComboBox)).AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Append;
			((global::System.Windows.Forms.ComboBox)(tipoAcidenteComboBox)).AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(tipoAcidenteComboBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(tipoAcidenteComboBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(tipoAcidenteComboBox, "TipoAcidenteTransito");
			radarCommandList.SetCommand(tipoAcidenteComboBox, null);
			((global::System.Windows.Forms.ComboBox)(tipoAcidenteComboBox)).DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			((global::System.Windows.Forms.Control)(tipoAcidenteComboBox)).Enabled = false;
			((global::ELDETEC.Windows.Forms.BaseEnumComboBox)(tipoAcidenteComboBox)).Filtro = new string[0];
			((global::System.Windows.Forms.ListControl)(tipoAcidenteComboBox)).FormattingEnabled = true;
			((global::System.Windows.Forms.Control)(tipoAcidenteComboBox)).Location = new global::System.Drawing.Point(197, 232);
			((global::System.Windows.Forms.Control)(tipoAcidenteComboBox)).Name = "tipoAcidenteComboBox";
			((global::System.Windows.Forms.Control)(tipoAcidenteComboBox)).Size = new global::System.Drawing.Size(118, 21);
			((global::System.Windows.Forms.Control)(tipoAcidenteComboBox)).TabIndex = 31;
			// 
			// tipoAcidenteLabel
			// 
			tipoAcidenteLabel.AutoSize = true;
			formDataBinder.SetBindActions(tipoAcidenteLabel, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(tipoAcidenteLabel, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(tipoAcidenteLabel, null);
			radarCommandList.SetCommand(tipoAcidenteLabel, null);
			tipoAcidenteLabel.Location = new global::System.Drawing.Point(16, 241);
			tipoAcidenteLabel.Name = "tipoAcidenteLabel";
			tipoAcidenteLabel.Size = new global::System.Drawing.Size(147, 13);
			tipoAcidenteLabel.TabIndex = 30;
			tipoAcidenteLabel.Text = "Tipo de Acidente de Trânsito:";
			// 
			// suspensaoFeriasUserControl
			// 
			suspensaoFeriasUserControl.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
			formDataBinder.SetBindActions(suspensaoFeriasUserControl, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(suspensaoFeriasUserControl, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(suspensaoFeriasUserControl, null);
			radarCommandList.SetCommand(suspensaoFeriasUserControl, null);
			suspensaoFeriasUserControl.Location = new global::System.Drawing.Point(15, 377);
			suspensaoFeriasUserControl.Name = "suspensaoFeriasUserControl";
			suspensaoFeriasUserControl.Size = new global::System.Drawing.Size(800, 75);
			suspensaoFeriasUserControl.TabIndex = 39;
			// 
			// motivoAfastamentoDiretorComboBox
			// 
			motivoAfastamentoDiretorComboBox.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
			((global::System.Windows.Forms.ComboBox)(motivoAfastamentoDiretorComboBox)).AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Append;
			((global::System.Windows.Forms.ComboBox)(motivoAfastamentoDiretorComboBox)).AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(motivoAfastamentoDiretorComboBox, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(motivoAfastamentoDiretorComboBox, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(motivoAfastamentoDiretorComboBox, "MotivoAfastamentoDiretor");
			radarCommandList.SetCommand(motivoAfastamentoDiretorComboBox, null);
			((global::System.Windows.Forms.ComboBox)(motivoAfastamentoDiretorComboBox)).DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).Enabled = false;
			((global::ELDETEC.Windows.Forms.BaseEnumComboBox)(motivoAfastamentoDiretorComboBox)).Filtro = new string[0];
			((global::System.Windows.Forms.ListControl)(motivoAfastamentoDiretorComboBox)).FormattingEnabled = true;
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).Location = new global::System.Drawing.Point(532, 87);
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).Name = "motivoAfastamentoDiretorComboBox";
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).Size = new global::System.Drawing.Size(276, 21);
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).TabIndex = 10;
			((global::System.Windows.Forms.Control)(motivoAfastamentoDiretorComboBox)).Visible = false;
			// 
			// labelMotivoAfastamentoDiretor
			// 
			labelMotivoAfastamentoDiretor.AutoSize = true;
			formDataBinder.SetBindActions(labelMotivoAfastamentoDiretor, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(labelMotivoAfastamentoDiretor, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(labelMotivoAfastamentoDiretor, null);
			radarCommandList.SetCommand(labelMotivoAfastamentoDiretor, null);
			labelMotivoAfastamentoDiretor.Location = new global::System.Drawing.Point(477, 96);
			labelMotivoAfastamentoDiretor.Name = "labelMotivoAfastamentoDiretor";
			labelMotivoAfastamentoDiretor.Size = new global::System.Drawing.Size(42, 13);
			labelMotivoAfastamentoDiretor.TabIndex = 9;
			labelMotivoAfastamentoDiretor.Text = "Motivo:";
			labelMotivoAfastamentoDiretor.Visible = false;
			// 
			// conteudoIndiceCommand
			// 
			conteudoIndiceCommand.Description = "Conteúdo e índice";
			conteudoIndiceCommand.UpdateOnly = false;
			// 
			// statusEditCodigoCommand
			// 
			statusEditCodigoCommand.Description = null;
			statusEditCodigoCommand.UpdateOnly = true;
			// 
			// dataPanel
			// 
			dataPanel.AutoScroll = true;
			dataPanel.AutoScrollMinSize = new global::System.Drawing.Size(550, 390);
			dataPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			dataPanel.Controls.Add(partoLabel);
			dataPanel.Controls.Add(labelMotivoAfastamentoDiretor);
			dataPanel.Controls.Add(motivoAfastamentoDiretorComboBox);
			dataPanel.Controls.Add(suspensaoFeriasUserControl);
			dataPanel.Controls.Add(tipoAcidenteLabel);
			dataPanel.Controls.Add(tipoAcidenteComboBox);
			dataPanel.Controls.Add(label15);
			dataPanel.Controls.Add(efeitoRetroativoComboBox);
			dataPanel.Controls.Add(cancelarButton);
			dataPanel.Controls.Add(okButton);
			dataPanel.Controls.Add(catButton);
			dataPanel.Controls.Add(reqBeneficioButton);
			dataPanel.Controls.Add(integracaoPNlabel);
			dataPanel.Controls.Add(gerarPerdaFeriasCheckBox);
			dataPanel.Controls.Add(label11);
			dataPanel.Controls.Add(partoTextBox);
			dataPanel.Controls.Add(horasRetornoControl);
			dataPanel.Controls.Add(horasTerminoControl);
			dataPanel.Controls.Add(horasInicioControl);
			dataPanel.Controls.Add(labelDiasAfastado);
			dataPanel.Controls.Add(label2);
			dataPanel.Controls.Add(retornoDescricaoLabel);
			dataPanel.Controls.Add(terminoDescricaoLabel);
			dataPanel.Controls.Add(inicioDescricaoLabel);
			dataPanel.Controls.Add(codigoTextBox);
			dataPanel.Controls.Add(descricaoHistoricoTextBox);
			dataPanel.Controls.Add(historicoTextBox);
			dataPanel.Controls.Add(situacaoTextBox);
			dataPanel.Controls.Add(label4);
			dataPanel.Controls.Add(situacaoLabel);
			dataPanel.Controls.Add(dataRetornoTextBox);
			dataPanel.Controls.Add(dataTerminoTextBox);
			dataPanel.Controls.Add(dataInicioTextBox);
			dataPanel.Controls.Add(nomeEmpregadoLabel);
			dataPanel.Controls.Add(label10);
			dataPanel.Controls.Add(label9);
			dataPanel.Controls.Add(label8);
			dataPanel.Controls.Add(label7);
			dataPanel.Controls.Add(label6);
			dataPanel.Controls.Add(label5);
			dataPanel.Controls.Add(label3);
			dataPanel.Controls.Add(empregadoLabel);
			dataPanel.Controls.Add(label1);
			dataPanel.Controls.Add(acaoLabel);
			dataPanel.Controls.Add(funcionarioTextBox);
			dataPanel.Controls.Add(focusTextBox);
			dataPanel.Controls.Add(groupBox1);
			dataPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			dataPanel.Location = new global::System.Drawing.Point(187, 137);
			dataPanel.Name = "dataPanel";
			dataPanel.Size = new global::System.Drawing.Size(822, 487);
			dataPanel.TabIndex = 5;
			// 
			// mainMenu
			// 
			mainMenu.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
			// 
			// formValidator
			// 
			formValidator.Validators.AddRange(new global::WK.Windows.Forms.Validators.BaseValidator[] {
            this.funcionarioRequiredFieldValidator,
            this.situacaoRequiredFieldValidator,
            this.tipoSituacaoCustomValidator,
            this.situacaoCompareValidator,
            this.dataInicioRequiredFieldValidator,
            this.validaTerminoCustomValidator,
            this.comparaRetornoCustomValidator,
            this.existeAfastamentoCustomValidator,
            this.verificaFuncionarioCustomValidator,
            this.existeFeriasPosteriores,
            this.periodosDataInicioCustomValidator,
            this.periodosDataTerminoCustomValidator,
            this.CIDCustomValidator,
            this.efeitoRetroativoCompareValidator});
			// 
			// funcionarioRequiredFieldValidator
			// 
			funcionarioRequiredFieldValidator.ControlToValidate = funcionarioTextBox;
			funcionarioRequiredFieldValidator.CustomMessage = false;
			funcionarioRequiredFieldValidator.Enabled = true;
			funcionarioRequiredFieldValidator.ErrorMessage = "O empregado do afastamento deve ser informado.";
			// 
			// situacaoRequiredFieldValidator
			// 
			situacaoRequiredFieldValidator.ControlToValidate = situacaoTextBox;
			situacaoRequiredFieldValidator.CustomMessage = false;
			situacaoRequiredFieldValidator.Enabled = true;
			situacaoRequiredFieldValidator.ErrorMessage = "A situação do afastamento deve ser informada.";
			// 
			// tipoSituacaoCustomValidator
			// 
			tipoSituacaoCustomValidator.ControlToValidate = situacaoTextBox;
			tipoSituacaoCustomValidator.CustomMessage = false;
			tipoSituacaoCustomValidator.Enabled = true;
			tipoSituacaoCustomValidator.ErrorMessage = "";
			tipoSituacaoCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoSituacaoCustomValidator_CustomValidation);
			// 
			// situacaoCompareValidator
			// 
			situacaoCompareValidator.ControlToValidate = situacaoTextBox;
			situacaoCompareValidator.CustomMessage = false;
			situacaoCompareValidator.Enabled = true;
			situacaoCompareValidator.ErrorMessage = "A situação do afastamento deve ser informada.";
			situacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// dataInicioRequiredFieldValidator
			// 
			dataInicioRequiredFieldValidator.ControlToValidate = dataInicioTextBox;
			dataInicioRequiredFieldValidator.CustomMessage = false;
			dataInicioRequiredFieldValidator.Enabled = true;
			dataInicioRequiredFieldValidator.ErrorMessage = "A data de início do afastamento deve ser informada.";
			// 
			// validaTerminoCustomValidator
			// 
			validaTerminoCustomValidator.ControlToValidate = dataTerminoTextBox;
			validaTerminoCustomValidator.CustomMessage = false;
			validaTerminoCustomValidator.Enabled = true;
			validaTerminoCustomValidator.ErrorMessage = "A Data de início não pode ser superior à data de término do afastamento.";
			validaTerminoCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.validaTerminoCustomValidator_CustomValidation);
			// 
			// comparaRetornoCustomValidator
			// 
			comparaRetornoCustomValidator.ControlToValidate = dataRetornoTextBox;
			comparaRetornoCustomValidator.CustomMessage = false;
			comparaRetornoCustomValidator.Enabled = true;
			comparaRetornoCustomValidator.ErrorMessage = "A data de término não pode ser superior a data de retorno do afastamento.";
			comparaRetornoCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.comparaRetornoCustomValidator_CustomValidation);
			// 
			// existeAfastamentoCustomValidator
			// 
			existeAfastamentoCustomValidator.ControlToValidate = dataInicioTextBox;
			existeAfastamentoCustomValidator.CustomMessage = false;
			existeAfastamentoCustomValidator.Enabled = true;
			existeAfastamentoCustomValidator.ErrorMessage = "Já existe outro afastamento definido para este empregado no mesmo período.";
			existeAfastamentoCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.comparaPeriodoCustomValidator_CustomValidation);
			// 
			// verificaFuncionarioCustomValidator
			// 
			verificaFuncionarioCustomValidator.ControlToValidate = funcionarioTextBox;
			verificaFuncionarioCustomValidator.CustomMessage = true;
			verificaFuncionarioCustomValidator.Enabled = true;
			verificaFuncionarioCustomValidator.ErrorMessage = "";
			verificaFuncionarioCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.verificaFuncionarioCustomValidator_CustomValidation);
			// 
			// existeFeriasPosteriores
			// 
			existeFeriasPosteriores.ControlToValidate = dataInicioTextBox;
			existeFeriasPosteriores.CustomMessage = true;
			existeFeriasPosteriores.Enabled = true;
			existeFeriasPosteriores.ErrorMessage = "";
			existeFeriasPosteriores.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.existeFeriasPosteriores_CustomValidation);
			// 
			// periodosDataInicioCustomValidator
			// 
			periodosDataInicioCustomValidator.ControlToValidate = dataInicioTextBox;
			periodosDataInicioCustomValidator.CustomMessage = false;
			periodosDataInicioCustomValidator.Enabled = true;
			periodosDataInicioCustomValidator.ErrorMessage = null;
			periodosDataInicioCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataInicioCustomValidator_CustomValidation);
			// 
			// periodosDataTerminoCustomValidator
			// 
			periodosDataTerminoCustomValidator.ControlToValidate = dataTerminoTextBox;
			periodosDataTerminoCustomValidator.CustomMessage = false;
			periodosDataTerminoCustomValidator.Enabled = true;
			periodosDataTerminoCustomValidator.ErrorMessage = null;
			periodosDataTerminoCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataTerminoCustomValidator_CustomValidation);
			// 
			// CIDCustomValidator
			// 
			CIDCustomValidator.ControlToValidate = CIDItensTabelaESocialF4TextBox;
			CIDCustomValidator.CustomMessage = false;
			CIDCustomValidator.Enabled = true;
			CIDCustomValidator.ErrorMessage = "Campo CID deve ser informado";
			CIDCustomValidator.CustomValidation += new global::WK.Windows.Forms.Validators.CustomValidationEventHandler(this.CIDCustomValidatorCustomValidator_CustomValidation);
			// 
			// efeitoRetroativoCompareValidator
			// 
			efeitoRetroativoCompareValidator.ControlToValidate = efeitoRetroativoComboBox;
			efeitoRetroativoCompareValidator.CustomMessage = false;
			efeitoRetroativoCompareValidator.Enabled = true;
			efeitoRetroativoCompareValidator.ErrorMessage = "Campo \"Efeito Retroativo\" é obrigatório";
			efeitoRetroativoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// importacaoAfastamentoCommand
			// 
			importacaoAfastamentoCommand.Description = "Importar afastamentos";
			importacaoAfastamentoCommand.UpdateOnly = false;
			// 
			// exportacaoAfastamentoCommand
			// 
			exportacaoAfastamentoCommand.Description = "Exportar afastamentos";
			exportacaoAfastamentoCommand.UpdateOnly = false;
			// 
			// MainForm
			// 
			formDataBinder.SetBindActions(this, global::WK.Windows.Forms.DataBindActions.Select);
			formDataBinder.SetBindFormat(this, global::WK.Windows.Forms.DataBindFormat.OleObject);
			formDataBinder.SetBindProperty(this, null);
			((global::System.Windows.Forms.Form)(this)).ClientSize = new global::System.Drawing.Size(1009, 646);
			radarCommandList.SetCommand(this, null);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(dataPanel);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(horzSplitter);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(wkGrid);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(vertSplitter);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(treePanel);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(radarToolBar);
			((global::System.Windows.Forms.Control)(this)).Controls.Add(radarStatusBar);
			this.DataControlsParent = dataPanel;
			((global::System.Windows.Forms.Form)(this)).Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			((global::System.Windows.Forms.Form)(this)).KeyPreview = true;
			((global::System.Windows.Forms.Form)(this)).Menu = mainMenu;
			((global::System.Windows.Forms.Control)(this)).Name = "MainForm";
			((global::System.Windows.Forms.Control)(this)).Text = "MainForm";
			((global::System.Windows.Forms.Form)(this)).Load += new global::System.EventHandler(this.MainForm_Load);
			((global::System.ComponentModel.ISupportInitialize)(wkGrid)).EndInit();
			treePanel.ResumeLayout(false);
			((global::System.Windows.Forms.Control)(treeTabControl)).ResumeLayout(false);
			dataTabPage.ResumeLayout(false);
			funcionarioTabPage.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(radarCommandList)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			dataPanel.ResumeLayout(false);
			dataPanel.PerformLayout();
			((global::System.Windows.Forms.Control)(this)).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(this)).PerformLayout();
		}
	}
}
