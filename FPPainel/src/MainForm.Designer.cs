namespace FPPainel
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.MainMenu mainMenu;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Windows.Forms.Command cargaInicialConversaoCommand;
		private WK.Windows.Forms.Command auditarEmpregadosCommand;
		private WK.Windows.Forms.Command editarEncerramentoCommand;
		private WK.Windows.Forms.Command editarAutonomoCommand;
		private WK.Windows.Forms.Command atualizarVersaoCommand;
		private WK.Windows.Forms.Command editarOrdenacaoCommand;
		private WK.Windows.Forms.Command exibirEmpresasCommand;
		private WK.Windows.Forms.Command exibirTabelasCommand;
		private WK.Windows.Forms.Command exibirPeriodicosCommand;
		private WK.Windows.Forms.Command exibirNaoPeriodicosCommand;
		private WK.Windows.Forms.Command exibirTrabalhistasCommand;
		private WK.Windows.Forms.Command mensageriaCommand;
		private WK.Windows.Forms.Command periodicosCommand;
		private WK.Windows.Forms.Command exportarXMLCommand;
		private WK.Windows.Forms.Command importaCommand;
		private WK.Windows.Forms.Command importarSSTCommand;
		private WK.Windows.Forms.Command exportarSSTCommand;
		private WK.Windows.Forms.Command migracaoCommand;
		private System.Windows.Forms.MenuItem editarConversaoFase3MenuItem;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem arquivoImportarMenuItem;
		private System.Windows.Forms.MenuItem separadorSSTMenuItem;
		private System.Windows.Forms.MenuItem arquivoSSTMenuItem;
		private System.Windows.Forms.MenuItem arquivoImportarSSTMenuItem;
		private System.Windows.Forms.MenuItem arquivoExportarSSTMenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem editarAtualizarVersaoMenuItem;
		private System.Windows.Forms.MenuItem editarOrdenacaoMenuItem;
		private System.Windows.Forms.MenuItem separadorConversaoMenuItem;
		private System.Windows.Forms.MenuItem editarConversaoMenuItem;
		private System.Windows.Forms.MenuItem editarConversaoFase2MenuItem;
		private System.Windows.Forms.MenuItem editarAuditarEmpregadosMenuItem;
		private System.Windows.Forms.MenuItem editarEncerramentoMenuItem;
		private System.Windows.Forms.MenuItem editarAutonomoMenuItem;
		private System.Windows.Forms.MenuItem separadorConversaoXmlMenuItem;
		private System.Windows.Forms.MenuItem editarExportacaoMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem separator4MenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem exibirTabelasMenuItem;
		private System.Windows.Forms.MenuItem exibirPeriodicosMenuItem;
		private System.Windows.Forms.MenuItem exibirNaoPeriodicosMenuItem;
		private System.Windows.Forms.MenuItem exibirTrabalhistasMenuItem;
		private System.Windows.Forms.MenuItem separator6MenuItem;
		private System.Windows.Forms.MenuItem exibirEmpresasMenuItem;
		private System.Windows.Forms.MenuItem ferramentasMenuItem;
		private System.Windows.Forms.MenuItem ferramentasMensageriaMenuItem;
		private System.Windows.Forms.MenuItem ferramentasPeriodicosMenuItem;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator7MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private WK.Windows.Forms.WKGridColumn eventoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn empresaGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataGeracaoGridColumn;
		private WK.Windows.Forms.WKGridColumn statusGridColumn;
		private WK.Windows.Forms.WKGridColumn prazoGridColumn;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.Panel arvoresPanel;
		private ELDETEC.Radar.Windows.RadarDataTreeView dataTreeView;
		private WK.Windows.Forms.WKSplitter arvoresSplitter;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Label empresaLabel;
		private System.Windows.Forms.Label codigoLabel;
		private System.Windows.Forms.TextBox codigoTextBox;
		private System.Windows.Forms.Label eventoLabel;
		private System.Windows.Forms.Label filialLabel;
		private WK.Windows.Forms.WKToolTipLabel filialDescricaoLabel;
		private System.Windows.Forms.Label responsavelLabel;
		private WK.Windows.Forms.WKToolTipLabel responsavelDescricaoLabel;
		private System.Windows.Forms.Label tipoIDLabel;
		private FPPainel.TipoIdRegistroeSocialComboBox tipoIdRegistroeSocialComboBox;
		private System.Windows.Forms.Panel userControlPanel;
		private System.Windows.Forms.GroupBox eventosGroupBox;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.CustomValidator eventoCustomValidator;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
				ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnEmpresaPronta);
				ELDETEC.Radar.RadarInstance.FechouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnFechouEmpresa);
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.tipoAmbienteLabel = new System.Windows.Forms.Label();
			this.cargaInicialConversaoCommand = new WK.Windows.Forms.Command(this.components);
			this.auditarEmpregadosCommand = new WK.Windows.Forms.Command(this.components);
			this.editarEncerramentoCommand = new WK.Windows.Forms.Command(this.components);
			this.editarAutonomoCommand = new WK.Windows.Forms.Command(this.components);
			this.atualizarVersaoCommand = new WK.Windows.Forms.Command(this.components);
			this.editarOrdenacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirEmpresasCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirTabelasCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirPeriodicosCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirNaoPeriodicosCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirTrabalhistasCommand = new WK.Windows.Forms.Command(this.components);
			this.mensageriaCommand = new WK.Windows.Forms.Command(this.components);
			this.periodicosCommand = new WK.Windows.Forms.Command(this.components);
			this.exportarXMLCommand = new WK.Windows.Forms.Command(this.components);
			this.importaCommand = new WK.Windows.Forms.Command(this.components);
			this.importarSSTCommand = new WK.Windows.Forms.Command(this.components);
			this.exportarSSTCommand = new WK.Windows.Forms.Command(this.components);
			this.migracaoCommand = new WK.Windows.Forms.Command(this.components);
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorSSTMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSSTMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportarSSTMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportarSSTMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarAtualizarVersaoMenuItem = new System.Windows.Forms.MenuItem();
			this.editarOrdenacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorConversaoMenuItem = new System.Windows.Forms.MenuItem();
			this.editarConversaoMenuItem = new System.Windows.Forms.MenuItem();
			this.editarConversaoFase1MenuItem = new System.Windows.Forms.MenuItem();
			this.editarConversaoFase2MenuItem = new System.Windows.Forms.MenuItem();
			this.editarConversaoFase3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarAuditarEmpregadosMenuItem = new System.Windows.Forms.MenuItem();
			this.editarEncerramentoMenuItem = new System.Windows.Forms.MenuItem();
			this.editarAutonomoMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorConversaoXmlMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separator4MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirTabelasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirPeriodicosMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirNaoPeriodicosMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirTrabalhistasMenuItem = new System.Windows.Forms.MenuItem();
			this.separator6MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirEmpresasMenuItem = new System.Windows.Forms.MenuItem();
			this.ferramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.ferramentasMensageriaMenuItem = new System.Windows.Forms.MenuItem();
			this.ferramentasPeriodicosMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator7MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.registrosGrid = new FPPainel.RegistroeSocialGrid();
			this.eventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.empresaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataGeracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.statusGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.prazoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.arvoresPanel = new System.Windows.Forms.Panel();
			this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
			this.arvoresSplitter = new WK.Windows.Forms.WKSplitter();
			this.eventoTreeView = new FPPainel.TipoRegistroeSocialTreeView();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.empresaLabel = new System.Windows.Forms.Label();
			this.empresaComboBox = new ELDETEC.Radar.Windows.EmpresaComboBox();
			this.empresaDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new System.Windows.Forms.TextBox();
			this.eventoLabel = new System.Windows.Forms.Label();
			this.tipoRegistroComboBox = new ELDETEC.Radar.Windows.TipoRegistroeSocialComboBox();
			this.filialLabel = new System.Windows.Forms.Label();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.responsavelLabel = new System.Windows.Forms.Label();
			this.responsavelTextBox = new ELDETEC.Radar.Windows.ResponsavelTextBox();
			this.responsavelDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tipoIDLabel = new System.Windows.Forms.Label();
			this.tipoIdRegistroeSocialComboBox = new FPPainel.TipoIdRegistroeSocialComboBox();
			this.userControlPanel = new System.Windows.Forms.Panel();
			this.eventosGroupBox = new System.Windows.Forms.GroupBox();
			this.eventosUserControl = new FPPainel.Controls.EventosUserControl();
			this.okButton = new System.Windows.Forms.Button();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.eventoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registrosGrid)).BeginInit();
			this.radarToolBar.SuspendLayout();
			this.arvoresPanel.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.eventosGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(984, 28);
			this.radarToolBar.TabIndex = 0;
			this.radarToolBar.Controls.Add(this.tipoAmbienteLabel);
			// 
			// tipoAmbienteLabel
			// 
			this.tipoAmbienteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tipoAmbienteLabel.Location = new System.Drawing.Point(764, 6);
			this.tipoAmbienteLabel.Name = "tipoAmbienteLabel";
			this.tipoAmbienteLabel.Size = new System.Drawing.Size(210, 16);
			this.tipoAmbienteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// radarCommandList
			// 
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			this.radarCommandList.Grid = this.registrosGrid;
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Location = new System.Drawing.Point(0, 639);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(984, 22);
			this.radarStatusBar.TabIndex = 5;
			// 
			// cargaInicialConversaoCommand
			// 
			this.cargaInicialConversaoCommand.Description = "Gerar a carga inicial (Conversão) do eSocial";
			this.cargaInicialConversaoCommand.ToolTipText = "Gerar a carga inicial (Conversão) do eSocial";
			this.cargaInicialConversaoCommand.CommandExecute += new System.EventHandler(this.cargaInicialConversaoCommand_CommandExecute);
			this.cargaInicialConversaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// auditarEmpregadosCommand
			// 
			this.auditarEmpregadosCommand.Description = "Auditar os empregados para o eSocial";
			this.auditarEmpregadosCommand.ToolTipText = "Auditar os empregados para o eSocial";
			this.auditarEmpregadosCommand.CommandExecute += new System.EventHandler(this.auditarEmpregadosCommand_CommandExecute);
			this.auditarEmpregadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// editarEncerramentoCommand
			// 
			this.editarEncerramentoCommand.Description = "Gerar o encerramento das atividades da empresa";
			this.editarEncerramentoCommand.ToolTipText = "Gerar o encerramento das atividades da empresa";
			this.editarEncerramentoCommand.CommandExecute += new System.EventHandler(this.editarEncerramentoCommand_CommandExecute);
			this.editarEncerramentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// editarAutonomoCommand
			// 
			this.editarAutonomoCommand.Description = "Gerar os eventos S-1010 dos autônomos";
			this.editarAutonomoCommand.ToolTipText = "Gerar os eventos S-1010 dos autônomos";
			this.editarAutonomoCommand.CommandExecute += new System.EventHandler(this.editarAutonomoCommand_CommandExecute);
			this.editarAutonomoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// atualizarVersaoCommand
			// 
			this.atualizarVersaoCommand.Description = "Atualizar a versão de leiaute dos eventos pendentes";
			this.atualizarVersaoCommand.ToolTipText = "Atualizar a versão de leiaute dos eventos pendentes";
			this.atualizarVersaoCommand.CommandExecute += new System.EventHandler(this.atualizarVersaoCommand_CommandExecute);
			this.atualizarVersaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// editarOrdenacaoCommand
			// 
			this.editarOrdenacaoCommand.Description = "Configurar a ordenação e as opções do painel";
			this.editarOrdenacaoCommand.ToolTipText = "Configurar a ordenação e as opções do painel";
			this.editarOrdenacaoCommand.CommandExecute += new System.EventHandler(this.editarOrdenacaoCommand_CommandExecute);
			this.editarOrdenacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// exibirEmpresasCommand
			// 
			this.exibirEmpresasCommand.Description = "Selecionar as empresas do escritório exibidas no painel";
			this.exibirEmpresasCommand.ToolTipText = "Selecionar as empresas do escritório exibidas no painel";
			this.exibirEmpresasCommand.CommandExecute += new System.EventHandler(this.exibirEmpresasCommand_CommandExecute);
			this.exibirEmpresasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// exibirTabelasCommand
			// 
			this.exibirTabelasCommand.Description = "Exibir os eventos de tabelas";
			this.exibirTabelasCommand.ToolTipText = "Exibir os eventos de tabelas";
			this.exibirTabelasCommand.CommandExecute += new System.EventHandler(this.exibirTabelasCommand_CommandExecute);
			this.exibirTabelasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirTabelasCommand_CommandUpdate);
			// 
			// exibirPeriodicosCommand
			// 
			this.exibirPeriodicosCommand.Description = "Exibir os eventos periódicos";
			this.exibirPeriodicosCommand.ToolTipText = "Exibir os eventos periódicos";
			this.exibirPeriodicosCommand.CommandExecute += new System.EventHandler(this.exibirPeriodicosCommand_CommandExecute);
			this.exibirPeriodicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirPeriodicosCommand_CommandUpdate);
			// 
			// exibirNaoPeriodicosCommand
			// 
			this.exibirNaoPeriodicosCommand.Description = "Exibir os eventos não periódicos";
			this.exibirNaoPeriodicosCommand.ToolTipText = "Exibir os eventos não periódicos";
			this.exibirNaoPeriodicosCommand.CommandExecute += new System.EventHandler(this.exibirNaoPeriodicosCommand_CommandExecute);
			this.exibirNaoPeriodicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirNaoPeriodicosCommand_CommandUpdate);
			// 
			// exibirTrabalhistasCommand
			// 
			this.exibirTrabalhistasCommand.Description = "Exibir os eventos trabalhistas";
			this.exibirTrabalhistasCommand.ToolTipText = "Exibir os eventos trabalhistas";
			this.exibirTrabalhistasCommand.CommandExecute += new System.EventHandler(this.exibirTrabalhistasCommand_CommandExecute);
			this.exibirTrabalhistasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirTrabalhistasCommand_CommandUpdate);
			// 
			// mensageriaCommand
			// 
			this.mensageriaCommand.Description = "Enviar os eventos ao eSocial (Mensageria)";
			this.mensageriaCommand.ToolTipText = "Enviar os eventos ao eSocial (Mensageria)";
			this.mensageriaCommand.CommandExecute += new System.EventHandler(this.mensageriaCommand_CommandExecute);
			this.mensageriaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.mensageriaCommand_CommandUpdate);
			// 
			// periodicosCommand
			// 
			this.periodicosCommand.Description = "Amarração dos eventos periódicos";
			this.periodicosCommand.ToolTipText = "Amarração dos eventos periódicos";
			this.periodicosCommand.CommandExecute += new System.EventHandler(this.periodicosCommand_CommandExecute);
			this.periodicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.periodicosCommand_CommandUpdate);
			// 
			// exportarXMLCommand
			// 
			this.exportarXMLCommand.Description = "Exportar o XML dos eventos";
			this.exportarXMLCommand.ToolTipText = "Exportar o XML dos eventos";
			this.exportarXMLCommand.CommandExecute += new System.EventHandler(this.exportarXMLCommand_CommandExecute);
			this.exportarXMLCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// importaCommand
			// 
			this.importaCommand.Description = "Importar o processamento dos eventos";
			this.importaCommand.ToolTipText = "Importar o processamento dos eventos";
			this.importaCommand.CommandExecute += new System.EventHandler(this.importaCommand_CommandExecute);
			this.importaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// importarSSTCommand
			// 
			this.importarSSTCommand.Description = "Importar os dados de SST";
			this.importarSSTCommand.ToolTipText = "Importar os dados de SST";
			this.importarSSTCommand.CommandExecute += new System.EventHandler(this.importarSSTCommand_CommandExecute);
			this.importarSSTCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// exportarSSTCommand
			// 
			this.exportarSSTCommand.Description = "Exportar os dados de SST";
			this.exportarSSTCommand.ToolTipText = "Exportar os dados de SST";
			this.exportarSSTCommand.CommandExecute += new System.EventHandler(this.exportarSSTCommand_CommandExecute);
			this.exportarSSTCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			this.migracaoCommand.Description = "Migrar os eventos eSocial enviados e os seus retornos";
			this.migracaoCommand.CommandExecute += new System.EventHandler(this.migracaoCommand_CommandExecute);
			this.migracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.arquivoMenuItem, this.editarMenuItem, this.exibirMenuItem, this.ferramentasMenuItem, this.ajudaMenuItem});
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.arquivoAbrirEmpresaMenuItem, this.arquivoFecharEmpresaMenuItem, this.separator1MenuItem, this.arquivoImportarMenuItem, this.separadorSSTMenuItem, this.arquivoSSTMenuItem, this.separator2MenuItem, this.arquivoSairMenuItem});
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
			// arquivoImportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.importaCommand);
			this.arquivoImportarMenuItem.Index = 3;
			this.arquivoImportarMenuItem.Text = "&Importar...";
			// 
			// separadorSSTMenuItem
			// 
			this.radarCommandList.SetCommand(this.separadorSSTMenuItem, null);
			this.separadorSSTMenuItem.Index = 4;
			this.separadorSSTMenuItem.Text = "-";
			// 
			// arquivoSSTMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSSTMenuItem, null);
			this.arquivoSSTMenuItem.Index = 5;
			this.arquivoSSTMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.arquivoImportarSSTMenuItem, this.arquivoExportarSSTMenuItem});
			this.arquivoSSTMenuItem.Text = "SS&T";
			// 
			// arquivoImportarSSTMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportarSSTMenuItem, this.importarSSTCommand);
			this.arquivoImportarSSTMenuItem.Index = 0;
			this.arquivoImportarSSTMenuItem.Text = "&Importar...";
			// 
			// arquivoExportarSSTMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportarSSTMenuItem, this.exportarSSTCommand);
			this.arquivoExportarSSTMenuItem.Index = 1;
			this.arquivoExportarSSTMenuItem.Text = "&Exportar...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 6;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 7;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.editarIncluirMenuItem, this.editarExcluirMenuItem, this.editarLimparMenuItem, this.separator3MenuItem, this.editarAtualizarVersaoMenuItem, this.editarOrdenacaoMenuItem, this.separadorConversaoMenuItem, this.editarConversaoMenuItem, this.editarAuditarEmpregadosMenuItem, this.editarEncerramentoMenuItem, this.editarAutonomoMenuItem, this.separadorConversaoXmlMenuItem, this.editarExportacaoMenuItem});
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
			// separator3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarAtualizarVersaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarAtualizarVersaoMenuItem, this.atualizarVersaoCommand);
			this.editarAtualizarVersaoMenuItem.Index = 4;
			this.editarAtualizarVersaoMenuItem.Text = "Atualizar &Versão...";
			// 
			// editarOrdenacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarOrdenacaoMenuItem, this.editarOrdenacaoCommand);
			this.editarOrdenacaoMenuItem.Index = 5;
			this.editarOrdenacaoMenuItem.Text = "&Ordenação...";
			// 
			// separadorConversaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.separadorConversaoMenuItem, null);
			this.separadorConversaoMenuItem.Index = 6;
			this.separadorConversaoMenuItem.Text = "-";
			// 
			// editarConversaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarConversaoMenuItem, null);
			this.editarConversaoMenuItem.Index = 7;
			this.editarConversaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.editarConversaoFase1MenuItem, this.editarConversaoFase2MenuItem, this.editarConversaoFase3MenuItem});
			this.editarConversaoMenuItem.Text = "&Conversão";
			// 
			// editarConversaoFase1MenuItem
			// 
			this.radarCommandList.SetCommand(this.editarConversaoFase1MenuItem, this.cargaInicialConversaoCommand);
			this.editarConversaoFase1MenuItem.Index = 0;
			this.editarConversaoFase1MenuItem.Text = "Fase &1...";
			// 
			// editarConversaoFase2MenuItem
			// 
			this.radarCommandList.SetCommand(this.editarConversaoFase2MenuItem, this.cargaInicialConversaoCommand);
			this.editarConversaoFase2MenuItem.Index = 1;
			this.editarConversaoFase2MenuItem.Text = "Fase &2...";
			this.radarCommandList.SetCommand(this.editarConversaoFase3MenuItem, this.migracaoCommand);
			this.editarConversaoFase3MenuItem.Index = 2;
			this.editarConversaoFase3MenuItem.Text = "Fase &3 (Migração de eventos)...";
			// 
			// editarAuditarEmpregadosMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarAuditarEmpregadosMenuItem, this.auditarEmpregadosCommand);
			this.editarAuditarEmpregadosMenuItem.Index = 8;
			this.editarAuditarEmpregadosMenuItem.Text = "&Auditar Empregados...";
			// 
			// editarEncerramentoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarEncerramentoMenuItem, this.editarEncerramentoCommand);
			this.editarEncerramentoMenuItem.Index = 9;
			this.editarEncerramentoMenuItem.Text = "E&ncerramento...";
			// 
			// editarAutonomoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarAutonomoMenuItem, this.editarAutonomoCommand);
			this.editarAutonomoMenuItem.Index = 10;
			this.editarAutonomoMenuItem.Text = "Gerar Eventos de Au&tônomos...";
			// 
			// separadorConversaoXmlMenuItem
			// 
			this.radarCommandList.SetCommand(this.separadorConversaoXmlMenuItem, null);
			this.separadorConversaoXmlMenuItem.Index = 11;
			this.separadorConversaoXmlMenuItem.Text = "-";
			// 
			// editarExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarExportacaoMenuItem, this.exportarXMLCommand);
			this.editarExportacaoMenuItem.Index = 12;
			this.editarExportacaoMenuItem.Text = "Exportar &XML...";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.exibirBarraFerramentasMenuItem, this.exibirBarraStatusMenuItem, this.separator4MenuItem, this.exibirAtualizarMenuItem, this.exibirFiltroMenuItem, this.exibirConfigurarListaMenuItem, this.separator5MenuItem, this.exibirTabelasMenuItem, this.exibirPeriodicosMenuItem, this.exibirNaoPeriodicosMenuItem, this.exibirTrabalhistasMenuItem, this.separator6MenuItem, this.exibirEmpresasMenuItem});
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
			// separator4MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator4MenuItem, null);
			this.separator4MenuItem.Index = 2;
			this.separator4MenuItem.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			// 
			// exibirFiltroMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 4;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 5;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// separator5MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 6;
			this.separator5MenuItem.Text = "-";
			// 
			// exibirTabelasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirTabelasMenuItem, this.exibirTabelasCommand);
			this.exibirTabelasMenuItem.Index = 7;
			this.exibirTabelasMenuItem.Text = "&Tabelas";
			// 
			// exibirPeriodicosMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirPeriodicosMenuItem, this.exibirPeriodicosCommand);
			this.exibirPeriodicosMenuItem.Index = 8;
			this.exibirPeriodicosMenuItem.Text = "&Periódicos";
			// 
			// exibirNaoPeriodicosMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirNaoPeriodicosMenuItem, this.exibirNaoPeriodicosCommand);
			this.exibirNaoPeriodicosMenuItem.Index = 9;
			this.exibirNaoPeriodicosMenuItem.Text = "&Não Periódicos";
			// 
			// exibirTrabalhistasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirTrabalhistasMenuItem, this.exibirTrabalhistasCommand);
			this.exibirTrabalhistasMenuItem.Index = 10;
			this.exibirTrabalhistasMenuItem.Text = "T&rabalhistas";
			// 
			// separator6MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator6MenuItem, null);
			this.separator6MenuItem.Index = 11;
			this.separator6MenuItem.Text = "-";
			// 
			// exibirEmpresasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirEmpresasMenuItem, this.exibirEmpresasCommand);
			this.exibirEmpresasMenuItem.Index = 12;
			this.exibirEmpresasMenuItem.Text = "&Empresas...";
			// 
			// ferramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.ferramentasMenuItem, null);
			this.ferramentasMenuItem.Index = 3;
			this.ferramentasMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.ferramentasMensageriaMenuItem, this.ferramentasPeriodicosMenuItem});
			this.ferramentasMenuItem.Text = "&Ferramentas";
			// 
			// ferramentasMensageriaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ferramentasMensageriaMenuItem, this.mensageriaCommand);
			this.ferramentasMensageriaMenuItem.Index = 0;
			this.ferramentasMensageriaMenuItem.Text = "&Mensageria...";
			// 
			// ferramentasPeriodicosMenuItem
			// 
			this.radarCommandList.SetCommand(this.ferramentasPeriodicosMenuItem, this.periodicosCommand);
			this.ferramentasPeriodicosMenuItem.Index = 1;
			this.ferramentasPeriodicosMenuItem.Text = "&Períodos...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 4;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.ajudaAjudaRadarMenuItem, this.ajudaConteudoIndiceMenuItem, this.separator7MenuItem, this.ajudaSobreMenuItem});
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
			// separator7MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator7MenuItem, null);
			this.separator7MenuItem.Index = 2;
			this.separator7MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// registrosGrid
			// 
			this.registrosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {this.eventoGridColumn, this.descricaoGridColumn, this.codigoGridColumn, this.empresaGridColumn, this.filialGridColumn, this.periodoGridColumn, this.dataGeracaoGridColumn, this.statusGridColumn, this.prazoGridColumn});
			this.registrosGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.registrosGrid.Location = new System.Drawing.Point(0, 28);
			this.registrosGrid.Name = "registrosGrid";
			this.registrosGrid.Size = new System.Drawing.Size(984, 220);
			this.registrosGrid.TabIndex = 1;
			this.registrosGrid.TabStop = false;
			this.registrosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// eventoGridColumn
			// 
			this.eventoGridColumn.DefaultWidth = 90;
			this.eventoGridColumn.MappingName = null;
			this.eventoGridColumn.Text = "Evento";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 260;
			this.descricaoGridColumn.MappingName = null;
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 90;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// empresaGridColumn
			// 
			this.empresaGridColumn.DefaultWidth = 60;
			this.empresaGridColumn.MappingName = "Empresa";
			this.empresaGridColumn.Text = "Empresa";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 160;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// periodoGridColumn
			// 
			this.periodoGridColumn.DefaultWidth = 70;
			this.periodoGridColumn.MappingName = null;
			this.periodoGridColumn.Text = "Período";
			// 
			// dataGeracaoGridColumn
			// 
			this.dataGeracaoGridColumn.DefaultWidth = 110;
			this.dataGeracaoGridColumn.MappingName = null;
			this.dataGeracaoGridColumn.Text = "Geração";
			// 
			// statusGridColumn
			// 
			this.statusGridColumn.DefaultWidth = 140;
			this.statusGridColumn.MappingName = null;
			this.statusGridColumn.Text = "Situação";
			// 
			// prazoGridColumn
			// 
			this.prazoGridColumn.DefaultWidth = 80;
			this.prazoGridColumn.MappingName = null;
			this.prazoGridColumn.Text = "Prazo";
			// 
			// horzSplitter
			// 
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 248);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(984, 4);
			this.horzSplitter.TabStop = false;
			// 
			// arvoresPanel
			// 
			this.arvoresPanel.Controls.Add(this.eventoTreeView);
			this.arvoresPanel.Controls.Add(this.arvoresSplitter);
			this.arvoresPanel.Controls.Add(this.dataTreeView);
			this.arvoresPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.arvoresPanel.Location = new System.Drawing.Point(0, 252);
			this.arvoresPanel.Name = "arvoresPanel";
			this.arvoresPanel.Size = new System.Drawing.Size(260, 387);
			this.arvoresPanel.TabIndex = 2;
			// 
			// dataTreeView
			// 
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(0, 0);
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Períodos";
			this.dataTreeView.Size = new System.Drawing.Size(260, 150);
			this.dataTreeView.TabIndex = 0;
			// 
			// arvoresSplitter
			// 
			this.arvoresSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.arvoresSplitter.Location = new System.Drawing.Point(0, 150);
			this.arvoresSplitter.Name = "arvoresSplitter";
			this.arvoresSplitter.Size = new System.Drawing.Size(260, 4);
			this.arvoresSplitter.TabStop = false;
			// 
			// eventoTreeView
			// 
			this.eventoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.eventoTreeView.HideSelection = false;
			this.eventoTreeView.Location = new System.Drawing.Point(0, 154);
			this.eventoTreeView.Name = "eventoTreeView";
			this.eventoTreeView.Size = new System.Drawing.Size(260, 233);
			this.eventoTreeView.TabIndex = 1;
			// 
			// vertSplitter
			// 
			this.vertSplitter.Location = new System.Drawing.Point(260, 252);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(4, 387);
			this.vertSplitter.TabStop = false;
			// 
			// dataPanel
			// 
			this.dataPanel.Controls.Add(this.empresaLabel);
			this.dataPanel.Controls.Add(this.empresaComboBox);
			this.dataPanel.Controls.Add(this.empresaDescricaoLabel);
			this.dataPanel.Controls.Add(this.codigoLabel);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.eventoLabel);
			this.dataPanel.Controls.Add(this.tipoRegistroComboBox);
			this.dataPanel.Controls.Add(this.filialLabel);
			this.dataPanel.Controls.Add(this.filialTextBox);
			this.dataPanel.Controls.Add(this.filialDescricaoLabel);
			this.dataPanel.Controls.Add(this.responsavelLabel);
			this.dataPanel.Controls.Add(this.responsavelTextBox);
			this.dataPanel.Controls.Add(this.responsavelDescricaoLabel);
			this.dataPanel.Controls.Add(this.tipoIDLabel);
			this.dataPanel.Controls.Add(this.tipoIdRegistroeSocialComboBox);
			this.dataPanel.Controls.Add(this.userControlPanel);
			this.dataPanel.Controls.Add(this.eventosGroupBox);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(264, 252);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(720, 387);
			this.dataPanel.TabIndex = 3;
			// 
			// empresaLabel
			// 
			this.empresaLabel.AutoSize = true;
			this.empresaLabel.Location = new System.Drawing.Point(7, 11);
			this.empresaLabel.Name = "empresaLabel";
			this.empresaLabel.Text = "Empresa:";
			// 
			// empresaComboBox
			// 
			this.empresaComboBox.Location = new System.Drawing.Point(108, 8);
			this.empresaComboBox.Name = "empresaComboBox";
			this.empresaComboBox.Size = new System.Drawing.Size(88, 21);
			this.empresaComboBox.TabIndex = 1;
			this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.empresaComboBox.SelectedIndexChanged += new System.EventHandler(this.empresaComboBox_SelectedIndexChanged);
			// 
			// empresaDescricaoLabel
			// 
			this.empresaDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.empresaDescricaoLabel.Location = new System.Drawing.Point(202, 11);
			this.empresaDescricaoLabel.Name = "empresaDescricaoLabel";
			this.empresaDescricaoLabel.Size = new System.Drawing.Size(500, 13);
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.codigoLabel.Location = new System.Drawing.Point(7, 37);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.codigoTextBox.Location = new System.Drawing.Point(108, 34);
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Size = new System.Drawing.Size(200, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.TabStop = false;
			// 
			// eventoLabel
			// 
			this.eventoLabel.AutoSize = true;
			this.eventoLabel.Location = new System.Drawing.Point(7, 63);
			this.eventoLabel.Name = "eventoLabel";
			this.eventoLabel.Text = "Evento:";
			// 
			// tipoRegistroComboBox
			// 
			this.tipoRegistroComboBox.Location = new System.Drawing.Point(108, 60);
			this.tipoRegistroComboBox.Name = "tipoRegistroComboBox";
			this.tipoRegistroComboBox.Size = new System.Drawing.Size(400, 21);
			this.tipoRegistroComboBox.TabIndex = 3;
			this.tipoRegistroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoRegistroComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoIdRegistroeSocialComboBox_SelectedIndexChanged);
			// 
			// filialLabel
			// 
			this.filialLabel.AutoSize = true;
			this.filialLabel.Location = new System.Drawing.Point(7, 89);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Text = "Filial:";
			// 
			// filialTextBox
			// 
			this.filialTextBox.Location = new System.Drawing.Point(108, 86);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Size = new System.Drawing.Size(88, 20);
			this.filialTextBox.TabIndex = 4;
			this.filialTextBox.DescricaoLabel = this.filialDescricaoLabel;
			this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
			// 
			// filialDescricaoLabel
			// 
			this.filialDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.filialDescricaoLabel.Location = new System.Drawing.Point(202, 89);
			this.filialDescricaoLabel.Name = "filialDescricaoLabel";
			this.filialDescricaoLabel.Size = new System.Drawing.Size(500, 13);
			// 
			// responsavelLabel
			// 
			this.responsavelLabel.AutoSize = true;
			this.responsavelLabel.Location = new System.Drawing.Point(7, 115);
			this.responsavelLabel.Name = "responsavelLabel";
			this.responsavelLabel.Text = "Responsável:";
			// 
			// responsavelTextBox
			// 
			this.responsavelTextBox.Location = new System.Drawing.Point(108, 112);
			this.responsavelTextBox.Name = "responsavelTextBox";
			this.responsavelTextBox.Size = new System.Drawing.Size(88, 20);
			this.responsavelTextBox.TabIndex = 5;
			this.responsavelTextBox.DescricaoLabel = this.responsavelDescricaoLabel;
			// 
			// responsavelDescricaoLabel
			// 
			this.responsavelDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.responsavelDescricaoLabel.Location = new System.Drawing.Point(202, 115);
			this.responsavelDescricaoLabel.Name = "responsavelDescricaoLabel";
			this.responsavelDescricaoLabel.Size = new System.Drawing.Size(500, 13);
			// 
			// tipoIDLabel
			// 
			this.tipoIDLabel.AutoSize = true;
			this.tipoIDLabel.Location = new System.Drawing.Point(7, 175);
			this.tipoIDLabel.Name = "tipoIDLabel";
			this.tipoIDLabel.Text = "Tipo ID:";
			this.tipoIDLabel.Visible = false;
			// 
			// tipoIdRegistroeSocialComboBox
			// 
			this.tipoIdRegistroeSocialComboBox.Location = new System.Drawing.Point(108, 172);
			this.tipoIdRegistroeSocialComboBox.Name = "tipoIdRegistroeSocialComboBox";
			this.tipoIdRegistroeSocialComboBox.Size = new System.Drawing.Size(200, 21);
			this.tipoIdRegistroeSocialComboBox.TabIndex = 6;
			this.tipoIdRegistroeSocialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoIdRegistroeSocialComboBox.Visible = false;
			this.tipoIdRegistroeSocialComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoIdRegistroeSocialComboBox_SelectedIndexChanged);
			this.tipoIdRegistroeSocialComboBox.VisibleChanged += new System.EventHandler(this.tipoIdRegistroeSocialComboBox_VisibleChanged);
			// 
			// userControlPanel
			// 
			this.userControlPanel.Location = new System.Drawing.Point(0, 172);
			this.userControlPanel.Name = "userControlPanel";
			this.userControlPanel.Size = new System.Drawing.Size(716, 26);
			this.userControlPanel.TabIndex = 7;
			this.userControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// eventosGroupBox
			// 
			this.eventosGroupBox.Location = new System.Drawing.Point(3, 203);
			this.eventosGroupBox.Name = "eventosGroupBox";
			this.eventosGroupBox.Size = new System.Drawing.Size(710, 148);
			this.eventosGroupBox.TabIndex = 8;
			this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.eventosGroupBox.Controls.Add(this.eventosUserControl);
			this.eventosGroupBox.Text = "Eventos";
			// 
			// eventosUserControl
			// 
			this.eventosUserControl.Location = new System.Drawing.Point(3, 16);
			this.eventosUserControl.Name = "eventosUserControl";
			this.eventosUserControl.Size = new System.Drawing.Size(704, 129);
			this.eventosUserControl.TabIndex = 9;
			this.eventosUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(632, 357);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formValidator
			// 
			this.formValidator.Validators.Add(this.eventoCustomValidator);
			// 
			// eventoCustomValidator
			// 
			this.eventoCustomValidator.ControlToValidate = this.empresaComboBox;
			this.eventoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.eventoCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.arvoresPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.registrosGrid);
			this.Controls.Add(this.radarToolBar);
			this.Controls.Add(this.radarStatusBar);
			this.DataControlsParent = this.dataPanel;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Painel eSocial";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registrosGrid)).EndInit();
			this.radarToolBar.ResumeLayout(false);
			this.arvoresPanel.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			this.eventosGroupBox.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
