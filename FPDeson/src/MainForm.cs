/*
 * Hosts a two-view editor screen: a grid of existing records on top, and below it a group box
 * holding a swappable user control for either branch relief records or excluded construction site
 * records. Switching view builds a new editor and control, and InicializaEditor hooks the editor's
 * show, retrieve and delete events to handlers that copy values between the record and the screen.
 * ControleAtual is the shared state that most handlers test to pick the record type and the branch
 * text box. Saving runs the form validator, then Recupera and Grava, then clears back to insert
 * mode. Opening a company reloads the grid and resets editability.
 */
using System;
using System.Windows.Forms;

using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Objetos;

namespace FPDeson
{
	/// <summary>
	/// Editor, LimpaCampos and SetFocusInPrimeiroControle are inherited, and the methods below call
	/// them.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		#region Campos
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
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
		private FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		/// <summary>
		/// Checked through formValidator when OK is pressed. Its ControlToValidate is reassigned
		/// during validation to point at the field that failed.
		/// </summary>
		private CustomValidator desoneracaoCustomValidator;
		private System.Windows.Forms.Panel dataPanel;
		/// <summary>
		/// Lists the active view's records. Its Editor is replaced on every view switch. Both
		/// columns have no mapping name, so their cell texts come only from the LoadCellStyle
		/// handler.
		/// </summary>
		private WKGrid gridDesoneracao;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn filialGridColumn;
		private System.ComponentModel.IContainer components;
		private WKSplitter horzSplitter;
		private System.Windows.Forms.Panel desoneracaoPanel;
        private System.Windows.Forms.GroupBox desoneracoesGroupBox;
        private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
        /// <summary>
        /// Branch entry for the branch relief view. It shares its position, tab index, description
        /// label and Validated handler with filialObraTextBox, and only one of the two is visible
        /// at a time.
        /// </summary>
        private FilialTextBox filialTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label acaoLabel;
		private WKToolTipLabel filialDescricaoLabel;
		private MenuItem arquivoImportacaoMenuItem;
		private Command importacaoDesoneracaoCommand;
		private Command exportacaoDesoneracaoCommand;
		private MenuItem menuItem1;
		private MenuItem arquivoExportacaoMenuItem;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFilial;
		private Command exibirDesoneracaoCommand;
		private Command exibirDesoneracaoObrasCommand;
		private MenuItem menuItem3;
		private MenuItem cadastrosDesoneracaoMenuItem;
		private MenuItem cadastroObrasNaoDesoneradasMenuItem;
		/// <summary>
		/// Branch entry for the excluded sites view. ExibeDesoneracaoObras shows it in place of
		/// filialTextBox.
		/// </summary>
		private FilialTextBox filialObraTextBox;
		private System.Windows.Forms.ToolBarButton ToolBarButtonExcecoes;
		#endregion

		/// <summary>
		/// The as-cast yields null for an editor of any other type. AtualizaGrid,
		/// OnMostraRegistros, the LoadCellStyle handler and filialTextBox_Validated all dereference
		/// it without a check.
		/// </summary>
		public DesoneracaoRegistroEditor DesoneracaoEditor
		{
			get{ return Editor as DesoneracaoRegistroEditor; }
		}

		#region Construtor

