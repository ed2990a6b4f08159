/*
 * Hosts two calculation screens in one window: one that defines calculations and one that performs
 * them. Only one user control is placed in the form at a time, and it is held in controleAtual.
 * Menu items and toolbar buttons are bound to commands on radarCommandList. The two view commands
 * swap the hosted control through ExibeDefinirCalculo or ExibeEfetuarCalculo, and both pass
 * through InicializaEditor, which hands the control's editor, buttons and grid menu to the form.
 * On load, command-line arguments pick the starting view and may open one existing calculation.
 * The form also answers the integration interfaces with company, user, session, movement and key,
 * falling back to empty or zero when no company is open.
 */
namespace FPCalc
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	
	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Biz;
	using ELDETEC.Radar.Windows;
	using ELDETEC.Radar.Objetos;
	using WK.Windows;
	using WK.Windows.Forms;
	
	using SolsaZo;

	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : ELDETEC.Radar.Windows.RadarMainForm, SolsaZo.IIntegracaoOcorrenciasNet, SolsaZo.IBaseIntegracaoNet
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		/// <summary>
		/// Empty child that lets Configurar Lista show as a submenu before its real entries are
		/// built from the grid.
		/// </summary>
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem editarExcluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem menuItem2;
		private FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarLimparMenuItem;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private ToolBarButton ToolBarButtonDefinir;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEfetuar;
		/// <summary>
		/// Commands that switch the hosted view; each is bound to a Cadastros menu item and a
		/// toolbar button, and their update handlers check the one for the active view.
		/// </summary>
		private WK.Windows.Forms.Command exibirDefinirCommand;
		private WK.Windows.Forms.Command exibirEfetuarCommand;
		private System.Windows.Forms.MenuItem cadastroMenuItem;
		private System.Windows.Forms.MenuItem definirCalculoMenuItem;
		private System.Windows.Forms.MenuItem efetuarCalculoMenuItem;
        private System.Windows.Forms.MenuItem editarPiNMenuItem;
        /// <summary>
        /// Opens the IdeDmDev change dialog for the selected calculation; it is enabled only while
        /// the grid has a selection.
        /// </summary>
        private WK.Windows.Forms.Command editarIdeDmDevCommand;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem editarIdeDmDevMenuItem;
        private System.Windows.Forms.MenuItem menuItem3;
        /// <summary>
        /// The user control now hosted in the form. It is null until the first view is shown in
        /// MainForm_Load, and it is replaced and disposed each time the view changes.
        /// </summary>
        private CalculoUserControlBase controleAtual = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Inicializações específicas do Radar. Não modificar a função.
		/// </summary>
		private void WKInitializeForm()
		{
			// Registra os Commands (Temos que fazer manualmente pois os Commands estão sendo criados pelo Designer do VSNET)
			radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);

			radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			
			radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);

			radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			
			radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);

			radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);

			radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);

            // Configurar Lista gets an empty command because its submenu is filled from the
            // current grid when it is selected, not by a command.
            radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);

			radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);

			// The About text follows the application name; both view switches set it again after
			// renaming the application.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;

			// Filter, search and About buttons are hidden from the toolbar.
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			
			base.GerenciadorControlesPermissoes.CommandList = radarCommandList;
			// Each view command now has two update handlers: this one, which ties it to an open
			// company, and the designer-added one that checks the active view.
			exibirDefinirCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			exibirEfetuarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);

			radarToolBar.HabilitarIntegracaoOcorrencia();
			radarToolBar.HabilitarSeparadorFimIntegracaoOcorrencia();
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.ToolBarButtonEfetuar = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonDefinir = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.exibirDefinirCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirEfetuarCommand = new WK.Windows.Forms.Command(this.components);
			this.editarIdeDmDevCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.editarIdeDmDevMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.editarPiNMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroMenuItem = new System.Windows.Forms.MenuItem();
			this.definirCalculoMenuItem = new System.Windows.Forms.MenuItem();
			this.efetuarCalculoMenuItem = new System.Windows.Forms.MenuItem();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.SuspendLayout();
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
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Properties);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Object);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonDefinir,
            this.ToolBarButtonEfetuar});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(692, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// ToolBarButtonEfetuar
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonEfetuar, this.exibirEfetuarCommand);
			this.ToolBarButtonEfetuar.Name = "ToolBarButtonEfetuar";
			// 
			// ToolBarButtonDefinir
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonDefinir, this.exibirDefinirCommand);
			this.ToolBarButtonDefinir.Name = "ToolBarButtonDefinir";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirDefinirCommand,
            this.exibirEfetuarCommand,
            this.editarIdeDmDevCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// exibirDefinirCommand
			// 
			this.exibirDefinirCommand.Description = "Definir cálculos";
			this.exibirDefinirCommand.ToolTipText = "Definir Cálculos";
			this.exibirDefinirCommand.UpdateOnly = false;
			this.exibirDefinirCommand.CommandExecute += new System.EventHandler(this.exibirDefinirCommand_CommandExecute);
			this.exibirDefinirCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirDefinirCommand_CommandUpdate);
			// 
			// exibirEfetuarCommand
			// 
			this.exibirEfetuarCommand.Description = "Efetuar cálculos";
			this.exibirEfetuarCommand.ToolTipText = "Efetuar Cálculos";
			this.exibirEfetuarCommand.UpdateOnly = false;
			this.exibirEfetuarCommand.CommandExecute += new System.EventHandler(this.exibirEfetuarCommand_CommandExecute);
			this.exibirEfetuarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirEfetuarCommand_CommandUpdate);
			// 
            // editarIdeDmDevCommand
            // 
            this.editarIdeDmDevCommand.Description = "Alteração de IdeDmDev";
            this.editarIdeDmDevCommand.ToolTipText = "Alteração de IdeDmDev";
            this.editarIdeDmDevCommand.UpdateOnly = false;
            this.editarIdeDmDevCommand.CommandExecute += new System.EventHandler(this.editarIdeDmDevCommand_CommandExecute);
            this.editarIdeDmDevCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.editarIdeDmDevCommand_CommandUpdate);
            // 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Properties);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Object);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 423);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(692, 22);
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
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 3;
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
            this.editarLimparMenuItem,
            this.menuItem1,
            this.editarIdeDmDevMenuItem,
            this.menuItem3,
            this.editarPiNMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarIncluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Enabled = false;
			this.editarIncluirMenuItem.Index = 0;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Index = 1;
			this.editarExcluirMenuItem.Text = "E&xcluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 2;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// editarIdeDmDevMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIdeDmDevMenuItem, this.editarIdeDmDevCommand);
			this.editarIdeDmDevMenuItem.Enabled = false;
			this.editarIdeDmDevMenuItem.Index = 4;
			this.editarIdeDmDevMenuItem.Text = "&Alterar IdeDmDev";
			// 
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 5;
			this.menuItem3.Text = "-";
			// 
			// editarPiNMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarPiNMenuItem, null);
			this.editarPiNMenuItem.Index = 6;
			this.editarPiNMenuItem.Enabled = false; // its handler is in no part
			this.editarPiNMenuItem.Text = "&PiN...";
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
			// cadastroMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastroMenuItem, null);
			this.cadastroMenuItem.Index = 3;
			this.cadastroMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.definirCalculoMenuItem,
            this.efetuarCalculoMenuItem});
			this.cadastroMenuItem.Text = "&Cadastros";
			// 
			// definirCalculoMenuItem
			// 
			this.radarCommandList.SetCommand(this.definirCalculoMenuItem, this.exibirDefinirCommand);
			this.definirCalculoMenuItem.Index = 0;
			this.definirCalculoMenuItem.Text = "&Definir Cálculos";
			// 
			// efetuarCalculoMenuItem
			// 
			this.radarCommandList.SetCommand(this.efetuarCalculoMenuItem, this.exibirEfetuarCommand);
			this.efetuarCalculoMenuItem.Index = 1;
			this.efetuarCalculoMenuItem.Text = "&Efetuar Cálculos";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastroMenuItem,
            this.ajudaMenuItem});
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			// 
			// MainForm
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Properties);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Object);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(692, 445);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Creates a new MainForm instance and initializes all basic variables.
		/// </summary>
		public MainForm()
		{
			// Registers this form with the integration layer, which then reads company, user,
			// session, movement and key through the interface methods below.
			SolsaZo.CIntegracaoOcorrenciasNet.SetInterfaceForm( this );
				
			//
			// Required for Windows Form Designer support. Don't change.
			//
			InitializeComponent();

			// Must run after InitializeComponent, because it binds commands to menu items and
			// toolbar buttons created there.
			WKInitializeForm();

            // The two view images are appended to the toolbar's shared list, so their indexes are
            // counted from its current size. Image 1 is added first and image 0 second. With 20
            // images already present, index 20 holds image 1 for Efetuar and index 21 holds image
            // 0 for Definir, the same pairing DefineIcone uses.
            int qtdImagens = radarToolBar.ImageList.Images.Count;
            this.radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);

            this.ToolBarButtonDefinir.ImageIndex = qtdImagens + 1;
            this.ToolBarButtonEfetuar.ImageIndex = qtdImagens + 0;
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Argument T equal to DEF, in any letter case, opens the define view. Then
			// controleAtual is set, the lookup below is skipped and a new record is started.
			if (RadarWinApp.GetArgumento("T").ToUpper().Equals("DEF"))
			{
				ExibeDefinirCalculo();
			}

			bool alterandoRegistro = false;
			// Any other start opens the perform view and may load an existing calculation.
			if (controleAtual == null)
			{
                ExibeEfetuarCalculo();

                // Verificar se há um cálculo selecionado na rotina para alteração.
                string arg = RadarWinApp.GetArgumento("V");
                if (!string.IsNullOrEmpty(arg))
                {
                    // Argument V is split on '|' and only its second field is parsed as the
                    // calculation key.
                    string[] argumentos = arg.Split('|');
                    ChaveComposta chave;

                    if (ChaveComposta.TryParse(argumentos[1], out chave))
                    {
                        // Pesquisar cálculo.
                        CalculoBiz calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
                        CalculoFiltro calculoFiltro = new CalculoFiltro();

                        // Instanciar chave da classe com dados sendo passados
                        // por parâmetro para fazer pesquisa.
                        calculoFiltro.Codigo = chave;

                        Calculo[] calculos = calculoBiz?.Busca(calculoFiltro);
                        
                        // The calculation is opened for change only when the search finds exactly
                        // one match; zero or several matches leave the form in insert mode.
                        if ((calculos != null)&&
                            (calculos.Length == 1))
                        {
                            base.Editor.EditaRegistros(new object[] { calculos[0] }, false);
                            alterandoRegistro = true;
                        }
                    }
                }
			}

			// With no calculation to edit, the editor starts an inclusion and focus moves to the
			// first data control.
			if (!alterandoRegistro)
			{
				this.Editor.OnInclusao();
				this.SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// Access is granted with either the registration permission or the data permission, so a
		/// user who can include records can also open the form.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaDePagamento, TipoPermissaoFolha.FolhaCalculoDados));
		}

		public override bool PodeIncluirRegistros()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaDePagamento, TipoPermissaoFolha.FolhaCalculoCadastro));
		}

		public override void Exclui()
		{
            // In the define view, the control's Excluir must return true before the base deletion
            // runs, and a false result cancels it. Other views delete directly.
            if (controleAtual is DefinirCalculoUserControl)
            {
                if (((DefinirCalculoUserControl)controleAtual).Excluir())
                {
                    base.Exclui();
                }
            }
            else
            {
                base.Exclui();
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
				// The hosted control is disposed too; earlier ones were already disposed when
				// InicializaEditor replaced them.
				if ( controleAtual != null )
				{
					controleAtual.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Puts a user control into the form as the active view. The old control loses its command
		/// binding and is disposed, which in Windows Forms also removes it from the form's
		/// Controls. The new control fills the client area. Setting its child index to 0 makes it
		/// docked last, so it takes only the space the toolbar and status bar leave. Painting is
		/// locked until the swap ends.
		/// </summary>
		public void InicializaEditor(CalculoUserControlBase control)
		{
			Cursor = Cursors.WaitCursor;
			Win32.LockWindowUpdate(this);

            if (controleAtual != null) {
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				controleAtual.Dispose();
			}
			control.AutoScroll = true;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
			Controls.SetChildIndex(control, 0);
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;
			this.Editor = control.Editor;
			this.DataControlsParent = control.Parent;
			// This binding is undone when the control is later replaced.
			radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			((RadarRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;

			controleAtual = control;

			// The grid's configuration menu is rebuilt for the new control, and its items are
			// registered as commands.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);

			Win32.UnlockWindowUpdate();
			Cursor = Cursors.Default;
		}

		/// <summary>The icon of each view, made once from its image and kept.</summary>
		private Icon[] icones = new Icon[2];

		/// <summary>
		/// Sets the window icon for a view: index 0 for Definir and 1 for Efetuar. Each icon is
		/// made once from the image list and cached in icones. The temporary bitmap is disposed,
		/// while the icon made from its handle stays in the array for later switches.
		/// </summary>
		private void DefineIcone(int indice)
		{
			if (icones[indice] == null)
			{
				using (Bitmap bitmap = new Bitmap(imageList.Images[indice]))
				{
					icones[indice] = Icon.FromHandle(bitmap.GetHicon());
				}
			}
			this.Icon = icones[indice];
		}

		private void ExibeEfetuarCalculo()
		{
			DefineIcone(1);
			EfetuarCalculoUserControl control = new EfetuarCalculoUserControl();
			control.Name = "efetuarCalculoUserControl";
			this.editarIncluirMenuItem.Enabled = false;
			this.radarToolBar.IncluirToolBarButton.Enabled = false;
			this.editarExcluirMenuItem.Enabled = true;
			this.radarToolBar.ExcluirToolBarButton.Enabled = true;
			InicializaEditor(control);

			WK.Windows.Forms.WinApp.Current.Titulo = "Efetuar Cálculos";
			WK.Windows.Forms.WinApp.Current.Nome = "Efetuar Cálculos";
			// The include button and menu item are left without an action in this view, matching
			// their disabled state above.
			this.radarCommandList.SetCommand(this.radarToolBar.IncluirToolBarButton, null);	// Remove a ação de incluir.
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);	// Remove a ação de incluir.
			AtualizaGerenciadorControlesPermissoes();
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
		}

		private void ExibeDefinirCalculo()
		{
			DefineIcone(0);
			DefinirCalculoUserControl control = new DefinirCalculoUserControl();
			control.Name = "definirCalculoUserControl";
			this.editarIncluirMenuItem.Enabled = true;
			this.radarToolBar.IncluirToolBarButton.Enabled = true;
			this.editarExcluirMenuItem.Enabled = true;
			this.radarToolBar.ExcluirToolBarButton.Enabled = true;
			InicializaEditor(control);

			WK.Windows.Forms.WinApp.Current.Titulo = "Definir Cálculos";
			WK.Windows.Forms.WinApp.Current.Nome = "Definir Cálculos";
			this.radarCommandList.SetCommand(this.radarToolBar.IncluirToolBarButton, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			// The define view loads its grid right away; the perform view makes no such call.
			control.CarregaGrid();
			AtualizaGerenciadorControlesPermissoes();
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
		}

		private void AtualizaGerenciadorControlesPermissoes()
		{
			// The permission manager's list is rebuilt for each view. The accept button is always
			// added, and the Simular button is added only in the perform view.
			base.GerenciadorControlesPermissoes.LimpaControls();
			base.GerenciadorControlesPermissoes.AdicionaControl((Control)this.AcceptButton);
			EfetuarCalculoUserControl efetuarCalculoUserControl = controleAtual as EfetuarCalculoUserControl;
			if (efetuarCalculoUserControl != null)
			{
				base.GerenciadorControlesPermissoes.AdicionaControl(efetuarCalculoUserControl.SimularButton);
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Rebuilt on every opening so the submenu reflects the grid's current configuration;
			// this needs controleAtual to be set.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		private void exibirDefinirCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeDefinirCalculo();
		}

		private void exibirEfetuarCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeEfetuarCalculo();
		}

		/// <summary>
		/// Checked marks the command of the active view, so the menu and toolbar show which screen
		/// is on.
		/// </summary>
		private void exibirDefinirCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			DefinirCalculoUserControl control = controleAtual as DefinirCalculoUserControl;
			e.Checked = control != null;
		}

		private void exibirEfetuarCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			EfetuarCalculoUserControl control = controleAtual as EfetuarCalculoUserControl;
			e.Checked = control != null;
		}

		/// <summary>
		/// Left empty, so the base form's clearing of single controls does nothing here.
		/// </summary>
		protected override void LimpaCampoControle(Control controle)
		{
		}

		/// <summary>
		/// Returns an empty string when no company is open.
		/// </summary>
		public string GetEmpresa()
		{
			if (RadarInstance.EmpresaAtual == null)
			{
				return "";
			}
			else
			{
				return RadarInstance.EmpresaAtual.Empresa;
			}
		}

		/// <summary>
		/// Returns 0 when no company is open, as GetNumeroSessao also does.
		/// </summary>
		public UInt32 GetUsuario()
		{
			if ( RadarInstance.EmpresaAtual == null )
			{
				return 0;
			}
			else
			{
				return RadarInstance.EmpresaAtual.Usuario.Codigo;
			}
		}

		public Int32 GetNumeroSessao()
		{
			if (RadarInstance.EmpresaAtual == null)
			{
				return 0;
			}
			else
			{
				return (int)RadarInstance.EmpresaAtual.NumeroSessao;
			}
		}

		/// <summary>
		/// The movement is fixed to the perform-calculations one, whichever view is active.
		/// </summary>
		public SolsaZo.EMovimentosDMCNet GetMovimento()
		{
            return SolsaZo.EMovimentosDMCNet.MOVIMENTO_FOLHA_CALCULOS_EFETUAR_CALCULOS;
		}

		public WK.ChaveComposta GetChave()
		{
			// Gives the key of the first selected calculation; when nothing is being edited,
			// ChaveComposta.MinValue is returned instead.
			Calculo cal = (Calculo) this.Editor.Selecionados[0]?.Editado;
			return cal?.Codigo ?? WK.ChaveComposta.MinValue;
		}

        private void editarIdeDmDevCommand_CommandExecute(object sender, EventArgs e)
        {
            WK.Windows.AlteracaoIdeDmDevForm alteracaoIdeDmDevForm = new WK.Windows.AlteracaoIdeDmDevForm();

            // Only an OK result saves. The new code is written for the first selected
            // calculation's Id, and then the hosted control reloads it.
            if (alteracaoIdeDmDevForm.ShowDialog() == DialogResult.OK)
            {
                Calculo calculo = (Calculo)this.Editor.Selecionados[0]?.Editado;

                CalculoBiz calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);

                calculoBiz.GravaNovoIdeDmDev(calculo.Id, alteracaoIdeDmDevForm.CodigoeSocialUsuario);
                
                this.controleAtual.AtualizaCalculo();
            }
        }

        private void editarIdeDmDevCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // Enabled only while at least one grid row is selected.
            e.Enabled = this.controleAtual.Grid.Selections.Count > 0;
        }

        /// <summary>
        /// Explicit implementation for IBaseIntegracaoNet that reuses the public method, so both
        /// interfaces report the same session number.
        /// </summary>
        int IBaseIntegracaoNet.GetNumeroSessao()
        {
            return this.GetNumeroSessao();
        }
    }
}
