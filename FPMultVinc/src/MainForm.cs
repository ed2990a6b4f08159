/*
 * Screen for keeping multiple-employment records of either employees or third parties, with the
 * mode held in Editor.TipoVinculoAtual and read by almost every handler. The constructor builds
 * the editor and picks the starting mode from the command line. Opening a company, or switching
 * mode through the Cadastros commands, rebinds the code boxes, reloads the grid and clears the
 * three entry tabs. Leaving a code box either opens that person's existing record or starts an
 * inclusion for it. OnMostraRegistros pushes a record's INSS, IRRF and other-company entries into
 * the tabs, and OnRecuperaRegistros pulls them back before okButton_Click saves through the
 * editor.
 */
namespace FPMultVinc
{
	#region usings

	using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
	using WK;
	using WK.Configurations;
    using WK.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;
	using ELDETEC.Radar;
    using ELDETEC.Radar.Windows;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Folha.Objetos;
	using ELDETEC.Radar.Folha.Windows;
	using System.Collections.Generic;
	using System.Linq;

	#endregion

	/// <summary>
	/// Summary description for mainForm.
	/// </summary>
	internal sealed class MainForm : RadarMainForm
	{
		#region campos

		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		/// <summary>
		/// Maps menu items, toolbar buttons, the action label and the grid to commands. The two
		/// mode commands are each attached to both a toolbar button and a Cadastros menu item, so
		/// either one switches the mode.
		/// </summary>
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		/// <summary>
		/// Copies values between the bound controls and records through Mostra and Recupera. Each
		/// code box starts with an empty bind property and is bound to IdVinculo only by
		/// SetPropriedadesControl.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKGrid wkGridVinculo;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem exportacaoMenuItem;
		private System.Windows.Forms.MenuItem importacaoMenuItem;
		private System.Windows.Forms.MenuItem menuItem4;
		private WK.Windows.Forms.Command importacaoEmpregadosCommand;
		private WK.Windows.Forms.Command exportacaoEmpregadosCommand;
		private WK.Windows.Forms.Command importacaoTerceirosCommand;
		private WK.Windows.Forms.Command exportacaoTerceirosCommand;
		private WK.Windows.Forms.WKGridColumn codigoColumn;
		private WK.Windows.Forms.WKGridColumn nomeColumn;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton toolBarButtonTerceiro;
		private System.Windows.Forms.ToolBarButton toolBarButtonFunc;
		/// <summary>
		/// Mode-switch commands. Their CommandUpdate handlers drive the check mark, so the Checked
		/// value set on the Terceiros menu item in InitializeComponent is only a starting state.
		/// </summary>
		private WK.Windows.Forms.Command cadastroVinculoTerceiro;
		private WK.Windows.Forms.Command cadastroVinculoFuncionario;
		private WK.Windows.Forms.WKToolTipLabel labelDescricao;
		private System.Windows.Forms.Label terceiroLabel;
		/// <summary>
		/// Both code boxes are placed at the same point on the panel. Only the one for the current
		/// mode is made visible, bound and validated.
		/// </summary>
		private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Windows.Forms.Validators.CustomValidator terceiroCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator funcionarioCustomValidator;
		private System.Windows.Forms.MenuItem cadastrosMenuItem;
		private System.Windows.Forms.MenuItem cadastroTerceiroMenuItem;
		private System.Windows.Forms.MenuItem cadastroEmpregadoMenuItem;
		private WK.Windows.Forms.WKTabControl multVincTabControl;
		private System.Windows.Forms.TabPage inssTabPage;
		private System.Windows.Forms.TabPage irrfTabPage;
		private System.Windows.Forms.MenuItem arquivoImportacaoEmpMenuItem;
		private System.Windows.Forms.MenuItem arquivoImportacaoTerMenuItem;
		private System.Windows.Forms.MenuItem arquivoExportacaoEmpMenuItem;
		private System.Windows.Forms.MenuItem arquivoExportacaoTerMenuItem;
		private RecolhimentoUserControl recolhimentosINSSUserControl;
		/// <summary>
		/// Its ControlToValidate is the OK button, and it checks the entry tabs rather than a text
		/// value.
		/// </summary>
		private WK.Windows.Forms.Validators.CustomValidator lancamentosCustomValidator;
		private System.Windows.Forms.TabPage outrasEmpresasTabPage;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The other-companies control starts disabled. HabilitaTabOutrasEmpresas turns it on only
		/// for an employee with a non-zero id.
		/// </summary>
		private RecolhimentoOutrasEmpresasUserControl recolhimentoBiroUserControl;
		private RecolhimentoUserControl recolhimentosIRRFUserControl;

		#endregion

		#region métodos

		/// <summary>
		/// The cast yields null if base.Editor holds any other editor type. The constructor assigns
		/// a MultiplosVinculosRegistroEditor before anything reads this property.
		/// </summary>
		internal MultiplosVinculosRegistroEditor Editor
		{
			get { return base.Editor as MultiplosVinculosRegistroEditor; }
		}