		/// <summary>
		/// InitializeComponent must run first, because WKInitializeForm and the image code below
		/// use the controls it creates.
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			WKInitializeForm();
            // Captured before the two images are appended, so it is the index of the first added
            // image and i + 1 is the second. The toolbar list may already hold images, so fixed
            // indices 0 and 1 would point at the wrong ones.
            int i = radarToolBar.ImageList.Images.Count;
            // Both images come from this form's own imageList: slot 0 is for the branch button and
            // slot 1 for the exceptions button.
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            // For example, with 12 images already on the toolbar, i is 12, so the branch button
            // gets index 12 and the exceptions button gets 13.
            ToolBarButtonFilial.ImageIndex = i;
            ToolBarButtonExcecoes.ImageIndex = i +1;
		}

		#endregion

		public override bool PossuiPermissao()
		{
			// Viewing is allowed with either the insert permission or the query permission, so a
			// user who can insert can always open the screen.
			return PodeIncluirRegistros() ||
				RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha,TipoPermissaoFolha.DesoneracaoConsulta));
		}

		/// <summary>
		/// Checked against whichever company is current when called. OnInicializouEmpresa uses the
		/// result to switch editing on or off, and PossuiPermissao accepts it in place of the query
		/// permission.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha,TipoPermissaoFolha.DesoneracaoInclusao));
		}

		/// <summary>
		/// Null unless the branch relief view is the active one. Most handlers test this and
		/// DesoneracaoObraUserControl to decide which record type and text box to use.
		/// </summary>
		private DesoneracaoFilialUserControl DesoneracaoFilialUserControl
		{
            get { return ControleAtual as DesoneracaoFilialUserControl; }
		}
        /// <summary>
        /// Counterpart of DesoneracaoFilialUserControl. It is non-null only while the excluded
        /// sites control is the current one.
        /// </summary>
        private DesoneracaoObraUserControl DesoneracaoObraUserControl
        {
            get { return ControleAtual as DesoneracaoObraUserControl; }
        }


		/// <summary>
		/// Hides printing and filtering, and binds the menu items and the action label to commands
		/// of radarCommandList, so their enabled state follows those commands.
		/// </summary>
		private void WKInitializeForm()
		{
			separator1MenuItem.Visible = false;
			arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			arquivoImprimirMenuItem.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;
            radarCommandList.Grid = gridDesoneracao;

			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem,radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand );
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			// The export and import menu items use this form's own commands, whose availability
			// comes from exportacaoDesoneracaoCommand_CommandUpdate.
			radarCommandList.SetCommand(arquivoExportacaoMenuItem, exportacaoDesoneracaoCommand);
			radarCommandList.SetCommand(arquivoImportacaoMenuItem,importacaoDesoneracaoCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

			// ExibeDesoneracaoFilial and ExibeDesoneracaoObras set this text again after renaming
			// the application, so it tracks the current view's name.
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// toolBar
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;

            // Builds the branch relief view as the starting view. The company event is subscribed
            // afterwards, so ControleAtual is already set when OnInicializouEmpresa runs.
            ExibeDesoneracaoFilial();
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            // Both view-switch commands also get the shared handler that ties their availability
            // to an open company.
            exibirDesoneracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);
            exibirDesoneracaoObrasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ELDETEC.Radar.Windows.RadarCommandList.TemEmpresaAbertaCommandUpdate);

		}//WKInitializeForm


        /// <summary>
        /// Null until the first InicializaEditor call, which disposes the previous control before
        /// assigning the new one. The runtime type of this value is what marks the active view.
        /// </summary>
        private DesoneracaoUserControl ControleAtual { get; set; }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.ToolBarButtonFilial = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonExcecoes = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.exibirDesoneracaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirDesoneracaoObrasCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.exportacaoDesoneracaoCommand = new WK.Windows.Forms.Command(this.components);
			this.importacaoDesoneracaoCommand = new WK.Windows.Forms.Command(this.components);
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
			this.gridDesoneracao = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.desoneracoesGroupBox = new System.Windows.Forms.GroupBox();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.cadastrosDesoneracaoMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroObrasNaoDesoneradasMenuItem = new System.Windows.Forms.MenuItem();
			this.filialObraTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.desoneracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.desoneracaoPanel = new System.Windows.Forms.Panel();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDesoneracao)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.desoneracaoPanel.SuspendLayout();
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
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonFilial,
            this.ToolBarButtonExcecoes});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(1070, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// ToolBarButtonFilial
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonFilial, this.exibirDesoneracaoCommand);
			this.ToolBarButtonFilial.Name = "ToolBarButtonFilial";
            this.ToolBarButtonFilial.ToolTipText = "Desoneração";
			// 
            // ToolBarButtonExcecoes
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonExcecoes, this.exibirDesoneracaoObrasCommand);
			this.ToolBarButtonExcecoes.Name = "ToolBarButtonExcecoes";
			this.ToolBarButtonExcecoes.ToolTipText = "Obras não desoneradas";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirDesoneracaoCommand,
            this.exibirDesoneracaoObrasCommand,
            this.exportacaoDesoneracaoCommand,
            this.importacaoDesoneracaoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
            // exibirDesoneracaoCommand
            // 
            this.exibirDesoneracaoCommand.Description = "Cadastrar desoneração";
            this.exibirDesoneracaoCommand.ToolTipText = "Desoneração";
            this.exibirDesoneracaoCommand.UpdateOnly = false;
            this.exibirDesoneracaoCommand.CommandExecute += new System.EventHandler(this.exibirDesoneracaoFilialCommand_CommandExecute);
            this.exibirDesoneracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirDesoneracaoFilialCommand_CommandUpdate);
			// 
            // exibirDesoneracaoObrasCommand
            // 
            this.exibirDesoneracaoObrasCommand.Description = "Cadastrar obras não desoneradas";
            this.exibirDesoneracaoObrasCommand.ToolTipText = "Obras não desoneradas";
            this.exibirDesoneracaoObrasCommand.UpdateOnly = false;
            this.exibirDesoneracaoObrasCommand.CommandExecute += new System.EventHandler(this.exibirDesoneracaoExcecoesCommand_CommandExecute);
            this.exibirDesoneracaoObrasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirDesoneracaoExcecoesCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 609);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(1070, 22);
			this.radarStatusBar.TabIndex = 2;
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
            this.menuItem1,
            this.arquivoExportacaoMenuItem,
            this.arquivoImportacaoMenuItem,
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
            // menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 4;
			this.menuItem1.Text = "-";
			// 
			// arquivoExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoDesoneracaoCommand);
			this.arquivoExportacaoMenuItem.Index = 5;
			this.arquivoExportacaoMenuItem.Text = "&Exportar...";
			this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
			// 
			// arquivoImportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem,this.importacaoDesoneracaoCommand);
			this.arquivoImportacaoMenuItem.Index = 6;
			this.arquivoImportacaoMenuItem.Text = "&Importar...";
			this.arquivoImportacaoMenuItem.Click += new System.EventHandler(this.arquivoImportacaoMenuItem_Click);
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 7;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 8;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// exportacaoDesoneracaoCommand
			// 
			this.exportacaoDesoneracaoCommand.Description = "Exportar Desoneração";
			this.exportacaoDesoneracaoCommand.UpdateOnly = false;
			this.exportacaoDesoneracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exportacaoDesoneracaoCommand_CommandUpdate);
			// 
			// importacaoDesoneracaoCommand
			// 
			this.importacaoDesoneracaoCommand.Description = "Importar Desoneração";
			this.importacaoDesoneracaoCommand.UpdateOnly = false;
			this.importacaoDesoneracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exportacaoDesoneracaoCommand_CommandUpdate);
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
			// gridDesoneracao
			// 
			this.gridDesoneracao.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn});
			this.radarCommandList.SetCommand(this.gridDesoneracao, null);
			this.gridDesoneracao.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridDesoneracao.Location = new System.Drawing.Point(0, 0);
			this.gridDesoneracao.Name = "gridDesoneracao";
			this.gridDesoneracao.Size = new System.Drawing.Size(1066, 100);
			this.gridDesoneracao.TabIndex = 1;
			this.gridDesoneracao.TabStop = false;
			this.gridDesoneracao.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.gridDesoneracao_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 300;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// horzSplitter
			// 
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 100);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(1066, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// desoneracoesGroupBox
			// 
			this.desoneracoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
			this.radarCommandList.SetCommand(this.desoneracoesGroupBox, null);
            this.desoneracoesGroupBox.Location = new System.Drawing.Point(5, 67);
            this.desoneracoesGroupBox.Name = "desoneracoesGroupBox";
            this.desoneracoesGroupBox.Size = new System.Drawing.Size(1058, 372);
            this.desoneracoesGroupBox.TabIndex = 4;
            this.desoneracoesGroupBox.TabStop = false;
            this.desoneracoesGroupBox.Text = "Desonerações";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(981, 445);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 6;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(902, 445);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(6, 11);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(15, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Filial:";
			// 
			// filialTextBox
			// 
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.filialDescricaoLabel;
			this.filialTextBox.GeneroMasculino = false;
			this.filialTextBox.Location = new System.Drawing.Point(55, 34);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Numerico = true;
			this.filialTextBox.Size = new System.Drawing.Size(80, 20);
			this.filialTextBox.TabIndex = 2;
			this.filialTextBox.Validated += new System.EventHandler(this.filialTextBox_Validated);
			// 
			// filialDescricaoLabel
			// 
			this.filialDescricaoLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.filialDescricaoLabel, null);
			this.filialDescricaoLabel.Location = new System.Drawing.Point(144, 41);
			this.filialDescricaoLabel.Name = "filialDescricaoLabel";
			this.filialDescricaoLabel.Size = new System.Drawing.Size(0, 13);
			this.filialDescricaoLabel.TabIndex = 3;
			// 
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 3;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastrosDesoneracaoMenuItem,
            this.cadastroObrasNaoDesoneradasMenuItem});
			this.menuItem3.Text = "&Cadastros";
			// 
			// cadastrosDesoneracaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastrosDesoneracaoMenuItem, this.exibirDesoneracaoCommand);
			this.cadastrosDesoneracaoMenuItem.Index = 0;
			this.cadastrosDesoneracaoMenuItem.Text = "&Desoneração";
			// 
			// cadastroObrasNaoDesoneradasMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastroObrasNaoDesoneradasMenuItem, this.exibirDesoneracaoObrasCommand);
			this.cadastroObrasNaoDesoneradasMenuItem.Index = 1;
			this.cadastroObrasNaoDesoneradasMenuItem.Text = "&Obras não desoneradas";
			// 
			// filialObraTextBox
			// 
			this.radarCommandList.SetCommand(this.filialObraTextBox, null);
			this.filialObraTextBox.DescricaoLabel = this.filialDescricaoLabel;
			this.filialObraTextBox.GeneroMasculino = false;
			this.filialObraTextBox.Location = new System.Drawing.Point(55, 34);
			this.filialObraTextBox.Name = "filialObraTextBox";
			this.filialObraTextBox.Numerico = true;
			this.filialObraTextBox.Size = new System.Drawing.Size(80, 20);
			this.filialObraTextBox.TabIndex = 2;
			this.filialObraTextBox.Validated += new System.EventHandler(this.filialTextBox_Validated);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.menuItem3,
            this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.desoneracaoCustomValidator});
			// 
			// desoneracaoCustomValidator
			// 
			this.desoneracaoCustomValidator.ControlToValidate = null;
			this.desoneracaoCustomValidator.CustomMessage = false;
			this.desoneracaoCustomValidator.Enabled = true;
			this.desoneracaoCustomValidator.ErrorMessage = null;
			this.desoneracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.desoneracaoCustomValidator_CustomValidation);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.desoneracaoPanel);
			this.dataPanel.Controls.Add(this.horzSplitter);
			this.dataPanel.Controls.Add(this.gridDesoneracao);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(1070, 582);
			this.dataPanel.TabIndex = 1;
			// 
            // desoneracaoPanel
            // 
			this.desoneracaoPanel.Controls.Add(this.filialDescricaoLabel);
			this.desoneracaoPanel.Controls.Add(this.filialTextBox);
			this.desoneracaoPanel.Controls.Add(this.label1);
			this.desoneracaoPanel.Controls.Add(this.acaoLabel);
            this.desoneracaoPanel.Controls.Add(this.desoneracoesGroupBox);
			this.desoneracaoPanel.Controls.Add(this.cancelarButton);
			this.desoneracaoPanel.Controls.Add(this.okButton);
            this.desoneracaoPanel.Controls.Add(this.filialObraTextBox);
            this.desoneracaoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.desoneracaoPanel.Location = new System.Drawing.Point(0, 103);
            this.desoneracaoPanel.Name = "desoneracaoPanel";
            this.desoneracaoPanel.Size = new System.Drawing.Size(1066, 475);
			this.desoneracaoPanel.TabIndex = 0;
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Teal;
            this.imageList.Images.SetKeyName(0, "DE.png");
            this.imageList.Images.SetKeyName(1, "CC.png");
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(1070, 631);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(685, 600);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDesoneracao)).EndInit();
			this.dataPanel.ResumeLayout(false);
            this.desoneracaoPanel.ResumeLayout(false);
            this.desoneracaoPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Shared by export and import, so both are enabled only with an open company and the
		/// branch relief view active. They stay disabled in the excluded sites view.
		/// </summary>
		private void exportacaoDesoneracaoCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
            e.Enabled = RadarInstance.TemEmpresaAberta && DesoneracaoFilialUserControl != null;
		}

		//métodos associados aos botões

		public override void LimpaCampos()
		{
			base.LimpaCampos ();
			// Clearing the fields also puts the editor back into insert mode, so the form is
			// always ready for a new record afterwards.
			Editor.OnInclusao ();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Only the grid is reloaded here. The editor's own record list is refilled by
			// AtualizaRegistros, which runs from AtualizaGrid.
			gridDesoneracao.Reload();
			// Editing is switched on or off again for each company, because permissions are
			// checked against the current company.
			ControleAtual.Editavel = PodeIncluirRegistros();
			// LimpaCampos also returns the editor to insert mode, so the form starts empty for the
			// new company.
			LimpaCampos();
		}

		/// <summary>
		/// Both the Sair menu item and the Cancel button use this handler, so either one ends the
		/// whole application, not just this form.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
        }
        /// <summary>
        /// Refills the editor's record list and then reloads the grid. When no company is open,
        /// AtualizaRegistros leaves the list as it was, and only the reload has an effect.
        /// </summary>
        private void AtualizaGrid()
		{
			Cursor = Cursors.WaitCursor;
			// Redraw is suspended while the records are refreshed and reloaded, so the grid does
			// not repaint row by row.
			gridDesoneracao.GridControl.BeginUpdate();
			DesoneracaoEditor.AtualizaRegistros();
			gridDesoneracao.Reload();
			gridDesoneracao.GridControl.EndUpdate();
			// The cursor goes back to Arrow here. InicializaEditor, which calls this on every view
			// switch, then sets it to Default.
			Cursor = Cursors.Arrow;
        }

        private void ExibeDesoneracaoFilial()
        {
            // Switching to the view already shown is a no-op, so the editor and the typed-in data
            // are not rebuilt.
            if (DesoneracaoFilialUserControl != null)
            {
                return;
            }

            // The two branch text boxes share one position and one description label, so only the
            // one for the current view is visible.
            filialTextBox.Visible = true;
            filialObraTextBox.Visible = false;

            // The editor is assigned before InicializaEditor is called, because that method
            // subscribes to the editor's events and hands it to the grid.
            Editor = new DesoneracaoFilialRegistroEditor();
            InicializaEditor(new DesoneracaoFilialUserControl() { Name = "desoneracaoFilialUserControl" });
            // The application title and name follow the view. The about menu text set below reads
            // the new name.
            WinApp.Current.Titulo = "Desoneração";
            WinApp.Current.Nome = "Desoneração";
            desoneracoesGroupBox.Text = "Desonerações";
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

        }

        /// <summary>
        /// Mirror of ExibeDesoneracaoFilial for the excluded construction sites view. The same
        /// early return applies.
        /// </summary>
        private void ExibeDesoneracaoObras()
        {

            if (DesoneracaoObraUserControl != null)
            {
                return;
            }

            // The reverse of the branch view: the sites text box is shown and filialTextBox is
            // hidden.
            filialObraTextBox.Visible = true;
            filialTextBox.Visible = false;

            Editor = new DesoneracaoObraRegistroEditor();
            InicializaEditor(new DesoneracaoObraUserControl() { Name = "obrasNaoDesoneradasUserControl" });
            WinApp.Current.Titulo = "Obras não desoneradas";
            WinApp.Current.Nome = "Obras não desoneradas";
            desoneracoesGroupBox.Text = "Obras não desoneradas";
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

        }

		/// <summary>
		/// Replaces the hosted control and hooks the editor that the caller has just assigned to
		/// Editor. Editor must already be set, since its events are subscribed here.
		/// </summary>
		public void InicializaEditor(DesoneracaoUserControl control)
		{
			Cursor = Cursors.WaitCursor;
			// Window painting stays locked until the matching unlock at the end, so the control
			// swap is not drawn half-done.
			Win32.LockWindowUpdate(this);
            // Se já tiver um editor deve deletar
            if (ControleAtual != null)
            {
                // Disposing the old control also takes it out of the group box, so only the new
                // control remains there once it is added below.
                ControleAtual.Dispose();
            }
			control.AutoScroll = true;
			control.Dock = DockStyle.Fill;
			control.Location = new System.Drawing.Point(0, 24);
			// Docked to fill the group box, so the control resizes with it.
			desoneracoesGroupBox.Controls.Add(control);
			// These three handlers carry data between the record and the screen. MostraRegistros
			// fills the fields, RecuperaRegistros reads them back before saving, and
			// RegistrosExcluidos clears the form.
			Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			Editor.RegistrosExcluidos += new RegistroEventHandler(this.OnRegistrosExcluidos);
			gridDesoneracao.Editor = Editor;
			// Runs before ControleAtual points to the new control. The later
			// SetDesoneracoes(false) then disables the new control's fields until a branch is
			// chosen.
			LimpaCampos();
			(Editor as RadarRegistroEditor).StatusBar = radarStatusBar;
            control.SetDesoneracoes(false);
            // Assigned before AtualizaGrid, because the grid's cell style handler picks the record
            // type from the current control.
            ControleAtual = control;
            // Loads the new view's records into the grid. This relies on DesoneracaoEditor already
            // being the new editor.
            AtualizaGrid();
			SetFocusInPrimeiroControle();
			Cursor   = Cursors.Default;
			// Matches the LockWindowUpdate call at the start, so painting resumes only once the
			// new control is fully set up.
			Win32.UnlockWindowUpdate();
		}

		/// <summary>
		/// After records are deleted, the fields are cleared and the editor goes back to insert
		/// mode.
		/// </summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			LimpaCampos();
		}

		/// <summary>
		/// Copies the screen values into the edited record before it is saved. Only the first
		/// record is used, and a record of the other view's type is left untouched.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
            if (DesoneracaoFilialUserControl != null)
            {
                // e.Registros must hold at least one entry, since index 0 is read without a check.
                DesoneracaoFilial desoneracao = e.Registros[0].Editado as DesoneracaoFilial;
                if (desoneracao == null)
                {
                    return;
                }

                // The branch id comes from the view's own text box and the values come from its
                // user control. filialObraTextBox plays the same role in the sites branch below.
                desoneracao.Id = filialTextBox.IdFilial;
                desoneracao.SetDesoneracao(DesoneracaoFilialUserControl.GetDesoneracoes());
            }
            if (DesoneracaoObraUserControl != null)
            {
                // In the sites view, a record of the branch relief type fails this cast and is
                // left unchanged.
                DesoneracaoFilialObra desoneracao = e.Registros[0].Editado as DesoneracaoFilialObra;
                if (desoneracao == null)
                {
                    return;
                }

                desoneracao.Id = filialObraTextBox.IdFilial;
                desoneracao.SetDesoneracao(DesoneracaoObraUserControl.GetDesoneracoes());
            }
		}
		
		/// <summary>
        /// Mostra os registros do Editor.
		/// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            if (DesoneracaoFilialUserControl != null)
            {
                // A record that does not match the active view is ignored, so nothing is shown.
                DesoneracaoFilial desoneracao = e.Registros[0].Editado as DesoneracaoFilial;
                if (desoneracao == null)
                {
                    return;
                }

                filialTextBox.IdFilial = desoneracao.Id;
                // FilialFolhaBiz is created on first use for the current company and repointed
                // when another company opens, so this lookup follows the open company.
                FilialFolha filial = DesoneracaoEditor.FilialFolhaBiz.Le(desoneracao.Id, true);
                if (filial == null)
                {
                    // With no payroll branch settings, the values are shown with a zero rate and
                    // an unknown DARF type.
                    DesoneracaoFilialUserControl.SetDesoneracoes(desoneracao, Decimal.Zero, TipoDesoneracaoDARF.Desconhecido);
                }
                else
                {
                    // The branch's tax rate and DARF type are passed along with the record, so the
                    // control can show them next to the values.
                    DesoneracaoFilialUserControl.SetDesoneracoes(desoneracao, filial.AliquotaImposto, filial.TipoDesoneracaoDARF);
                }
            }
            if (DesoneracaoObraUserControl != null)
            {
                DesoneracaoFilialObra desoneracao = e.Registros[0].Editado as DesoneracaoFilialObra;
                if (desoneracao == null)
                {
                    return;
                }

                filialObraTextBox.IdFilial = desoneracao.Id;
                // The sites control receives only the record; no branch settings are looked up for
                // this view.
                DesoneracaoObraUserControl.SetDesoneracoes(desoneracao);
            }

			// The caret returns to the first field only when a new record is being entered.
			if (Editor.EmInclusao)
			{
				SetFocusInPrimeiroControle();
			}
		}

		private void desoneracaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Each failing check overwrites the message and the control to highlight. When both
            // branch checks fail, the missing values message is the one reported.
            if (DesoneracaoFilialUserControl != null)
            {
                // valida filial
                if (filialTextBox.IdFilial == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "A filial deve ser informada.";
                    desoneracaoCustomValidator.ControlToValidate = filialTextBox;
                }

                // GetDesoneracoes returns an array here, and an empty one means no values were
                // entered. For example, with no branch and no values, the message ends up as the
                // values message and the user control is highlighted.
                if (DesoneracaoFilialUserControl.GetDesoneracoes().Length == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "Valores de desoneração devem ser informados.";
                    desoneracaoCustomValidator.ControlToValidate = DesoneracaoFilialUserControl;
                }
            }
            // The sites view checks only that a branch is given, so its values may be empty.
            if (DesoneracaoObraUserControl != null)
            {
                // valida filial
                if (filialObraTextBox.IdFilial == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "A filial deve ser informada.";
                    desoneracaoCustomValidator.ControlToValidate = filialObraTextBox;
                }
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
		{
			// IsValid runs desoneracaoCustomValidator_CustomValidation. If it fails, nothing is
			// saved and the fields keep what was typed.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Screen values are copied into the record (OnRecuperaRegistros) before it is
					// written. After a successful save the form goes back to insert mode.
					Editor.Recupera();
					Editor.Grava();
					LimpaCampos();
				}
				finally
				{
					// The arrow cursor comes back even when saving throws.
					Cursor = Cursors.Arrow;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is rebuilt on every opening. Clearing it first keeps column entries from
			// piling up.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			// The grid adds its column entries to the emptied submenu, and the command list then
			// binds those new entries.
			gridDesoneracao.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void gridDesoneracao_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
            // The cast follows the active view. Each row is expected to hold that view's record
            // type.
            ushort idFilial = DesoneracaoFilialUserControl != null ? ((DesoneracaoFilial)e.DataSource).Id : ((DesoneracaoFilialObra)e.DataSource).Id;
			// Looks up the payroll branch settings for the row, keyed by the record's branch id.
			FilialFolha filial = DesoneracaoEditor.FilialFolhaBiz.Le(idFilial);

            // Without payroll branch settings the cells keep their default text.
            if (filial == null)
            {
                //Folha de pagamento contábil não possui configuração de filial folha.
                return;
            }

			if (e.Column == codigoGridColumn)
			{
				// Both columns show data from the branch settings (Codigo and Identificacao), not
				// fields of the record itself.
				e.Style.Text = filial.Codigo.ToString();
			}
			else if (e.Column == filialGridColumn)
			{
				e.Style.Text = filial.Identificacao;
			}
		}

        /// <summary>
        /// Shared by both branch text boxes, so the sender decides which one is read. An id of 0
        /// means no branch was entered and only disables the value fields.
        /// </summary>
        private void filialTextBox_Validated(object sender, System.EventArgs e)
        {
            // The cast assumes the sender is a FilialTextBox. Both branch text boxes are wired to
            // this handler.
            ushort f = (sender as FilialTextBox).IdFilial;
            if (f != 0)
            {
                if (DesoneracaoFilialUserControl != null)
                {
                    // Looks for an existing record of this view's type for the branch that was
                    // entered.
                    DesoneracaoFilial des = DesoneracaoEditor.GetDesoneracao<DesoneracaoFilial>(f);

                    if (des == null)
                    {

                        // Starting insert mode clears the fields, so the typed branch id is put
                        // back right after.
                        if (!Editor.EmInclusao)
                        {
                            Editor.OnInclusao();
                            // For example, typing branch 3 while branch 5 is being edited, with no
                            // record yet for 3: OnInclusao clears the screen, and 3 is written
                            // back into the text box here.
                            filialTextBox.IdFilial = f;
                        }

                        // With payroll settings, the control gets the branch's rate and DARF type.
                        // Without them, the control is only enabled.
                        FilialFolha fl = DesoneracaoEditor.FilialFolhaBiz.Le(f, true);
                        if (fl == null)
                        {
                            DesoneracaoFilialUserControl.SetDesoneracoes(true);
                        }
                        else
                        {
                            DesoneracaoFilialUserControl.SetDesoneracoes(fl.AliquotaImposto, fl.TipoDesoneracaoDARF, true);
                        }
                    }
                    else
                    {
                        // An existing record for this branch is loaded for editing instead of
                        // creating a duplicate.
                        Editor.EditaRegistros(new object[] { des });

                    }
                    // Focus moves to the values control, so entry continues there after the branch
                    // is chosen.
                    DesoneracaoFilialUserControl.Focus();
                }

                if (DesoneracaoObraUserControl != null)
                {
                    DesoneracaoFilialObra des = DesoneracaoEditor.GetDesoneracao<DesoneracaoFilialObra>(f);

                    if (des == null)
                    {
                        if (!Editor.EmInclusao)
                        {
                            Editor.OnInclusao();
                            filialObraTextBox.IdFilial = f;
                        }
                        
                        // For a new sites record the control is only enabled; no branch settings
                        // are read.
                        DesoneracaoObraUserControl.SetDesoneracoes(true);
                    }
                    else
                    {
                        // As in the branch view, an existing record for this branch is loaded for
                        // editing.
                        Editor.EditaRegistros(new object[] { des });
                    }
                    DesoneracaoObraUserControl.Focus();
                }
            }
            else
            {
                // With branch id 0, the current control's fields are disabled and the editor's
                // mode is left as it is.
                ControleAtual.SetDesoneracoes(false);
            }
        }

        private void arquivoExportacaoMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the export dialog modally for this form and module, and disposes it once the
			// dialog closes. The Funcao string is passed as given.
			RadarExportacaoForm form = new RadarExportacaoForm();
            form.Funcao = "DesoneracaoExp";
			form.Modulo = Modulo.Folha;
			form.Controle = this;
			form.Text = "Exportação de Desoneração";
			form.ShowDialog(FindForm());
			form.Dispose();
		}

		private void arquivoImportacaoMenuItem_Click(object sender, EventArgs e)
		{
			RadarImportacaoForm form = new RadarImportacaoForm();
            form.Funcao = "DesoneracaoImp";
            form.Modulo = Modulo.Folha;
			form.Controle = this;
			form.Text = "Importação de Desoneração";
			// ShowDialog blocks until the dialog closes, so ImportouRegistros below is read only
			// after the import has ended.
			form.ShowDialog(FindForm());
			// The application is refreshed only when the import actually added records.
			if ( form.ImportouRegistros )
				RadarWinApp.Current.Atualiza();
			form.Dispose();
		}

        private void exibirDesoneracaoExcecoesCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // Shows a check mark next to the entry of the view now displayed. The next handler
            // does the same for the branch view.
            e.Checked = DesoneracaoObraUserControl != null;
        }

        private void exibirDesoneracaoFilialCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            e.Checked = DesoneracaoFilialUserControl != null;
        }

        /// <summary>
        /// Calls the view switch, which returns at once if this view is already shown.
        /// </summary>
        private void exibirDesoneracaoFilialCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeDesoneracaoFilial();
        }

        private void exibirDesoneracaoExcecoesCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeDesoneracaoObras();
        }
    }
}
