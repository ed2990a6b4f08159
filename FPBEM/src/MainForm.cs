/*
 * Hosts the main window, which switches between an individual and a collective agreement editor.
 * Each editor is a BEMUserControl kept in ControleAtual and docked into dataPanel by
 * InicializaEditor. Menu items and toolbar buttons are bound to Command objects in
 * radarCommandList. Their update handlers enable or check them from the open company and the
 * current control, and their execute handlers switch views, import or refresh bank data, queue
 * reporting entries or compare schedules. Selections in the date and employee trees narrow the
 * editor's records through MostraBEMsData, then reset the filter source and reload the grid. Most
 * handlers read ControleAtual directly, so a control must already be hosted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPBEM
{
	public sealed class MainForm : RadarMainForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarDataTreeView dataTreeView;
		private FuncionarioTreeView empregadoTreeView;
		private RadarToolBar radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem arquivoImportarMenuItem;
		private MenuItem arquivoExportarMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem menuItem2;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private Panel dataPanel;
		private Panel treePanel;
		private System.ComponentModel.IContainer components;
		private FormDataBinder formDataBinder;
		private ImageList imageList;
		private ToolBarButton sep1ToolBarButton;
		private MenuItem cadastrosMenuItem;
		private MenuItem BEMIndividualMenuItem;
		private Command importacaoCommand;
		private Command exportacaoCommand;
		private WKTabControl treeTabControl;
		private TabPage dataTabPage;
		private TabPage empregadoTabPage;
		private WKSplitter verticalSplitter;
		private ToolBarButton BEMIndividualToolBarButton;
		private ToolBarButton BEMColetivoToolBarButton;
		private MenuItem BEMColetivoMenuItem;
		private Command BEMIndividualCommand;
		private Command BEMColetivoCommand;
		private Command importarDadosBancariosCommand;
		private MenuItem importarDadosBancariosMenuItem;
		private Command dadosBancariosCommand;
		private MenuItem menuItem1;
		private MenuItem editarDadosBancariosMenuItem;
		private Command gerarPendenciaeSocialCommand;
		private ToolBarButton ComparaEscalaToolBarButton;
		private Command compararEscalaCommand;
		private MenuItem compararEscalasMenuItem;
		private MenuItem exibirFiltroMenuItem;

		/// <summary>
		/// Replaced only by InicializaEditor. The command update handlers, tree handlers and
		/// company event handler all dereference it without a null check.
		/// </summary>
		private BEMUserControl ControleAtual { get; set; }

		/// <summary>
		/// Creates the designer controls, binds commands and hosts the individual view, then
		/// appends the toolbar icons and puts the editor in insert mode. All of this is skipped in
		/// design mode.
		/// </summary>
		public MainForm()
		{
			// Cross-thread access checks are turned off for the whole application, so controls may
			// be touched from other threads without an exception.
			Control.CheckForIllegalCrossThreadCalls = false;
			if (!this.DesignMode)
			{
                InitializeComponent();
				if (!this.DesignMode)
				{
					// WKInitializeForm must follow InitializeComponent, because it binds commands
					// to menu items and toolbar buttons that InitializeComponent creates.
					this.WKInitializeForm();

					// The three extra icons are appended after the toolbar's own images, so button
					// indexes start at the old image count.
					int index = this.radarToolBar.ImageList.Images.Count;
					this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
					this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
					this.radarToolBar.ImageList.Images.Add(this.imageList.Images[2]);

					// Post-increment gives the first two buttons consecutive indexes and leaves
					// the third with the final value. If the toolbar already holds 10 images, the
					// buttons get 10, 11 and 12.
					this.BEMIndividualToolBarButton.ImageIndex = index++;
					this.BEMColetivoToolBarButton.ImageIndex = index++;
					this.ComparaEscalaToolBarButton.ImageIndex = index;

					empregadoTabPage.Text = ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaUpper;

					// The constructor needs ControleAtual already set, which
					// InicializaBEMIndividual does during WKInitializeForm.
					this.SetFocusInPrimeiroControle();

					((RegistroEditor)this.ControleAtual.Editor).OnInclusao();
				}
			}
		}

        /// <summary>
        /// Access is granted to users who can insert records, or who hold the same empresarial HR
        /// permission directly.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return this.PodeIncluirRegistros()
                || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RHEmpresarialRH, TipoPermissaoEmpresarialRH.TipoPermissao3));
        }

        public override bool PodeIncluirRegistros()
        {
            // The check runs against whichever company is open at the moment of the call, so the
            // answer can change when another company opens. OnInicializouEmpresa asks again for
            // that reason.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RHEmpresarialRH, TipoPermissaoEmpresarialRH.TipoPermissao3));
        }

		/// <summary>
		/// Binds the shared framework commands to this form's menu items and hides unused toolbar
		/// entries. It then subscribes the update handlers and the company event, hosts the
		/// individual view, and finally adds the open-company checks to the two view-switching
		/// commands.
		/// </summary>
		private void WKInitializeForm()
		{
			// In InitializeComponent these items were bound to null; here each one gets the
			// matching shared command of radarCommandList.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			// Configurar Lista gets the empty command for itself; its submenu entries are rebuilt
			// for each hosted control in InicializaEditor and bound there through SetCommandsGrid.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, this.radarCommandList.FiltroCommand);

			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Configuração da ToolBar
			this.radarToolBar.LocalizarToolBarButton.Visible = false;

			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;

			this.radarToolBar.HabilitarGeracaoPendenciaseSocial();

			// The toolbar's eSocial button is driven by this form's own command, whose update
			// handler relies on DeveGerarPendencia to decide when it is enabled.
			this.radarCommandList.SetCommand(this.radarToolBar.GerarPendenciaeSocialButton, this.gerarPendenciaeSocialCommand);

			// Both added handlers only ever set Enabled to false, never to true, so they can only
			// narrow whatever state the command already has.
			this.radarCommandList.AtualizarCommand.CommandUpdate += new CommandUpdateEventHandler(this.OnAtualizar);
			this.radarCommandList.ExcluirCommand.CommandUpdate += new CommandUpdateEventHandler(this.OnExcluir);

			// The company-opened handler is removed in Dispose, so the form does not stay
			// referenced by RadarInstance.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);

			this.InicializaBEMIndividual();

			// These commands are enabled only with a company open, in addition to their own
			// check-state handlers.
			this.BEMIndividualCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			this.BEMColetivoCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
		}

		/// <summary>
		/// Builds the individual view. InicializaEditor assigns ControleAtual, so every
		/// ControleAtual call after it acts on the new control. This is the only view that
		/// subscribes OnMostraRegistros to its editor.
		/// </summary>
		private void InicializaBEMIndividual()
		{
			// Switching to the view already shown does nothing, so the current control and its
			// unsaved edits stay in place.
			if (this.ControleAtual is BEMIndividualUserControl) return;

			BEMIndividualUserControl m_Control = new BEMIndividualUserControl();
			m_Control.Name = "individualUserControl";

			this.InicializaEditor(m_Control);

			WinApp.Current.Titulo = "Acordo Redução e Suspensão do Contrato - Individuais";
			WinApp.Current.Nome = "Acordo Redução e Suspensão do Contrato - Individuais";

			this.radarCommandList.Grid = m_Control.Grid;

			// ControleAtual already refers to m_Control here, because InicializaEditor assigned
			// it.
			ControleAtual.SetDataSourceFiltro();
			ControleAtual.SetFocusInPrimeiroControle();

			this.ControleAtual.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);

			this.ControleAtual.Editor.OnInclusao();
			// The employee tab is enabled only for individual agreements; the collective view
			// disables it and returns to the date tab.
			this.treeTabControl.EnableTab(this.empregadoTabPage, true);
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
		}

		/// <summary>
		/// Mirrors InicializaBEMIndividual for collective agreements, but does not subscribe
		/// OnMostraRegistros. It disables the employee tab and selects the first tab, so the date
		/// tree stays the only way to narrow the list.
		/// </summary>
		private void InicializaBEMColetivo()
		{
			if (this.ControleAtual is BEMColetivoUserControl) return;

			BEMColetivoUserControl m_Control = new BEMColetivoUserControl();
			m_Control.Name = "coletivaUserControl";

			this.InicializaEditor(m_Control);

			WinApp.Current.Titulo = "Acordo Redução e Suspensão do Contrato - Coletivos";
			WinApp.Current.Nome = "Acordo Redução e Suspensão do Contrato - Coletivos";

			this.radarCommandList.Grid = m_Control.Grid;

			ControleAtual.SetDataSourceFiltro();
			ControleAtual.SetFocusInPrimeiroControle();

			this.ControleAtual.Editor.OnInclusao();
			this.treeTabControl.EnableTab(this.empregadoTabPage, false);
			this.treeTabControl.SelectFirstTabPage();
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
		}

		/// <summary>
		/// Swaps the hosted control in a fixed order. It unbinds and disposes the old control,
		/// docks the new one, and takes over its buttons and editor. Then it sets ControleAtual and
		/// the permission flags and rebuilds the list configuration menu. The RadarRegistroEditor
		/// cast below requires every hosted control's editor to be of that type.
		/// </summary>
		public void InicializaEditor(BEMUserControl control)
		{
			this.Cursor = Cursors.WaitCursor;
			
            // Screen redraw is frozen while the old control is disposed and the new one docked, to
            // avoid flicker. Redraw and the cursor are restored even if an exception occurs.
            Win32.LockWindowUpdate(this);
			try
			{

            if (this.ControleAtual != null)
			{
				// The old control's action label is unbound from its command before disposal, so
				// the command list holds no disposed control.
				this.radarCommandList.SetCommand(this.ControleAtual.AcaoLabel, null);
				this.ControleAtual.Dispose();
			}

			control.AutoScroll = true;
			control.Dock = DockStyle.Fill;
			control.Location = new Point(0, 24);

			dataPanel.Controls.Add(control);
			// Child index 0 puts the new control at the front of the panel's z-order, which with
			// Fill docking lets it take the whole panel.
			dataPanel.Controls.SetChildIndex(control, 0);

			// With these assignments, the form's Enter and Escape keys trigger the hosted
			// control's own accept and cancel buttons.
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;

			// Editor belongs to the base form. DeveGerarPendencia and the eSocial and schedule
			// comparison handlers read it, and after this line it is the same editor as
			// ControleAtual.Editor.
			this.Editor = control.Editor;

			this.radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);

			((RadarRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;

			// Assigned only after the editor and command bindings are in place, and before the
			// permission lines that read it.
			this.ControleAtual = control;
			this.ControleAtual.PodeIncluirRegistros = this.PodeIncluirRegistros();
			// Without insert permission the accept button stays disabled, so Enter cannot confirm
			// an edit through it either.
			this.ControleAtual.AcceptButton.Enabled = this.ControleAtual.PodeIncluirRegistros;
			this.ControleAtual.AtualizaGrid();

			// The base form needs a data controls parent; a control without one cannot be hosted.
			if (this.ControleAtual.DataParentControl == null) throw new InvalidOperationException();
			base.DataControlsParent = this.ControleAtual.DataParentControl;

			// The list configuration submenu is rebuilt for each control, because its entries come
			// from the new grid's columns.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.ControleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
			}
			finally
			{
			this.Cursor = Cursors.Default;
            
            Win32.UnlockWindowUpdate();
			}
		}

		
		/// <summary>
		/// components owns the command list, the commands, the main menu and the image list, all of
		/// which were created with it in InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}

				// A new delegate instance still removes the earlier subscription, because delegate
				// equality compares the target object and the method.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, menu item and command; binds items and buttons to commands; wires
		/// event handlers; and docks the panels. Layout stays suspended and the command list sits
		/// inside BeginInit and EndInit until all properties are set, so layout and initialization
		/// run once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.sep1ToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.ComparaEscalaToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.BEMIndividualToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.BEMColetivoToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.compararEscalaCommand = new WK.Windows.Forms.Command(this.components);
			this.BEMIndividualCommand = new WK.Windows.Forms.Command(this.components);
			this.BEMColetivoCommand = new WK.Windows.Forms.Command(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.importarDadosBancariosCommand = new WK.Windows.Forms.Command(this.components);
			this.dadosBancariosCommand = new WK.Windows.Forms.Command(this.components);
			this.gerarPendenciaeSocialCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
			this.importarDadosBancariosMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.editarDadosBancariosMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
			this.BEMIndividualMenuItem = new System.Windows.Forms.MenuItem();
			this.BEMColetivoMenuItem = new System.Windows.Forms.MenuItem();
			this.treeTabControl = new WK.Windows.Forms.WKTabControl();
			this.dataTabPage = new System.Windows.Forms.TabPage();
			this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
			this.empregadoTabPage = new System.Windows.Forms.TabPage();
			this.empregadoTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
			this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
			this.treePanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.dataPanel = new System.Windows.Forms.Panel();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.compararEscalasMenuItem = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.treeTabControl.SuspendLayout();
			this.dataTabPage.SuspendLayout();
			this.empregadoTabPage.SuspendLayout();
			this.treePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                        this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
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
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                        this.sep1ToolBarButton,
						this.ComparaEscalaToolBarButton,
                        this.sep1ToolBarButton,
                        this.BEMIndividualToolBarButton,
                        this.BEMColetivoToolBarButton});

			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(819, 27);
			this.radarToolBar.TabIndex = 4;
			// 
			// sep1ToolBarButton
			// 
			this.radarCommandList.SetCommand(this.sep1ToolBarButton, null);
			this.sep1ToolBarButton.Name = "sep1ToolBarButton";
			this.sep1ToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;

			// 
			// ComparaEscalaToolBarButton
			// 
			this.radarCommandList.SetCommand(this.ComparaEscalaToolBarButton, this.compararEscalaCommand);
			this.ComparaEscalaToolBarButton.Name = "ComparaEscalaToolBarButton";
			this.ComparaEscalaToolBarButton.ToolTipText = "Comparar Escalas";
			// 
			// BEMIndividualToolBarButton
			// 
			this.radarCommandList.SetCommand(this.BEMIndividualToolBarButton, this.BEMIndividualCommand);
			this.BEMIndividualToolBarButton.Name = "BEMIndividualToolBarButton";
			this.BEMIndividualToolBarButton.ToolTipText = "Acordo Redução e Suspensão do Contrato - Individuais";
			// 
			// BEMColetivoToolBarButton
			// 
			this.radarCommandList.SetCommand(this.BEMColetivoToolBarButton, this.BEMColetivoCommand);
			this.BEMColetivoToolBarButton.Name = "BEMColetivoToolBarButton";
			this.BEMColetivoToolBarButton.ToolTipText = "Acordo Redução e Suspensão do Contrato - Coletivos";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.BEMIndividualCommand,
            this.BEMColetivoCommand, 
			this.importarDadosBancariosCommand,
			this.dadosBancariosCommand,
			this.gerarPendenciaeSocialCommand,
			this.compararEscalaCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// compararEscalaCommand
			// 
			this.compararEscalaCommand.Description = null;
			this.compararEscalaCommand.UpdateOnly = false;
			this.compararEscalaCommand.CommandExecute += new System.EventHandler(this.compararEscalaCommand_CommandExecute);
			this.compararEscalaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.compararEscalaCommand_CommandUpdate);
			// 
			// BEMIndividualCommand
			// 
			this.BEMIndividualCommand.Description = null;
			this.BEMIndividualCommand.UpdateOnly = false;
			this.BEMIndividualCommand.CommandExecute += new System.EventHandler(this.BEMIndividualCommand_CommandExecute);
			this.BEMIndividualCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.BEMIndividualCommand_CommandUpdate);
			// 
			// BEMColetivoCommand
			// 
			this.BEMColetivoCommand.Description = null;
			this.BEMColetivoCommand.UpdateOnly = false;
			this.BEMColetivoCommand.CommandExecute += new System.EventHandler(this.BEMColetivaCommand_CommandExecute);
			this.BEMColetivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.BEMColetivaCommand_CommandUpdate);
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "Importar Acordos Redução e Suspensão do Contrato";
			this.importacaoCommand.ToolTipText = "Importação de Acordos Redução e Suspensão do Contrato";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "Exportar Acordos Redução e Suspensão do Contrato";
			this.exportacaoCommand.ToolTipText = "Exportação de Acordos Redução e Suspensão do Contrato";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// importarDadosBancariosCommand
			// 
			this.importarDadosBancariosCommand.Description = "Atualizar Dados Bancários do empregado";
			this.importarDadosBancariosCommand.ToolTipText = "Atualizar Dados Bancários do empregado";
			this.importarDadosBancariosCommand.UpdateOnly = false;
			this.importarDadosBancariosCommand.CommandExecute += new System.EventHandler(this.importarDadosBancariosCommand_CommandExecute);
			this.importarDadosBancariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.importarDadosBancariosCommand_CommandUpdate);
			// 
			// dadosBancariosCommand
			// 
			this.dadosBancariosCommand.Description = "Importar dados bancários do empregado";
			this.dadosBancariosCommand.ToolTipText = "Importar dados bancários do empregado";
			this.dadosBancariosCommand.UpdateOnly = false;
			this.dadosBancariosCommand.CommandExecute += new System.EventHandler(this.dadosBancariosCommand_CommandExecute);
			this.dadosBancariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.dadosBancariosCommand_CommandUpdate);
			// 
			// gerarPendenciaeSocialCommand
			// 
			this.gerarPendenciaeSocialCommand.Description = null;
			this.gerarPendenciaeSocialCommand.UpdateOnly = false;
			this.gerarPendenciaeSocialCommand.CommandExecute += new System.EventHandler(this.gerarPendenciaeSocialCommand_CommandExecute);
			this.gerarPendenciaeSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.gerarPendenciaeSocialCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 602);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(819, 22);
			this.radarStatusBar.TabIndex = 5;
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
                        this.arquivoImportarMenuItem,
                        this.arquivoExportarMenuItem,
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
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.arquivoImprimirMenuItem.Visible = false;
			// 
			// arquivoImportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, null);
			this.arquivoImportarMenuItem.Index = 4;
			this.arquivoImportarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.importarDadosBancariosMenuItem});
			this.arquivoImportarMenuItem.Text = "&Importar";
			// 
			// importarDadosBancariosMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarDadosBancariosMenuItem, this.importarDadosBancariosCommand);
			this.importarDadosBancariosMenuItem.Index = 0;
			this.importarDadosBancariosMenuItem.Text = "Dados Bancários...";
			// 
			// arquivoExportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportarMenuItem, this.exportacaoCommand);
			this.arquivoExportarMenuItem.Index = 5;
			this.arquivoExportarMenuItem.Text = "&Exportar...";
			this.arquivoExportarMenuItem.Visible = false;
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
			this.arquivoSairMenuItem.Click += new EventHandler(this.OnSair);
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
			this.editarDadosBancariosMenuItem,
			this.compararEscalasMenuItem});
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
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// editarDadosBancariosMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarDadosBancariosMenuItem, this.dadosBancariosCommand);
			this.editarDadosBancariosMenuItem.Index = 4;
			this.editarDadosBancariosMenuItem.Text = "Dados Bancários...";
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
			this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.exibirFiltroMenuItem.Text = "F&iltro...";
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
			// cadastrosMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
			this.cadastrosMenuItem.Index = 3;
			this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.BEMIndividualMenuItem,
						this.BEMColetivoMenuItem});
			this.cadastrosMenuItem.Text = "&Cadastros";
			// 
			// BEMIndividualMenuItem
			// 
			this.radarCommandList.SetCommand(this.BEMIndividualMenuItem, this.BEMIndividualCommand);
			this.BEMIndividualMenuItem.Index = 0;
			this.BEMIndividualMenuItem.Text = "Acordo Redução e Suspensão do Contrato - &Individual";
			// 
			// BEMColetivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.BEMColetivoMenuItem, this.BEMColetivoCommand);
			this.BEMColetivoMenuItem.Index = 1;
			this.BEMColetivoMenuItem.Text = "Acordo Redução e Suspensão do Contrato - &Coletivo";
			// 
			// treeTabControl
			// 
			this.treeTabControl.Alignment =  TabAlignment.Bottom;
			
			this.formDataBinder.SetBindActions(this.treeTabControl, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.treeTabControl, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.treeTabControl, null);
			this.radarCommandList.SetCommand(this.treeTabControl, null);
			this.treeTabControl.Controls.Add(this.dataTabPage);
			this.treeTabControl.Controls.Add(this.empregadoTabPage);
			this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			this.treeTabControl.Location = new System.Drawing.Point(0, 0);
			this.treeTabControl.Name = "treeTabControl";
			this.treeTabControl.SelectedIndex = 0;
			this.treeTabControl.Size = new System.Drawing.Size(132, 571);
			this.treeTabControl.TabIndex = 0;
			// 
			// dataTabPage
			// 
			this.dataTabPage.Controls.Add(this.dataTreeView);
			this.dataTabPage.Location = new System.Drawing.Point(4, 4);
			this.dataTabPage.Name = "dataTabPage";
			this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.dataTabPage.Size = new System.Drawing.Size(124, 545);
			this.dataTabPage.TabIndex = 0;
			this.dataTabPage.Text = "Data";
			this.dataTabPage.UseVisualStyleBackColor = true;
			// 
			// dataTreeView
			// 
			this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.dataTreeView, null);
			this.radarCommandList.SetCommand(this.dataTreeView, null);
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(3, 3);
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Datas";
			this.dataTreeView.Size = new System.Drawing.Size(118, 539);
			this.dataTreeView.TabIndex = 0;
			this.dataTreeView.SelecionouAno += new DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			this.dataTreeView.SelecionouMesAno += new DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			this.dataTreeView.SelecionouData += new DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
			this.dataTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			// 
			// empregadoTabPage
			// 
			this.empregadoTabPage.Controls.Add(this.empregadoTreeView);
			this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
			this.empregadoTabPage.Name = "empregadoTabPage";
			this.empregadoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.empregadoTabPage.Size = new System.Drawing.Size(124, 545);
			this.empregadoTabPage.TabIndex = 1;
			this.empregadoTabPage.UseVisualStyleBackColor = true;
			// 
			// empregadoTreeView
			// 
			this.formDataBinder.SetBindActions(this.empregadoTreeView, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.empregadoTreeView, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.empregadoTreeView, null);
			this.radarCommandList.SetCommand(this.empregadoTreeView, null);
			this.empregadoTreeView.DeveExpandir = false;
			this.empregadoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.empregadoTreeView.ExibirCodigo = false;
			this.empregadoTreeView.ExibirNome = false;
			this.empregadoTreeView.HideSelection = false;
			this.empregadoTreeView.Location = new System.Drawing.Point(3, 3);
			this.empregadoTreeView.Name = "empregadoTreeView";
			
			this.empregadoTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.PorCodigo;
			
			this.empregadoTreeView.Size = new System.Drawing.Size(118, 539);
			this.empregadoTreeView.TabIndex = 0;
			this.empregadoTreeView.SelecionouFuncionario += new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.empregadoTreeView_SelecionouFuncionario);
			this.empregadoTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(this.empregadoTreeView_SelecionouElementoRaiz);
			// 
			// verticalSplitter
			// 
			this.formDataBinder.SetBindActions(this.verticalSplitter, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.verticalSplitter, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.verticalSplitter, null);
			this.radarCommandList.SetCommand(this.verticalSplitter, null);
			this.verticalSplitter.Location = new System.Drawing.Point(136, 27);
			this.verticalSplitter.Name = "verticalSplitter";
			this.verticalSplitter.Size = new System.Drawing.Size(3, 575);
			this.verticalSplitter.TabIndex = 8;
			this.verticalSplitter.TabStop = false;
			// 
			// treePanel
			// 
			this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.treePanel.Controls.Add(this.treeTabControl);
			this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.treePanel.Location = new System.Drawing.Point(0, 27);
			this.treePanel.Name = "treePanel";
			this.treePanel.Size = new System.Drawing.Size(136, 575);
			this.treePanel.TabIndex = 3;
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
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(139, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(680, 575);
			this.dataPanel.TabIndex = 0;
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "BEM.png");

			// 
			// compararEscalasMenuItem
			// 
			this.radarCommandList.SetCommand(this.compararEscalasMenuItem, this.compararEscalaCommand);
			this.compararEscalasMenuItem.Index = 5;
			this.compararEscalasMenuItem.Text = "&Comparar Escalas...";
			// 
			// MainForm
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(819, 624);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.verticalSplitter);
			this.Controls.Add(this.treePanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(787, 594);
			this.Name = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.treeTabControl.ResumeLayout(false);
			this.dataTabPage.ResumeLayout(false);
			this.empregadoTabPage.ResumeLayout(false);
			this.treePanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Delete stays disabled unless the current control allows it; an already disabled command
		/// is never re-enabled here.
		/// </summary>
		private void OnExcluir(object sender, CommandUpdateEventArgs e)
		{
			if (e.Enabled)
			{
				// Depends on a control already being hosted, since ControleAtual is read without a
				// check.
				e.Enabled = this.ControleAtual.PodeExcluir;
			}
		}

		/// <summary>
		/// Refresh is blocked while the current control is saving.
		/// </summary>
		private void OnAtualizar(object sender, CommandUpdateEventArgs e)
		{
			// When not saving, the handler leaves Enabled untouched, so the command keeps the
			// state it already had.
			if (this.ControleAtual.EstaGravando)
			{
				e.Enabled = false;
			}
		}

		private void OnSair(object sender, EventArgs e)
		{
			// Application.Exit ends the message loop for the whole application, not just this
			// form.
			Application.Exit();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			bool m_mostrandoDados = e.Registros[0].Inicial is ELDETEC.Radar.Objetos.BEM;
		}

		/// <summary>
		/// Each view supplies its own filter dialog, so the form returned depends on which control
		/// is hosted.
		/// </summary>
		public override Form GetFiltroForm()
		{
			return ControleAtual.FiltroForm;
		}

		private void importacaoCommand_CommandExecute(object sender, EventArgs e)
		{
		}

		private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// All five tree handlers follow the same sequence. They set the wait cursor, call
		/// MostraBEMsData with employee ids and a date range, reset the filter data source, reload
		/// the grid, and restore the cursor.
		/// </summary>
		private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = ControleAtual.Editor.BEMBiz.LePeriodoMovimentacaoBloqueio();

			// For the root, the range runs from the first day of the viewing start to the last day
			// of the viewing end, with no employee restriction.
			ControleAtual.Editor.MostraBEMsData(null, periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial, periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal);

			// The filter data source is reset after the editor's records change and before the
			// grid reloads; every tree handler keeps this order.
			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = ControleAtual.Editor.BEMBiz.LePeriodoMovimentacaoBloqueio();

			DateTime dataInicial = new DateTime(e.Ano, 1, 1);
			DateTime dataFinal = new DateTime(e.Ano, 12, 31);

			// A year at the edge of the viewable period is clamped to it: with viewing starting
			// 2020-04-01, selecting 2020 shows 2020-04-01 to 2020-12-31.
			if (periodoMovimentacaoBloqueio.InicioVisualizacao.Ano == e.Ano)
			{
				if (periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial > dataInicial)
				{
					dataInicial = periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial;
				}
			}

			// The end is clamped the same way. With viewing ending on 2021-06-30, selecting 2021
			// shows 2021-01-01 to 2021-06-30.
			if (periodoMovimentacaoBloqueio.TerminoVisualizacao.Ano == e.Ano)
			{
				if (periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal < dataFinal)
				{
					dataFinal = periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal;
				}
			}

			ControleAtual.Editor.MostraBEMsData(null, dataInicial, dataFinal);

			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Last day of the month is the first day plus one month minus one day; February 2024
			// gives 2024-02-01 to 2024-02-29.
			DateTime dataInicial = new DateTime((int)e.MesAno.Ano, (int)e.MesAno.Mes, 1);
			DateTime dataFinal = new DateTime((int)e.MesAno.Ano, (int)e.MesAno.Mes, 1);
			dataFinal = dataFinal.AddMonths(1);
			dataFinal = dataFinal.AddDays(-1);

			ControleAtual.Editor.MostraBEMsData(null, dataInicial, dataFinal);

			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void dataTreeView_SelecionouData(object sender, DataSelecionadaEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// A single day is shown by passing the same date as both start and end.
			ControleAtual.Editor.MostraBEMsData(null, e.Data, e.Data);

			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// When a company opens, the date tree gets the company's viewable period and permissions
		/// are re-read, since they depend on the open company.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = ControleAtual.Editor.BEMBiz.LePeriodoMovimentacaoBloqueio();

			// The tree's selectable range comes from the viewable period, and the same period
			// later clamps a selected year in dataTreeView_SelecionouAno.
			this.dataTreeView.SetPeriodo(periodoMovimentacaoBloqueio.InicioVisualizacao, periodoMovimentacaoBloqueio.TerminoVisualizacao);

			PeriodosEmpresarial periodosEmpresarial = ControleAtual.Editor.FilialFolhaBiz.GetPeriodosEmpresarial();
			dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

			ControleAtual.PodeIncluirRegistros = this.PodeIncluirRegistros();
			ControleAtual.AcceptButton.Enabled = ControleAtual.PodeIncluirRegistros;
			// The registration menu follows the insert permission, so users without it cannot
			// switch between individual and collective views.
			cadastrosMenuItem.Enabled = ControleAtual.PodeIncluirRegistros;

			// The reload comes last, after the permission flags and the menu state are applied.
			ControleAtual.Grid.Reload();
		}

		private void empregadoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// MinValue for both dates with no employee ids lists agreements without date limits.
			ControleAtual.Editor.MostraBEMsData(null, DateTime.MinValue, DateTime.MinValue);

			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void empregadoTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The filter takes an array of employee ids; here it holds just the selected employee.
			ControleAtual.Editor.MostraBEMsData(new uint[] { e.Funcionario.Id }, DateTime.MinValue, DateTime.MinValue);

			this.ControleAtual.SetDataSourceFiltro();
			ControleAtual.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void BEMIndividualCommand_CommandExecute(object sender, EventArgs e)
		{
			this.InicializaBEMIndividual();
		}

		private void BEMColetivaCommand_CommandExecute(object sender, EventArgs e)
		{
			this.InicializaBEMColetivo();
		}

		private void BEMColetivaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// The two update handlers test the type of ControleAtual, so exactly one of the view
			// commands is checked at a time.
			e.Checked = this.ControleAtual is BEMColetivoUserControl;
		}

		private void BEMIndividualCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Checked = this.ControleAtual is BEMIndividualUserControl;
		}


		/// <summary>
		/// The dialog has already checked that the file exists, but ImportaDadosBancarios checks
		/// again and throws if the file disappeared in the meantime.
		/// </summary>
		private void importarDadosBancariosCommand_CommandExecute(object sender, EventArgs e)
		{
			using (ImportacaoDadosBancariosForm form = new ImportacaoDadosBancariosForm())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					ImportaDadosBancarios(form.Arquivo);
				}
			}
		}

		private void importarDadosBancariosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Import is offered only in the individual view with a company open, so in the
			// collective view the Importar item is disabled.
			e.Enabled = (RadarInstance.TemEmpresaAberta && this.ControleAtual is BEMIndividualUserControl);
		}

		/// <summary>
		/// Reads the file line by line. For each valid line it writes the bank details to the
		/// agreements of the employee found by code. Every problem on a line is collected as an
		/// occurrence instead of being thrown, and the collected list is shown at the end.
		/// </summary>
		private void ImportaDadosBancarios(string arquivo)
		{


			if (File.Exists(arquivo))
			{
				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

				// Lines are decoded with Encoding.Default, so the file's encoding must match it.
				// An empty file yields no lines, writes nothing and shows an empty occurrence
				// list.
				string[] Linhas = File.ReadAllLines(arquivo, Encoding.Default);
				for (int i = 0; i < Linhas.Length; i++)
				{
					// Quotes are stripped and both comma and semicolon act as separators, so a
					// field containing either character shifts the columns and the line fails the
					// seven-column check.
					string[] LinhaColunas = Linhas[i].Replace("\"", "").Split(new char[] { ',', ';' });
					// Each line must have exactly seven columns: employee code, account type, bank
					// code, branch, branch check digit, account number, account check digit.
					if (LinhaColunas.Length == 7)
					{
						// Any failure inside this block, such as a failing conversion or a failing
						// save, becomes an occurrence carrying the exception's message, and the
						// loop goes on to the next line.
						try
						{
							uint CodigoFuncionario = Conversao.ParaUint(LinhaColunas[0]);
							TipoContaBancaria TipoContaBancaria = EnumHelper.GetValor<TipoContaBancaria>(LinhaColunas[1]);
							string CodigoBanco = LinhaColunas[2];
							// Branch and account go through numeric conversion, which drops
							// leading zeros; "0123" becomes "123". The account keeps only its
							// digits first, so "12.345-6" becomes 123456.
							string CodigoAgencia = Conversao.ParaUshort(LinhaColunas[3]).ToString();
							string CodigoAgenciaDV = LinhaColunas[4];
							string ContaCorrente = Conversao.ParaUint(StringHelper.OnlyNumbers(LinhaColunas[5])).ToString();
							string ContaCorrenteDV = LinhaColunas[6];

							// Every check below records an occurrence with the 1-based line number
							// and moves on, so one bad line never stops the rest of the file.
							Funcionario employee = ControleAtual.Editor.FuncionarioBiz.Existe(CodigoFuncionario,false);

							if (employee == null)
							{
								ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}: {1} com código {2} não foi encontrado.", (i + 1), Funcionario.DescricaoTelaUpper, CodigoFuncionario)));
								continue;
							}

							// Only checking and savings accounts are accepted; any other type
							// parsed from the file is reported and skipped.
							if (TipoContaBancaria != TipoContaBancaria.ContaCorrente && TipoContaBancaria != TipoContaBancaria.ContaPoupanca)
							{
								ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}: O tipo de conta {1} não é valido.", (i + 1), EnumHelper.GetDescricao(TipoContaBancaria))));
								continue;
							}

							// The bank is looked up by the code text exactly as read from the
							// file; the agreement stores the found bank's Id, not that text.
							Portador portador = ControleAtual.Editor.PortadoresBiz.Existe(CodigoBanco);

							if (portador == null)
							{
								ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}: Banco com código {1} não foi encontrado.", (i + 1), CodigoBanco)));
								continue;
							}

							BEMFiltro bemsToFind = new BEMFiltro();
							bemsToFind.AdicionaFuncionario(employee.Id);

							// The bank details are written to every agreement of the employee, not
							// only the selected one. An employee with no agreements is updated
							// nowhere and reports nothing.
							foreach (BEM m_BEM in ControleAtual.Editor.BEMBiz.Busca(bemsToFind))
							{
								// A foreach iteration variable cannot be passed by ref, so each
								// agreement is copied into a local for GravaSimplificado.
								BEM m_BEMToSave = m_BEM;
								m_BEMToSave.DadosBancarios.TipoContaBancaria = TipoContaBancaria;
								m_BEMToSave.DadosBancarios.CodigoBanco = portador.Id;
								m_BEMToSave.DadosBancarios.CodigoAgencia = CodigoAgencia;
								m_BEMToSave.DadosBancarios.CodigoAgenciaDV = CodigoAgenciaDV;
								m_BEMToSave.DadosBancarios.NumeroConta = ContaCorrente;
								m_BEMToSave.DadosBancarios.NumeroContaDV = ContaCorrenteDV;
								ControleAtual.Editor.BEMBiz.GravaSimplificado(ref m_BEMToSave);
							}
						}
						catch (Exception ex)
						{
							ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}: {1}.", (i + 1), ex.Message)));
						}
					}
					else
					{
						// A blank line splits into a single column and ends up here, as does any
						// line with more or fewer than seven fields.
						ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0} não possui as informações no formato esperado.", (i + 1))));
					}
				}

				// The view is refreshed and occurrences shown only after the whole file is
				// processed; an empty collection still goes to MostraOcorrencias.
				RadarWinApp.Current.Atualiza();
				OcorrenciaForm.MostraOcorrencias(ocorrencias, this);
			}
			else
			{
				// A missing file raises a consistency exception instead of an occurrence list, so
				// nothing is read or written.
				throw new WKConsistenciaException("Arquivo " + arquivo + " não encontrado.");
			}
		}

		private void dadosBancariosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Unlike the file import, refreshing from registered data is allowed in both views.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void dadosBancariosCommand_CommandExecute(object sender, EventArgs e)
		{
			using (DadosBancariosForm form = new DadosBancariosForm())
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

					BEMFiltro bemsToFind = new BEMFiltro();
					// One filter covers every employee chosen in the dialog, so a single search
					// returns all of their agreements.
					bemsToFind.AdicionaFuncionario(form.IdsFuncionarios);

					foreach (BEM m_BEM in ControleAtual.Editor.BEMBiz.Busca(bemsToFind))
					{
						// Copied into a local for the same reason as in ImportaDadosBancarios: the
						// iteration variable cannot be passed by ref.
						BEM m_BEMToSave = m_BEM;
						// Each agreement is refreshed from the employee's current registered bank
						// details; employees no longer found are skipped without an occurrence.
						Funcionario classEmployee = ControleAtual.Editor.FuncionarioBiz.Le(m_BEMToSave.IdFuncionario);
						if (classEmployee != null)
						{
							// Registered details are copied only when
							// BEM.DeveUtilizarDadosBancarios accepts them; otherwise the agreement
							// keeps its old details and an occurrence is raised.
							if (BEM.DeveUtilizarDadosBancarios(classEmployee.DadosBancarios))
							{
								// A new DadosBancarios is built from the employee's details
								// instead of assigning the same instance to the agreement.
								m_BEMToSave.DadosBancarios = new DadosBancarios(classEmployee.DadosBancarios);
								ControleAtual.Editor.BEMBiz.GravaSimplificado(ref m_BEMToSave);
							}
							else
							{
								// This path has no file line, so the occurrence is built with the
								// employee object instead of a line number.
								ocorrencias.Add(new OcorrenciaFuncionarioException(classEmployee, "O " + Funcionario.DescricaoTela + " não possui todas as informações bancárias necessárias."));
							}
						}
					}

					RadarWinApp.Current.Atualiza();

					// A success message appears only when no employee was reported; otherwise the
					// occurrence list replaces it.
					if (ocorrencias.Count == 0)
					{
						MessageBox("Atualização dos dados bancários efetuada com sucesso.", MessageBoxIcon.Information);
					}
					else
					{
						OcorrenciaForm.MostraOcorrencias(ocorrencias, this);
					}
				}
			}
		}


		/// <summary>
		/// A government reporting entry is offered only with a company open, for an existing, not
		/// deleted record with an agreement date and adhesion type TipoAdesao2.
		/// </summary>
		private bool DeveGerarPendencia(BEMBase bem)
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				if (bem == null) return false;

				// Nothing can be queued while the editor is inserting, since the record is not yet
				// stored.
				if (this.Editor.EmInclusao) return false;
				if (bem.Excluido || bem.DataAcordo.EhDataZerada()) return false;
				if (bem.TipoAdesao != TipoAdesao.TipoAdesao2) return false;

				return true;
			}

			return false;
		}

		private void gerarPendenciaeSocialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Only the first selected record is checked. If its edited object is not a BEMBase,
			// the as cast gives null and DeveGerarPendencia disables the command.
			BEMBase bem = this.Editor.Selecionados[0].Editado as BEMBase;
			e.Enabled = this.DeveGerarPendencia(bem);
		}

		private void gerarPendenciaeSocialCommand_CommandExecute(object sender, EventArgs e)
		{
			if (MessageBox("Deseja efetuar a geração de pendência eSocial para a convocação selecionada?", "Confirmação de geração",
							MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					// The collective control queues entries for the collective record and the
					// individual one for a single agreement; a selection of another type is
					// silently ignored.
					if (this.ControleAtual is BEMColetivoUserControl)
					{
						BEMColetivo bemColetivo = this.Editor.Selecionados[0].Editado as BEMColetivo;

						if (bemColetivo != null)
						{
							ControleAtual.Editor.BEMBiz.GravaRegistroseSocial(bemColetivo);
						}
					}
					else
					{
						BEM bem = this.Editor.Selecionados[0].Editado as BEM;

						if (bem != null)
						{
							ControleAtual.Editor.BEMBiz.GravaRegistroseSocial(bem);
						}
					}
				}
				finally
				{
					// The editor always returns to insert mode afterwards, even if writing the
					// entries throws, so the selection is cleared either way.
					this.Editor.OnInclusao();
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Builds one comparison row per agreement and shows all of them together in one form. Rows
		/// come from a collective record's agreements, from the individual editor's whole data
		/// source while inserting, or from the single selected agreement.
		/// </summary>
		private void compararEscalaCommand_CommandExecute(object sender, EventArgs e)
		{
			List<ComparativoBEM> lista = new List<ComparativoBEM>();

			if (this.ControleAtual is BEMColetivoUserControl)
			{
				BEMColetivo BEMcoletivo = this.Editor.Selecionados[0].Editado as BEMColetivo;

				// A collective agreement is compared only for this adhesion type; for any other
				// type the list stays empty and the comparison form receives an empty array.
				if (BEMcoletivo.TipoAdesao == TipoAdesao.TipoAdesao2)
				{
					// GetBEMs yields agreement ids, and each is read back through BEMBiz.Le. An id
					// that no longer resolves is skipped.
					foreach (uint id in BEMcoletivo.GetBEMs())
					{
						BEM bem = ControleAtual.Editor.BEMBiz.Le(id);
						if (bem != null)
						{
							lista.AddIfNotNull(this.MontaComparativoEscala(bem));
						}
					}
				}
			}
			else
			{
				// While inserting, the individual editor compares every agreement in its data
				// source, not just the selected one.
				if (this.Editor.EmInclusao)
				{
					// The foreach casts each element to BEM, so every element of the data source
					// must be a BEM.
					foreach (BEM bem in this.Editor.DataSource as ArrayList)
					{
						lista.AddIfNotNull(this.MontaComparativoEscala(bem));
					}
				}
				else
				{
					BEM bem = this.Editor.Selecionados[0].Editado as BEM;
					if (bem != null)
					{
						lista.AddIfNotNull(this.MontaComparativoEscala(bem));
					}
				}
			}

			ComparaEscalaForm.MostraComparativo(lista.ToArray());
		}

		/// <summary>
		/// Turns one agreement into a comparison row. It reads the employee, the payroll
		/// information, the salary and both schedules in turn, and each step must succeed before
		/// the next is tried.
		/// </summary>
		private ComparativoBEM MontaComparativoEscala(BEM BEM)
		{
			Funcionario funcionario = ControleAtual.Editor.FuncionarioBiz.Le(BEM.IdFuncionario);

			if (funcionario != null)
			{
				FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

				if (info != null)
				{
					// The salary and the normal schedule are both read as of the agreement date,
					// so the comparison reflects the contract terms in force when the agreement
					// was made.
					Salario salario = info.GetSalarioData(BEM.DataAcordo);

					if (salario != null)
					{
						Escala escala = ControleAtual.Editor.EscalaBiz.Le(funcionario.GetEscala(BEM.DataAcordo));
						// The reduced schedule is the one the agreement itself names by IdEscala,
						// compared against the employee's normal schedule.
						Escala escalaReduzida = ControleAtual.Editor.EscalaBiz.Le(BEM.IdEscala);

						if (escala != null && escalaReduzida != null)
						{
							ComparativoBEM comparativoBEM = new ComparativoBEM();
							comparativoBEM.CodigoEmpregado = funcionario.Codigo;
							comparativoBEM.NomeEmpregado = funcionario.Nome;
							comparativoBEM.CodigoEscala = escala.CodEscala;
							comparativoBEM.HorasEscala = new Hora(escala.HorasMes.TotalHoras);
							comparativoBEM.CodigoEscalaReduzida = escalaReduzida.CodEscala;
							comparativoBEM.HorasEscalaReduzida = new Hora(escalaReduzida.HorasMes.TotalHoras);
							comparativoBEM.TipoReducao = EnumHelper.GetDescricao(BEM.TipoReducao);
							// Expected hours apply the agreement's reduction to the normal
							// schedule's monthly hours, converted to decimal and back to a Hora.
							// With 220 monthly hours and a reduction that halves the value, this
							// expects 110.
							comparativoBEM.EscalaEsperada = new Hora((double)BEM.GetValorReduzido(Conversao.ParaDecimal<double>(escala.HorasMes.TotalHoras)));
							comparativoBEM.Salario = salario.ValorSalario;

							// Only a Normal salary is reduced by the agreement; any other salary
							// type is shown unchanged as both the full and the reduced salary.
							if (salario.TipoSalario == TipoSalario.Normal)
							{
								// For example, a Normal salary of 3000 under a reduction that
								// takes off a quarter gives a reduced salary of 2250.
								comparativoBEM.SalarioReduzido = BEM.GetValorReduzido(salario.ValorSalario);
							}
							else
							{
								comparativoBEM.SalarioReduzido = salario.ValorSalario;
							}

							return comparativoBEM;
						}
					}
				}
			}

			// Any missing piece (employee, payroll info, salary on that date, either schedule)
			// yields null, which AddIfNotNull drops, so that agreement simply does not appear in
			// the comparison.
			return null;
		}

		private void compararEscalaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// The command starts enabled only with a company open, and each branch below can only
			// clear it with &=.
			e.Enabled = RadarInstance.TemEmpresaAberta;

			if (this.ControleAtual is BEMColetivoUserControl)
			{
				// The selected record's initial state is cast straight to the type matching the
				// current control, so the selection and the control type must agree.
				e.Enabled &= ((BEMColetivo)this.ControleAtual.Editor.Selecionados[0].Inicial).TipoAdesao == TipoAdesao.TipoAdesao2;
			}
			else
			{
				// In the individual view any adhesion type except Demissao qualifies, while the
				// collective view needs TipoAdesao2.
				e.Enabled &= ((BEM)this.ControleAtual.Editor.Selecionados[0].Inicial).TipoAdesao != TipoAdesao.Demissao;
			}
		}
    }
}