		/// <summary>
		/// The order matters: the editor must exist before InitializeComponent, and the controls
		/// must exist before WKInitializeForm and AdicionaBotoes, which use both.
		/// </summary>
		public MainForm() : base()
		{
			MultiplosVinculosRegistroEditor editor = new MultiplosVinculosRegistroEditor();
			// The editor subscribes to the company event in its own constructor, so it is
			// registered before the form subscribes below.
			base.Editor = editor;
			// This event is unsubscribed in Dispose, so a disposed form is not asked to rebuild
			// itself.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

			InitializeComponent();

			WKInitializeForm();
			// AdicionaBotoes always overwrites the editor's default mode, so the screen starts in
			// employee mode unless -TVT is passed.
			AdicionaBotoes();
            // SetPropriedadesControl sets these tab types again each time the mode is applied.
            recolhimentosINSSUserControl.SetTipoRecolhimento(TipoRecolhimento.INSS);
            recolhimentosIRRFUserControl.SetTipoRecolhimento(TipoRecolhimento.IRRF);
			// Limits the third-party lookup box to third parties of type Terceiro.
			terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.Terceiro;
		}

		/// <summary>
		/// Access requires the FP_MultVinc permission of the payroll module in the currently open
		/// company.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return (RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.FP_MultVinc)));
		}

		private void AdicionaBotoes()
		{
			// The index is taken before the two images are added, so it points at the first of the
			// newly added images. The images are added in the order used below: index 0 for third
			// parties, index 1 for employees.
			int imageIndex = radarToolBar.ImageList.Images.Count;
			radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
			toolBarButtonTerceiro.ImageIndex = imageIndex;
			toolBarButtonFunc.ImageIndex = imageIndex + 1;

			bool exibeTerceiro = false;

			// The -TVT argument, in any letter case, starts the screen in third-party mode.
			// Without it the screen starts in employee mode.
			foreach ( string arg in Environment.GetCommandLineArgs() )
			{
				// ToUpper uses the current culture, so "-tvt" and "-Tvt" also match. An argument
				// with extra characters does not match.
				if ( arg.ToUpper().Equals("-TVT") )
				{
					exibeTerceiro = true;
					break;
				}
			}

			if ( exibeTerceiro )
				Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
			else
				Editor.TipoVinculoAtual = TipoVinculo.Funcionario;
		}

		private void WKInitializeForm()
		{
			// Filtering is hidden in both places where it could be reached, the toolbar and the
			// Exibir menu.
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;

			DataControlsParent = dataPanel;
			Editor.StatusBar = radarStatusBar;
			// The grid and the editor share the same editor instance, so grid selection drives
			// what the editor shows.
			wkGridVinculo.Editor = Editor;
			// The editor raises these events. MostraRegistros fills the tabs, RecuperaRegistros
			// reads them back, and the last two reload the grid. The editor also handles
			// RegistrosGravados itself to update its cached list, so both handlers run.
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			Editor.RegistrosGravados += OnRegistrosGravados;
			Editor.RegistrosExcluidos += OnRegistrosExcluidos;

			radarCommandList.Grid = wkGridVinculo;
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			// The action label is tied to the inclusion/change command, so its text follows the
			// editor's current action.
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			// The Configurar Lista item gets no real command of its own. Its submenu is rebuilt in
			// exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);

			// The About item is labelled with the running application's name.
			ajudaSobreMenuItem.Text = @"&Sobre " + WinApp.Current.Nome;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
		}

		#endregion

		#region overrides

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// The command list, the commands, the tooltip label, the main menu and the
					// image list were created with this container, so they are released here.
					components.Dispose();
				}
				// The handler is removed only on explicit disposal.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			}
			// Called in both paths so the base form can release its own resources.
			base.Dispose( disposing );
		}

		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.toolBarButtonFunc = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonTerceiro = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.cadastroVinculoFuncionario = new WK.Windows.Forms.Command(this.components);
            this.cadastroVinculoTerceiro = new WK.Windows.Forms.Command(this.components);
            this.importacaoEmpregadosCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoEmpregadosCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoTerceirosCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoTerceirosCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoEmpMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoTerMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoEmpMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoTerMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.wkGridVinculo = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.labelDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.terceiroLabel = new System.Windows.Forms.Label();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroEmpregadoMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroTerceiroMenuItem = new System.Windows.Forms.MenuItem();
            this.multVincTabControl = new WK.Windows.Forms.WKTabControl();
            this.inssTabPage = new System.Windows.Forms.TabPage();
            this.recolhimentosINSSUserControl = new FPMultVinc.RecolhimentoUserControl();
            this.irrfTabPage = new System.Windows.Forms.TabPage();
            this.recolhimentosIRRFUserControl = new FPMultVinc.RecolhimentoUserControl();
            this.outrasEmpresasTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.recolhimentoBiroUserControl = new FPMultVinc.RecolhimentoOutrasEmpresasUserControl();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.terceiroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.lancamentosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).BeginInit();
            this.multVincTabControl.SuspendLayout();
            this.inssTabPage.SuspendLayout();
            this.irrfTabPage.SuspendLayout();
            this.outrasEmpresasTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonFunc,
            this.toolBarButtonTerceiro});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(803, 27);
            this.radarToolBar.TabIndex = 2;
            // 
            // toolBarButtonFunc
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonFunc, this.cadastroVinculoFuncionario);
            this.toolBarButtonFunc.Name = "toolBarButtonFunc";
            this.toolBarButtonFunc.ToolTipText = "Empregados";
            // 
            // toolBarButtonTerceiro
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonTerceiro, this.cadastroVinculoTerceiro);
            this.toolBarButtonTerceiro.Name = "toolBarButtonTerceiro";
            this.toolBarButtonTerceiro.ToolTipText = "Terceiros";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoEmpregadosCommand,
            this.exportacaoEmpregadosCommand,
            this.importacaoTerceirosCommand,
            this.exportacaoTerceirosCommand,
            this.cadastroVinculoTerceiro,
            this.cadastroVinculoFuncionario});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // cadastroVinculoFuncionario
            // 
            this.cadastroVinculoFuncionario.Description = null;
            this.cadastroVinculoFuncionario.UpdateOnly = false;
            this.cadastroVinculoFuncionario.CommandExecute += new System.EventHandler(this.exibirVinculoFuncionario_CommandExecute);
            this.cadastroVinculoFuncionario.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoFuncionario_CommandUpdate);
            // 
            // cadastroVinculoTerceiro
            // 
            this.cadastroVinculoTerceiro.Description = null;
            this.cadastroVinculoTerceiro.UpdateOnly = false;
            this.cadastroVinculoTerceiro.CommandExecute += new System.EventHandler(this.exibirVinculoTerceiro_CommandExecute);
            this.cadastroVinculoTerceiro.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoTerceiro_CommandUpdate);
            // 
            // importacaoEmpregadosCommand
            // 
            this.importacaoEmpregadosCommand.Description = "Importar Múltiplos Vínculos (Empregados)";
            this.importacaoEmpregadosCommand.UpdateOnly = false;
            this.importacaoEmpregadosCommand.CommandExecute += new System.EventHandler(this.importacaoEmpregadosCommand_CommandExecute);
            // 
            // exportacaoEmpregadosCommand
            // 
            this.exportacaoEmpregadosCommand.Description = "Exportar Múltiplos Vínculos (Empregados)";
            this.exportacaoEmpregadosCommand.UpdateOnly = false;
            this.exportacaoEmpregadosCommand.CommandExecute += new System.EventHandler(this.exportacaoEmpregadosCommand_CommandExecute);
            // 
            // importacaoTerceirosCommand
            // 
            this.importacaoTerceirosCommand.Description = "Importar Múltiplos Vínculos (Terceiros)";
            this.importacaoTerceirosCommand.UpdateOnly = false;
            this.importacaoTerceirosCommand.CommandExecute += new System.EventHandler(this.importacaoTerceirosCommand_CommandExecute);
            // 
            // exportacaoTerceirosCommand
            // 
            this.exportacaoTerceirosCommand.Description = "Exportar Múltiplos Vínculos (Terceiros)";
            this.exportacaoTerceirosCommand.UpdateOnly = false;
            this.exportacaoTerceirosCommand.CommandExecute += new System.EventHandler(this.exportacaoTerceirosCommandCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 514);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(803, 22);
            this.radarStatusBar.TabIndex = 1;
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
            this.radarCommandList.SetCommand(this.importacaoMenuItem, null);
            this.importacaoMenuItem.Index = 3;
            this.importacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoImportacaoEmpMenuItem,
            this.arquivoImportacaoTerMenuItem});
            this.importacaoMenuItem.Text = "&Importar";
            // 
            // arquivoImportacaoEmpMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoEmpMenuItem, this.importacaoEmpregadosCommand);
            this.arquivoImportacaoEmpMenuItem.Index = 0;
            this.arquivoImportacaoEmpMenuItem.Text = "Empregados...";
            // 
            // arquivoImportacaoTerMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoTerMenuItem, this.importacaoTerceirosCommand);
            this.arquivoImportacaoTerMenuItem.Index = 1;
            this.arquivoImportacaoTerMenuItem.Text = "Terceiros...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
            this.exportacaoMenuItem.Index = 4;
            this.exportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoExportacaoEmpMenuItem,
            this.arquivoExportacaoTerMenuItem});
            this.exportacaoMenuItem.Text = "&Exportar";
            // 
            // arquivoExportacaoEmpMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoEmpMenuItem, this.exportacaoEmpregadosCommand);
            this.arquivoExportacaoEmpMenuItem.Index = 0;
            this.arquivoExportacaoEmpMenuItem.Text = "Empregados...";
            // 
            // arquivoExportacaoTerMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoTerMenuItem, this.exportacaoTerceirosCommand);
            this.arquivoExportacaoTerMenuItem.Index = 1;
            this.arquivoExportacaoTerMenuItem.Text = "Terceiros...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 5;
            this.separator1MenuItem.Text = "-";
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
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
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
            // wkGridVinculo
            // 
            this.formDataBinder.SetBindActions(this.wkGridVinculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.wkGridVinculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.wkGridVinculo, null);
            this.wkGridVinculo.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.nomeColumn});
            this.radarCommandList.SetCommand(this.wkGridVinculo, null);
            this.wkGridVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridVinculo.Location = new System.Drawing.Point(0, 27);
            this.wkGridVinculo.Name = "wkGridVinculo";
            this.wkGridVinculo.Size = new System.Drawing.Size(803, 122);
            this.wkGridVinculo.TabIndex = 3;
            this.wkGridVinculo.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridVinculo_LoadCellStyle);
            // 
            // codigoColumn
            // 
            this.codigoColumn.DefaultWidth = 60;
            this.codigoColumn.MappingName = null;
            this.codigoColumn.Text = "Código";
            // 
            // nomeColumn
            // 
            this.nomeColumn.DefaultWidth = 350;
            this.nomeColumn.MappingName = null;
            this.nomeColumn.Text = "Nome";
            // 
            // wkSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.radarCommandList.SetCommand(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 149);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(803, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(724, 330);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 8;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(643, 330);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(7, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelDescricao;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(67, 29);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(87, 20);
            this.funcionarioTextBox.TabIndex = 0;
            this.funcionarioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioETerceiroTextBox_Validating);
            // 
            // labelDescricao
            // 
            this.labelDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.formDataBinder.SetBindActions(this.labelDescricao, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.labelDescricao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.labelDescricao, null);
            this.radarCommandList.SetCommand(this.labelDescricao, null);
            this.labelDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricao.Location = new System.Drawing.Point(160, 35);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(618, 14);
            this.labelDescricao.TabIndex = 3;
            // 
            // terceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(67, 29);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
            this.terceiroTextBox.TabIndex = 2;
            this.terceiroTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioETerceiroTextBox_Validating);
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
            this.radarCommandList.SetCommand(this.terceiroLabel, null);
            this.terceiroLabel.Location = new System.Drawing.Point(14, 36);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(43, 13);
            this.terceiroLabel.TabIndex = 1;
            this.terceiroLabel.Text = "Código:";
            // 
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEmpregadoMenuItem,
            this.cadastroTerceiroMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroEmpregadoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroEmpregadoMenuItem, this.cadastroVinculoFuncionario);
            this.cadastroEmpregadoMenuItem.Index = 0;
            this.cadastroEmpregadoMenuItem.Text = "&Empregados";
            // 
            // cadastroTerceiroMenuItem
            // 
            this.cadastroTerceiroMenuItem.Checked = true;
            this.radarCommandList.SetCommand(this.cadastroTerceiroMenuItem, this.cadastroVinculoTerceiro);
            this.cadastroTerceiroMenuItem.Index = 1;
            this.cadastroTerceiroMenuItem.Text = "&Terceiros";
            // 
            // multVincTabControl
            // 
            this.multVincTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.multVincTabControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.multVincTabControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.multVincTabControl, null);
            this.radarCommandList.SetCommand(this.multVincTabControl, null);
            this.multVincTabControl.Controls.Add(this.inssTabPage);
            this.multVincTabControl.Controls.Add(this.irrfTabPage);
            this.multVincTabControl.Controls.Add(this.outrasEmpresasTabPage);
            this.multVincTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.multVincTabControl.Location = new System.Drawing.Point(3, 59);
            this.multVincTabControl.Name = "multVincTabControl";
            this.multVincTabControl.SelectedIndex = 0;
            this.multVincTabControl.Size = new System.Drawing.Size(789, 263);
            this.multVincTabControl.TabIndex = 6;
            this.multVincTabControl.TabStop = false;
            // 
            // inssTabPage
            // 
            this.inssTabPage.Controls.Add(this.recolhimentosINSSUserControl);
            this.inssTabPage.Location = new System.Drawing.Point(4, 22);
            this.inssTabPage.Name = "inssTabPage";
            this.inssTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inssTabPage.Size = new System.Drawing.Size(781, 237);
            this.inssTabPage.TabIndex = 0;
            this.inssTabPage.Text = "INSS";
            this.inssTabPage.UseVisualStyleBackColor = true;
            // 
            // recolhimentosINSSUserControl
            // 
            this.formDataBinder.SetBindActions(this.recolhimentosINSSUserControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.recolhimentosINSSUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.recolhimentosINSSUserControl, null);
            this.radarCommandList.SetCommand(this.recolhimentosINSSUserControl, null);
            this.recolhimentosINSSUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recolhimentosINSSUserControl.Location = new System.Drawing.Point(3, 3);
            this.recolhimentosINSSUserControl.Name = "recolhimentosINSSUserControl";
            this.recolhimentosINSSUserControl.Size = new System.Drawing.Size(775, 231);
            this.recolhimentosINSSUserControl.TabIndex = 9;
            // 
            // irrfTabPage
            // 
            this.irrfTabPage.Controls.Add(this.recolhimentosIRRFUserControl);
            this.irrfTabPage.Location = new System.Drawing.Point(4, 22);
            this.irrfTabPage.Name = "irrfTabPage";
            this.irrfTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.irrfTabPage.Size = new System.Drawing.Size(781, 237);
            this.irrfTabPage.TabIndex = 1;
            this.irrfTabPage.Text = "IRRF";
            this.irrfTabPage.UseVisualStyleBackColor = true;
            // 
            // recolhimentosIRRFUserControl
            // 
            this.formDataBinder.SetBindActions(this.recolhimentosIRRFUserControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.recolhimentosIRRFUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.recolhimentosIRRFUserControl, null);
            this.radarCommandList.SetCommand(this.recolhimentosIRRFUserControl, null);
            this.recolhimentosIRRFUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recolhimentosIRRFUserControl.Location = new System.Drawing.Point(3, 3);
            this.recolhimentosIRRFUserControl.Name = "recolhimentosIRRFUserControl";
            this.recolhimentosIRRFUserControl.Size = new System.Drawing.Size(775, 231);
            this.recolhimentosIRRFUserControl.TabIndex = 0;
            // 
            // outrasEmpresasTabPage
            // 
            this.outrasEmpresasTabPage.Controls.Add(this.groupBox1);
            this.outrasEmpresasTabPage.Location = new System.Drawing.Point(4, 22);
            this.outrasEmpresasTabPage.Name = "outrasEmpresasTabPage";
            this.outrasEmpresasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.outrasEmpresasTabPage.Size = new System.Drawing.Size(781, 237);
            this.outrasEmpresasTabPage.TabIndex = 2;
            this.outrasEmpresasTabPage.Text = "Outras Empresas";
            this.outrasEmpresasTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.formDataBinder.SetBindActions(this.groupBox1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.groupBox1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.groupBox1, null);
            this.radarCommandList.SetCommand(this.groupBox1, null);
            this.groupBox1.Controls.Add(this.recolhimentoBiroUserControl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Compensação";
            // 
            // recolhimentoBiroUserControl
            // 
            this.formDataBinder.SetBindActions(this.recolhimentoBiroUserControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.recolhimentoBiroUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.recolhimentoBiroUserControl, null);
            this.radarCommandList.SetCommand(this.recolhimentoBiroUserControl, null);
            this.recolhimentoBiroUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recolhimentoBiroUserControl.Enabled = false;
            this.recolhimentoBiroUserControl.Location = new System.Drawing.Point(3, 16);
            this.recolhimentoBiroUserControl.Name = "recolhimentoBiroUserControl";
            this.recolhimentoBiroUserControl.Size = new System.Drawing.Size(769, 212);
            this.recolhimentoBiroUserControl.TabIndex = 0;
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
            this.terceiroCustomValidator,
            this.funcionarioCustomValidator,
            this.lancamentosCustomValidator});
            // 
            // terceiroCustomValidator
            // 
            this.terceiroCustomValidator.ControlToValidate = this.terceiroTextBox;
            this.terceiroCustomValidator.CustomMessage = false;
            this.terceiroCustomValidator.Enabled = true;
            this.terceiroCustomValidator.ErrorMessage = "É necessário informar um Terceiro.";
            this.terceiroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.terceiroCustomValidator_CustomValidation);
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = "É necessário informar um empregado.";
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // lancamentosCustomValidator
            // 
            this.lancamentosCustomValidator.ControlToValidate = this.okButton;
            this.lancamentosCustomValidator.CustomMessage = false;
            this.lancamentosCustomValidator.Enabled = true;
            this.lancamentosCustomValidator.ErrorMessage = "É necessário informar ao menos um lançamento para este vínculo";
            this.lancamentosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.lancamentosCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.multVincTabControl);
            this.dataPanel.Controls.Add(this.labelDescricao);
            this.dataPanel.Controls.Add(this.terceiroLabel);
            this.dataPanel.Controls.Add(this.terceiroTextBox);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 152);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(803, 362);
            this.dataPanel.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Terceiros.ico");
            this.imageList.Images.SetKeyName(1, "Emp.ico");
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(803, 536);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGridVinculo);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).EndInit();
            this.multVincTabControl.ResumeLayout(false);
            this.inssTabPage.ResumeLayout(false);
            this.irrfTabPage.ResumeLayout(false);
            this.outrasEmpresasTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region event handlers

		/// <summary>
		/// With a plain multicast event, the editor's handler runs first because it subscribed
		/// first. Its Biz objects already point at the new company when MontaGrid queries here.
		/// </summary>
		private void OnInicializouEmpresa( object sender, EmpresaEventArgs e )
		{
			// When a company is opened, controls are set for the mode first, then the grid is
			// loaded, then a blank inclusion starts.
			SetPropriedadesControl();
			MontaGrid();
			// Leaves the form ready for a new record, with empty fields.
			Editor.OnInclusao();
		}

		/// <summary>
		/// The grid is bound to a fresh Busca result for the current mode, not to the editor's
		/// cached list or its DataSource property.
		/// </summary>
		private void MontaGrid()
		{
			// With no company open, the grid and tabs are left untouched.
			if ( RadarInstance.TemEmpresaAberta )
			{
				// Grid updates are suspended while the data source is replaced, so the grid
				// repaints once.
				wkGridVinculo.GridControl.BeginUpdate();
				wkGridVinculo.DataSource = Editor.MultiplosVinculosBiz.Busca(Editor.TipoVinculoAtual);
				// Reload redraws the rows from the new source. Names and codes are then filled in
				// cell by cell by wkGridVinculo_LoadCellStyle.
				wkGridVinculo.Reload();
				wkGridVinculo.GridControl.EndUpdate();

				// Entries left in the tabs from the previous selection are cleared whenever the
				// list is reloaded.
				recolhimentosINSSUserControl.LimpaValores();
				recolhimentosIRRFUserControl.LimpaValores();
                // The other-companies control is cleared in both modes, even though it is used
                // only for employees.
                recolhimentoBiroUserControl.LimpaValores();
			}
		}

		private void OnSair ( object sender, EventArgs e )
		{
			// Cancel and Sair both close the whole application, not just this form.
			Application.Exit();
		}

		private void OnRecuperaRegistros( object sender, RegistroEventArgs e )
		{
			// The binder copies the bound fields first, including IdVinculo from the active code
			// box. The entries are then added to the same edited record.
			formDataBinder.Recupera(e.Registros);

			// Only the first record is used, so the editor must pass at least one record. The
			// entries are cleared and then rebuilt from the three tabs, so calling this more than
			// once never adds an entry twice.
			MultiplosVinculos multipVinc = e.Registros[0].Editado as MultiplosVinculos;

			if ( multipVinc != null )
			{
				// The type comes from the screen mode, not from the record, so a record saved in
				// third-party mode is always stored as Terceiro.
				multipVinc.TipoVinculo = Editor.TipoVinculoAtual;
				multipVinc.LimpaRecolhimentos();

				// INSS, IRRF and other-company entries all go into the same list on the record.
				// Each tab control supplies only its own kind.
				multipVinc.AdicionaRecolhimento(recolhimentosINSSUserControl.Recolhimentos.ToArray());
				// The order of the three calls sets the order of entries in the record: INSS
				// first, then IRRF, then other companies.
				multipVinc.AdicionaRecolhimento(recolhimentosIRRFUserControl.Recolhimentos.ToArray());
				multipVinc.AdicionaRecolhimento(recolhimentoBiroUserControl.Recolhimentos.ToArray());
			}
		}

		private void OnRegistrosGravados( object sender, RegistroEventArgs e )
		{
			// Reloading also clears the three tabs, which is why okButton_Click starts a new
			// inclusion right after saving.
			MontaGrid();
		}

		private void OnRegistrosExcluidos( object sender, RegistroEventArgs e )
		{
			// After a delete the grid is rebuilt from the database, so the removed row disappears.
			MontaGrid();
		}

		private void exibirConfigurarListaMenuItem_Select( object sender, System.EventArgs e )
		{
			// The submenu is rebuilt every time it is opened, so it follows the grid's current
			// column setup.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			// Fills the submenu with the grid's column configuration items.
			wkGridVinculo.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			// Hooks the freshly created items up to the grid commands. Without this step the
			// rebuilt items would do nothing.
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Runs before the tests below so the bound code box already holds the shown record's
			// person when they read it.
			formDataBinder.Mostra(e.Registros);

			// This reads the initial state of the record, not the edited copy. What the tabs show
			// is what was last saved.
			MultiplosVinculos multipVinc = e.Registros[0].Inicial as MultiplosVinculos;

			if ( multipVinc != null )
			{
				// The tab controls load their values from the record for the current mode, so the
				// type is stamped on the record before they read it.
				multipVinc.TipoVinculo = Editor.TipoVinculoAtual;
				// Each of the three controls loads the same record. Each one picks out only the
				// entries it displays.
				recolhimentosINSSUserControl.CarregaValores(multipVinc);
				recolhimentosIRRFUserControl.CarregaValores(multipVinc);
				recolhimentoBiroUserControl.CarregaValores(multipVinc);
			}

            // The tabs become read-only only when an employee is selected and that employee's
            // termination date is set. With no employee selected, the tabs stay editable.
            recolhimentosINSSUserControl.SomenteLeitura(funcionarioTextBox.FuncionarioSelecionado != null && !funcionarioTextBox.FuncionarioSelecionado.DataDemissao.EhDataZerada());
			// The same test is repeated for each tab, so all three lock and unlock together.
			recolhimentosIRRFUserControl.SomenteLeitura(funcionarioTextBox.FuncionarioSelecionado != null && !funcionarioTextBox.FuncionarioSelecionado.DataDemissao.EhDataZerada());
            recolhimentoBiroUserControl.SomenteLeitura(funcionarioTextBox.FuncionarioSelecionado != null && !funcionarioTextBox.FuncionarioSelecionado.DataDemissao.EhDataZerada());

			// A new record starts with no grid row highlighted and focus on the first field.
			if ( Editor.EmInclusao )
			{
				// Clearing the selection stops a grid row from looking like the record being
				// edited during an inclusion.
				wkGridVinculo.Selections.Clear();
				SetFocusInPrimeiroControle();
			}

			// This runs on every display, so the other-companies tab follows whichever employee is
			// now shown.
			HabilitaTabOutrasEmpresas(funcionarioTextBox.IdFuncionario);
		}

		private void okButton_Click( object sender, System.EventArgs e )
		{
			// Nothing is saved unless all three validators pass.
			if ( this.formValidator.IsValid )
			{
				// The wait cursor covers Recupera, Grava and the grid reload triggered by
				// RegistrosGravados.
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// Recupera copies the form into the record and must run before Grava. After
					// saving, the form returns to a new inclusion.
					Editor.Recupera();
					Editor.Grava();
					// Also runs when Grava returns normally but saves nothing. If Grava throws,
					// this line is skipped and the form keeps the entered values.
					Editor.OnInclusao();
				}
				finally
				{
					// The cursor is restored even if saving throws.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void importacaoEmpregadosCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// The dialog is disposed when the using block ends, after ImportouRegistros has been
			// read.
			using ( RadarImportacaoForm form = new RadarImportacaoForm() )
			{
				form.Modulo = Modulo.FolhaPagamento;
				// The Funcao code identifies this operation to the import dialog. Each of the four
				// dialogs passes a different code.
				form.Funcao = "MvEmpImp";
				form.Controle = this;
				form.Text = "Importação de Múltiplos Vínculos (Empregados)";
				// The dialog is modal and owned by the containing form, so this handler waits
				// until it closes.
				form.ShowDialog(this.FindForm());

				// The application is refreshed only when the import actually wrote records.
				if ( form.ImportouRegistros )
				{
					RadarWinApp.Current.Atualiza();
				}
			}
		}

		private void exportacaoEmpregadosCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using ( RadarExportacaoForm form = new RadarExportacaoForm() )
			{
				form.Modulo = Modulo.FolhaPagamento;
				form.Funcao = "MvEmpExp";
				// Unlike the import handlers, the export handlers name an export type, and neither
				// of them refreshes the application afterwards.
				form.ExportacaoType = typeof(ExportacaoMultiplosVinculosEmpregados);
				form.Controle = this;
				form.Text = "Exportação de Múltiplos Vínculos (Empregados)";
				form.ShowDialog(this.FindForm());
			}
		}

		private void importacaoTerceirosCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using ( RadarImportacaoForm form = new RadarImportacaoForm() )
			{
				form.Modulo = Modulo.FolhaPagamento;
				form.Funcao = "MvTerImp";
				form.Controle = this;
				// Set only for third parties. Each row is forced to Terceiro, and the row is
				// rejected unless the third party is an individual contributor; this handler sets
				// no import type for employees.
				form.ImportacaoType = typeof(ImportacaoMultiplosVinculosTerceiros);
				form.Text = "Importação de Múltiplos Vínculos (Terceiros)";
				// The OR keeps remote import on if it was already set, and turns it on under the
				// automated-test configuration.
				form.ExecutarImportacaoRemota |= WKAppSettings.ConfiguracaoTesteAutomatizado;
				form.ShowDialog(this.FindForm());

				// Same rule as the employee import: the refresh runs only when records were
				// written.
				if ( form.ImportouRegistros )
				{
					RadarWinApp.Current.Atualiza();
				}
			}
		}

		private void exportacaoTerceirosCommandCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using ( RadarExportacaoForm form = new RadarExportacaoForm() )
			{
				form.Modulo = Modulo.FolhaPagamento;
				form.Funcao = "MvTerExp";
				form.Controle = this;
				form.ExportacaoType = typeof(ExportacaoMultiplosVinculosTerceiros);
				form.Text = "Exportação de Múltiplos Vínculos (Terceiros)";
				form.ShowDialog(this.FindForm());
			}
		}

		/// <summary>
		/// Called on company opening and on every mode switch. It does not read the database; it
		/// only reconfigures controls, validators and bindings.
		/// </summary>
		private void SetPropriedadesControl()
		{
			// Both text boxes sit at the same position, and only the box for the current mode is
			// shown and reachable with Tab.
			funcionarioTextBox.TabStop = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
			// Visible is copied from TabStop, so a box that cannot be reached with Tab is also
			// hidden.
			funcionarioTextBox.Visible = funcionarioTextBox.TabStop;

			terceiroTextBox.TabStop = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
			terceiroTextBox.Visible = terceiroTextBox.TabStop;

			// Clears any name left in the shared description label by the previous mode.
			labelDescricao.Text = string.Empty;

			// The tab types are set again before the mode-dependent setup, because that setup may
			// depend on the type.
			recolhimentosINSSUserControl.SetTipoRecolhimento(TipoRecolhimento.INSS);
            // Each tab control is told the mode so it can adjust its own fields.
            recolhimentosINSSUserControl.SetPropriedadesControl(Editor.TipoVinculoAtual);
            recolhimentosIRRFUserControl.SetTipoRecolhimento(TipoRecolhimento.IRRF);
			recolhimentosIRRFUserControl.SetPropriedadesControl(Editor.TipoVinculoAtual);

			// Only one box is bound to IdVinculo and only its validator is active. If both were
			// bound, the record would receive the id from the hidden box.
			if ( Editor.TipoVinculoAtual == TipoVinculo.Terceiro )
			{
				terceiroCustomValidator.Enabled = true;
				funcionarioCustomValidator.Enabled = false;
				funcionarioTextBox.DescricaoLabel = null;
				// The single description label is moved to the active box. The hidden box must let
				// go of it, or both boxes would write names into it.
				terceiroTextBox.DescricaoLabel = labelDescricao;
				// The code box is emptied whenever the mode is applied, so an id from one mode is
				// never carried into the other.
				terceiroTextBox.Text = string.Empty;
				// An empty bind property removes the hidden box from the binding. Recupera then
				// reads IdVinculo only from the visible one.
				this.formDataBinder.SetBindProperty(funcionarioTextBox, string.Empty);
				this.formDataBinder.SetBindProperty(terceiroTextBox, "IdVinculo");
			}
			else
			{
				terceiroCustomValidator.Enabled = false;
				funcionarioCustomValidator.Enabled = true;
				terceiroTextBox.DescricaoLabel = null;
				funcionarioTextBox.DescricaoLabel = labelDescricao;
				// The employee branch mirrors the third-party branch with the roles of the two
				// boxes swapped.
				funcionarioTextBox.Text = string.Empty;
				this.formDataBinder.SetBindProperty(terceiroTextBox, string.Empty);
				this.formDataBinder.SetBindProperty(funcionarioTextBox, "IdVinculo");
			}
		}

		/// <summary>
		/// Called for each cell drawn. Every visible row therefore makes one register read for its
		/// name cell and another for its code cell.
		/// </summary>
		private void wkGridVinculo_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			MultiplosVinculos multipVinc = e.DataSource as MultiplosVinculos;

			if ( multipVinc != null )
			{
				// Name and code are looked up per cell from the person id, in the register for the
				// current mode.
				if ( e.Column == nomeColumn )
				{
					if ( Editor.TipoVinculoAtual == TipoVinculo.Funcionario )
					{
						// Employees are read with the full id. If the lookup returns null, the
						// cell keeps whatever text it already had.
						FuncionarioSimplificado func = Editor.FuncionarioBiz.LeSimplificado(multipVinc.IdVinculo);

						if ( func != null ) e.Style.Text = func.Nome;
					}
					else
					{
						// The third-party register is read with the id narrowed to ushort.
						TerceiroBase terceiro = Editor.TerceiroBiz.Le((ushort)multipVinc.IdVinculo);

						if ( terceiro != null ) e.Style.Text = terceiro.Nome;
					}
				}

				if ( e.Column == codigoColumn )
				{
					if ( Editor.TipoVinculoAtual == TipoVinculo.Funcionario )
					{
						FuncionarioSimplificado func = Editor.FuncionarioBiz.LeSimplificado(multipVinc.IdVinculo);

						if ( func != null ) e.Style.Text = func.Codigo.ToString();
					}
					else
					{
						// The code column repeats the same lookup as the name column but shows the
						// register's Codigo instead of the name.
						TerceiroBase terceiro = Editor.TerceiroBiz.Le((ushort)multipVinc.IdVinculo);

						if ( terceiro != null ) e.Style.Text = terceiro.Codigo.ToString();
					}
				}
			}
		}

		private void exibirVinculoTerceiro_CommandExecute(object sender, EventArgs e)
		{
			// The mode is set first because SetPropriedadesControl, MontaGrid and the later focus
			// all read it.
			Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
			// This relies on the other-companies tab being the last tab page. It is turned off for
			// third parties and back on for employees.
			multVincTabControl.EnableTab(multVincTabControl.TabPages.Count - 1, false);

			SetPropriedadesControl();
			MontaGrid();
			// Focus goes to the third-party box, which SetPropriedadesControl has just made
			// visible and emptied.
			terceiroTextBox.Focus();
		}

		private void exibirVinculoFuncionario_CommandExecute(object sender, EventArgs e)
		{
			Editor.TipoVinculoAtual = TipoVinculo.Funcionario;
			// The employee switch re-enables the last tab, undoing the third-party switch.
			multVincTabControl.EnableTab(multVincTabControl.TabPages.Count - 1, true);

			SetPropriedadesControl();
			MontaGrid();
			funcionarioTextBox.Focus();
		}

		private void exibirVinculoTerceiro_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// The check mark on the menu and toolbar follows the current mode.
			e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
		}

		private void exibirVinculoFuncionario_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
		}

		private void terceiroCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
		{
			// A third party is valid only when the box resolved to an actual third party, not just
			// some typed text.
			e.IsValid = !(terceiroTextBox.TerceiroSelecionado == null);
		}

		private void funcionarioCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
		{
			// The same rule applies to employees: there must be a resolved employee selection.
			e.IsValid = !(funcionarioTextBox.FuncionarioSelecionado == null);
		}

		/// <summary>
		/// One handler serves both boxes. The screen mode, not the sender, decides which box is
		/// read.
		/// </summary>
		private void funcionarioETerceiroTextBox_Validating( object sender, CancelEventArgs e )
		{
			// If the selected id cannot be converted, the value falls back to 0, which is treated
			// as no selection.
			uint idVinc = 0;

			if ( Editor.TipoVinculoAtual == TipoVinculo.Terceiro )
				idVinc = Conversao.ParaUint(Convert.ToString(terceiroTextBox.IdRegistroSelecionado), 0);
			else
				idVinc = Conversao.ParaUint(Convert.ToString(funcionarioTextBox.IdRegistroSelecionado), 0);

			// A resolved id opens or starts a record. Otherwise the person is left unset and only
			// the tab state is updated.
			if ( idVinc != 0 )
			{
				// If a record already exists for this person and type, it is opened for editing.
				// Otherwise a fresh inclusion starts.
				MultiplosVinculos multVinc = Editor.MultiplosVinculosBiz.Le(idVinc, Editor.TipoVinculoAtual);

				if ( multVinc != null )
				{
					// Hands the stored record to the editor as the only record to edit.
					Editor.EditaRegistros(new object[] { multVinc });
				}
				else
				{
					// Starting an inclusion resets the form and clears the code box, so the typed
					// id is put back right after.
					Editor.OnInclusao();

					if ( Editor.TipoVinculoAtual == TipoVinculo.Terceiro )
						terceiroTextBox.IdRegistroSelecionado = idVinc;
					else
						funcionarioTextBox.IdRegistroSelecionado = idVinc;

					// Runs after the id is restored, so the other-companies control is tied to the
					// person just typed.
					HabilitaTabOutrasEmpresas(idVinc);

					// Focus moves into whichever tab is already open, so the user can start
					// entering values straight away.
					if ( multVincTabControl.SelectedTab == inssTabPage )
						recolhimentosINSSUserControl.Focus();
					else if ( multVincTabControl.SelectedTab == irrfTabPage )
						recolhimentosIRRFUserControl.Focus();
					else
						recolhimentoBiroUserControl.Focus();
				}
			}
			else
			{
				// When nothing is selected, the other-companies tab is turned off.
				HabilitaTabOutrasEmpresas(idVinc);
			}
		}

		/// <summary>
		/// A record must have at least one entry in the INSS, IRRF or other-company tabs. A person
		/// with no entries cannot be saved.
		/// </summary>
		private void lancamentosCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
		{
			// Reads the current contents of the tabs, not the record, so entries typed but not yet
			// saved count.
			e.IsValid = (recolhimentosINSSUserControl.Recolhimentos.Any() ||
						 recolhimentosIRRFUserControl.Recolhimentos.Any() ||
						 recolhimentoBiroUserControl.Recolhimentos.Any());
		}

		#endregion

		private void HabilitaTabOutrasEmpresas(uint idVinc)
		{
			// Other-company offsets apply only to employees. They are enabled only when a real id
			// is present, and id 0 means nothing is selected.
			if ( idVinc > 0 && Editor.TipoVinculoAtual != TipoVinculo.Terceiro )
			{
				// The control's record gets the id before it is enabled, so entries typed there
				// belong to the current employee.
				recolhimentoBiroUserControl.MultiplosVinculos.IdVinculo = idVinc;

				// Enabled last, once the id has been set.
				recolhimentoBiroUserControl.Enabled = true;
			}
			else
			{
				recolhimentoBiroUserControl.Enabled = false;
			}
		}
	}
}
