/*
 * Hosts the transit-voucher entry window, which switches between an individual view and a group
 * view. Each switch builds a new view control and hands it to InicializaEditor, which disposes the
 * previous one and adopts the new one's editor, accept and cancel buttons and action label. Menu
 * items and toolbar buttons are bound to the shared Radar commands in WKInitializeForm, and two
 * local commands switch the views, their check marks coming from the current control's Name.
 * Editing is enabled according to the add-entries permission, applied again on every view switch
 * and company load. The filter form, filtering and grid access all go through the current control,
 * and only the group view accepts a filter; import and export open Radar dialogs.
 */
using WK;
using System;
using System.Linq;
using System.Drawing;
using WK.Windows;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using System.Linq.Expressions;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Campos;
using System.Collections.Generic;


namespace FPLancVT
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed class MainForm : ValeTransporteMainForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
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
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem lancamentoVTIndividualMenuItem;
		private System.Windows.Forms.MenuItem lancamentoVTColetivoMenuItem;
		private WK.Windows.Forms.Command exibirLancVTIndCommand;
		private WK.Windows.Forms.Command exibirLancVTColCommand;
		private System.Windows.Forms.ToolBarButton toolBarButtonIndividual;
		private System.Windows.Forms.ToolBarButton toolBarButtonColetivo;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		/// <summary>
		/// The view now shown; it is null only until the first InicializaEditor call, after which
		/// the command updates, OnInicializouEmpresa and WKGrid read it with no null check.
		/// </summary>
		private LancamentoValeTransporteUserControl controleAtual;
		private System.Windows.Forms.MenuItem importValeTransMenuItem;
		private System.Windows.Forms.MenuItem exportacaoMenuItem;

		public MainForm()   // CONSTRUTOR
		{
			// Editor is set before WKInitializeForm runs, because that method casts Editor to
			// RadarRegistroEditor and attaches handlers to it.
			LancamentoValeTransporteIndividualRegistroEditor vtEditor = new LancamentoValeTransporteIndividualRegistroEditor();
			this.Editor = vtEditor;
			// Both views use the group-entry function code.
			this.Funcao = (byte)ELDETEC.Radar.RadarPermissao.FuncoesRadarFolha.LancamentoVTColetivo;
			this.GeraLogProdutividade = true;

			// The order matters: InitializeComponent creates the controls and fills the local
			// image list, WKInitializeForm then binds and uses them, and ArrangeToolBarButtons
			// needs both the toolbar and the filled image list.
			InitializeComponent();
			WKInitializeForm();
			this.ArrangeToolBarButtons();
		}

		public override Boolean PossuiPermissao()
		{
			// Permission to add entries is enough on its own; otherwise the general transit-pass
			// control permission is required.
			return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
				new PermissaoAcesso(Modulo.Folha,
					TipoPermissaoFolha.ControleValeTransporte));
		}

		public override Boolean PodeIncluirRegistros()
		{
			// The check is made against the company open at the time of the call, so the result
			// can change when another company loads.
			return ELDETEC.Radar.RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, 
				new ELDETEC.Radar.PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ControleValeTransporte_IncluirLancamentos));
		}

		private void ArrangeToolBarButtons()
		{
			// The two local images are appended to the toolbar's shared image list, so their
			// indexes start at the count before the append; with 10 existing images the buttons
			// get 10 and 11.
			int imageIndex = this.radarToolBar.ImageList.Images.Count;
			this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);
			this.radarToolBar.ImageList.Images.Add(imageList.Images[1]);
			this.toolBarButtonIndividual.ImageIndex = imageIndex;
			this.toolBarButtonColetivo.ImageIndex = imageIndex + 1;
		}

		private void WKInitializeForm()
		{
			// Printing is switched off: the Ctrl+P shortcut set in InitializeComponent is removed
			// and the item is hidden, and the toolbar's print button is hidden further down.
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
			// These handlers are attached to the editor made in the constructor; the editors of
			// the views created later get them in InicializaEditor.
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, this.radarCommandList.FiltroCommand);
			// This is read before the first view sets WinApp.Current.Nome below, so the About text
			// keeps the name as it was at this point and is not updated on later view switches.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
			// The About, Localizar and print buttons are hidden on the toolbar only; the menu
			// still has its About item.
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;

			// This is set before the first view is shown, because showing a view refills the
			// permission manager's controls.
			this.GerenciadorControlesPermissoes.CommandList = this.radarCommandList;

			// The form always opens in the individual view, with editing enabled whatever the
			// permissions are; they are reapplied when a company loads or the view is switched.
			ExibeLancamentoValeTransporteIndividual(true);

			// This runs only after the individual view has replaced Editor, so it acts on that
			// view's editor and not on the one made in the constructor.
			this.Editor.OnInclusao();
			// The handler is subscribed only after the first view exists, so it can rely on
			// controleAtual when a company loads.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// When a company finishes loading, the edit controls follow the permission for that
			// company, and the group view reloads its data and filter source.
			this.controleAtual.HabilitarItensEditors(PodeIncluirRegistros());
			// Only the group view keeps its own data source and filter source, so only it is
			// reloaded here.
			if (this.controleAtual is LancamentoValeTransporteColetivoUserControl)
			{
				((LancamentoValeTransporteColetivoUserControl)this.controleAtual).AtualizaDataSoruce();
				SetDataSourceFiltro();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The command list, both view commands, the main menu and the image list were created
			// with components, so disposing it disposes them too.
			if (disposing && components != null) 
				components.Dispose();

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
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.toolBarButtonIndividual = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonColetivo = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.exibirLancVTIndCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirLancVTColCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.importValeTransMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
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
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.lancamentoVTIndividualMenuItem = new System.Windows.Forms.MenuItem();
			this.lancamentoVTColetivoMenuItem = new System.Windows.Forms.MenuItem();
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
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonIndividual,
            this.toolBarButtonColetivo});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(660, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// toolBarButtonIndividual
			// 
			this.radarCommandList.SetCommand(this.toolBarButtonIndividual, this.exibirLancVTIndCommand);
			this.toolBarButtonIndividual.Name = "toolBarButtonIndividual";
			this.toolBarButtonIndividual.ToolTipText = "Vales-Transporte Individual";
			// 
			// toolBarButtonColetivo
			// 
			this.radarCommandList.SetCommand(this.toolBarButtonColetivo, this.exibirLancVTColCommand);
			this.toolBarButtonColetivo.Name = "toolBarButtonColetivo";
			this.toolBarButtonColetivo.ToolTipText = "Vales-Transporte Coletivo";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirLancVTIndCommand,
            this.exibirLancVTColCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// exibirLancVTIndCommand
			// 
			this.exibirLancVTIndCommand.Description = "Lançar vales-transporte individual";
			this.exibirLancVTIndCommand.ToolTipText = "Vales-Transporte Individual";
			this.exibirLancVTIndCommand.UpdateOnly = false;
			this.exibirLancVTIndCommand.CommandExecute += new System.EventHandler(this.exibirLancVTIndCommand_CommandExecute);
			this.exibirLancVTIndCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirLancVTIndCommand_CommandUpdate);
			// 
			// exibirLancVTColCommand
			// 
			this.exibirLancVTColCommand.Description = "Lançar vales-transporte coletivo";
			this.exibirLancVTColCommand.ToolTipText = "Vales-Transporte Coletivo";
			this.exibirLancVTColCommand.UpdateOnly = false;
			this.exibirLancVTColCommand.CommandExecute += new System.EventHandler(this.exibirLancVTColCommand_CommandExecute);
			this.exibirLancVTColCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirLancVTColCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 537);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(660, 22);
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
            this.exportacaoMenuItem,
            this.importValeTransMenuItem,
            this.arquivoImprimirMenuItem,
            this.menuItem4,
            this.menuItem3,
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
			// exportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
			this.exportacaoMenuItem.Index = 3;
			this.exportacaoMenuItem.Click += new System.EventHandler(this.exportacaoMenuItem_Click);
			this.exportacaoMenuItem.Text = "&Exportar...";
			// 
			// importValeTransMenuItem
			// 
			this.radarCommandList.SetCommand(this.importValeTransMenuItem, null);
			this.importValeTransMenuItem.Index = 4;
			this.importValeTransMenuItem.Text = "&Importar...";
			this.importValeTransMenuItem.Click += new System.EventHandler(this.importValeTransMenuItem_Click);
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 5;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// menuItem4
			// 
			this.radarCommandList.SetCommand(this.menuItem4, null);
			this.menuItem4.Index = 6;
			this.menuItem4.Text = "-";
			// 
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 7;
			this.menuItem3.Text = "VB Serviços...";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 8;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 9;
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
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 3;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.lancamentoVTIndividualMenuItem,
            this.lancamentoVTColetivoMenuItem});
			this.menuItem1.Text = "&Cadastros";
			// 
			// lancamentoVTIndividualMenuItem
			// 
			this.radarCommandList.SetCommand(this.lancamentoVTIndividualMenuItem, this.exibirLancVTIndCommand);
			this.lancamentoVTIndividualMenuItem.Index = 0;
			this.lancamentoVTIndividualMenuItem.Text = "Vales-Transporte &Individual";
			// 
			// lancamentoVTColetivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.lancamentoVTColetivoMenuItem, this.exibirLancVTColCommand);
			this.lancamentoVTColetivoMenuItem.Index = 1;
			this.lancamentoVTColetivoMenuItem.Text = "Vales-Transporte &Coletivo";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.menuItem1,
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
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(660, 559);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(668, 586);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void OnSair(object sender, System.EventArgs e)
		{
			// Application.Exit closes every open form and ends the message loop, not only this
			// window.
			Application.Exit();
		}

		/// <summary>
		/// This handler is attached to every editor the form adopts, alongside the view's own
		/// handlers, so the form's binder and the view both take part when records are read or
		/// shown.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			// Focus moves to the first field only while a new record is being added, not while an
			// existing one is shown.
			if(this.Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is saved while the validator reports invalid input; after a save, the editor
			// goes straight back to add mode for the next entry.
			if(this.formValidator.IsValid)
			{
				// O formulário é válido, prosseguir.
				// Coloca o cursor em ampulheta.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// The values are read from the controls before saving, so the record holds
					// what is on screen.
					this.Editor.Recupera();
					this.Editor.Grava();
					this.Editor.OnInclusao();
				}
				finally
					{
					// Restaura o cursor.
					this.Cursor = Cursors.Arrow;
					}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is cleared and rebuilt each time it is selected, so it always reflects
			// the current grid and keeps no items from the previous view.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			// This reads the grid that the last view switch assigned to the command list.
			radarCommandList.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void ExibeLancamentoValeTransporteIndividual(Boolean podeAlterar)
		{
			// Layout stays suspended while the old view is replaced; InicializaEditor also locks
			// painting for the same span.
			SuspendLayout();
			LancamentoValeTransporteIndividualUserControl control;
			control = new LancamentoValeTransporteIndividualUserControl();
			control.Name = "lancamentoIndividualUserControl";
			// This disposes whichever view was shown before and installs this one as current.
			this.InicializaEditor(control);
			// InicializaEditor has already made the new control current, so this reads its grid.
			radarCommandList.Grid = this.controleAtual.Grid;
			// The title and the name follow the view and are rewritten on every switch.
			WinApp.Current.Titulo = "Lançamento de Vales-Transporte Individual";
			WinApp.Current.Nome = "Lançamento de Vales-Transporte Individual";
			AtualizaGerenciadorControlesPermissoes();
			// The enabled state comes from the caller: true on the first show from
			// WKInitializeForm, the add-entries permission when the command switches views.
			control.HabilitarItensEditors(podeAlterar);
			ResumeLayout();
		}

		private void ExibeLancamentoValeTransporteColetivo(Boolean podeAlterar)
		{
			SuspendLayout();
			LancamentoValeTransporteColetivoUserControl control;
			control = new LancamentoValeTransporteColetivoUserControl();
			control.Name = "lancamentoColetivoUserControl";
			// SetDataSourceFiltro runs after this call, when controleAtual and Editor already
			// belong to the group view.
			InicializaEditor(control);
			radarCommandList.Grid = this.controleAtual.Grid;
			// The filter data source is set only for the group view; the individual view has no
			// filter form.
			SetDataSourceFiltro();
			WinApp.Current.Titulo = "Lançamento de Vales-Transporte Coletivo";
			WinApp.Current.Nome = "Lançamento de Vales-Transporte Coletivo";
			AtualizaGerenciadorControlesPermissoes();
			control.HabilitarItensEditors(podeAlterar);
			ResumeLayout();
		}

		private void AtualizaGerenciadorControlesPermissoes()
		{
			this.GerenciadorControlesPermissoes.LimpaControls();
			// AcceptButton has just been replaced by the new control's button, so the permission
			// manager is rebuilt from scratch to avoid keeping the old one.
			this.GerenciadorControlesPermissoes.AdicionaControl((Control)this.AcceptButton);
		}


		public void InicializaEditor(LancamentoValeTransporteUserControl control)
		{
			Cursor = Cursors.WaitCursor;
			// Window painting stays locked while the old control is disposed and the new one is
			// docked, and unlocks only at the end, so an exception in between leaves the window
			// locked and the wait cursor showing.
			Win32.LockWindowUpdate(this);

			if (this.controleAtual != null)
			{
				// The old control's label is unbound from the command before the control is
				// disposed, so the command list keeps no reference to a disposed control.
				this.radarCommandList.SetCommand(this.controleAtual.AcaoLabel, null);
				this.controleAtual.Dispose();
			}

			// AutoScroll lets the view scroll when the window is smaller than its contents.
			control.AutoScroll = true;
			control.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(control);
			// Child index 0 puts the new control at the front of the z-order, so a Fill dock takes
			// only the space the toolbar and status bar leave free.
			this.Controls.SetChildIndex(control, 0);
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;
			// Editor, accept/cancel buttons and the data parent are taken from whichever control
			// is current, so each view switch replaces them all.
			this.Editor = control.Editor;
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			// The control has just been added to this.Controls, so its Parent, and so
			// DataControlsParent, is this form itself.
			this.DataControlsParent = control.Parent;
			// The new view's action label is bound to AlteracaoConsultaCommand, in place of the
			// old label unbound at the top of this method.
			this.radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
			// controleAtual is set last, so code run earlier in this method still sees the
			// previous control.
			this.controleAtual = control;
			Win32.UnlockWindowUpdate();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// A fresh control is built on every execute, even when the individual view is already
		/// shown, so any unsaved changes in the current view are discarded.
		/// </summary>
		private void exibirLancVTIndCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeLancamentoValeTransporteIndividual(PodeIncluirRegistros());
		}

		private void exibirLancVTIndCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			// The check mark depends on the control names set in the Exibe methods; if a name
			// changes, these comparisons have to change with it.
			e.Checked = this.controleAtual.Name == "lancamentoIndividualUserControl";
			// Both view commands stay disabled while no company is open.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void exibirLancVTColCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeLancamentoValeTransporteColetivo(this.PodeIncluirRegistros());
		}

		private void exibirLancVTColCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			e.Checked = this.controleAtual.Name == "lancamentoColetivoUserControl";
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// The using block disposes the dialog once it closes.
			using (VBServicosForm vbservicosForm = new VBServicosForm())
				vbservicosForm.ShowDialog();
		}

		private void exportacaoMenuItem_Click(object sender, EventArgs e)
		{
			using (var exportacaoForm = new RadarExportacaoForm
			{
				Funcao = "LancVTExp",
				Modulo = Modulo.Folha,
				Controle = this,
				Text = "Exportação – Lançamento Vales Transporte"
			})

				exportacaoForm.ShowDialog(FindForm());
		}

		private void importValeTransMenuItem_Click(object sender, EventArgs e)
		{
			var importacaoForm = new RadarImportacaoForm
			{
				Funcao = "LancVTImp",
				Modulo = Modulo.Folha,
				Controle = this,
				ImportacaoType = typeof(ImportacaoLancamentoVT),
				Text = "Importação - Lançamento Vales Transporte"
			};

			// FindForm on a form returns that form, so the dialog is owned by this main window.
			importacaoForm.ShowDialog(FindForm());
			// The screen is refreshed only when the import reports that records were stored.
			if (importacaoForm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
			// The dialog is disposed only after ImportouRegistros has been read.
			importacaoForm.Dispose();
		}

		#region Filtro
		public override Form GetFiltroForm()
		{
			// Only the group view offers a filter; a null return means no filter form for the
			// individual view.
			if (!(this.controleAtual is LancamentoValeTransporteColetivoUserControl))
			{
				return null;
			}
			return base.GetFiltroForm();
		}

		public override void AdicionaCamposFiltro()
		{
			// All custom fields are attached to Id because their filtering is done by the
			// FiltroCustom callbacks and not by comparing against the property.
			this.filtroHelper.AdicionaCampo<LancamentoValeTransporteColetivo>(x => x.Id).ComDescricao("Código: ")
				.ParaFiltragem(TipoFiltro.Nenhum)
				.ComControl("vt_cod")
				.NumericTextBox<UInt32>();
			this.filtroHelper.AdicionaCampo<LancamentoValeTransporteColetivo>(x => x.Observacoes).ComDescricao("Observação: ")
				.ParaFiltragem(TipoFiltro.Like)
				.ComControl("vt_obs")
				.WKTextBox();
			// The combo box yields TipoLancamentoValeTransporte values, which
			// FiltroCustom_TipoLancamento picks out with OfType, so the two types must agree.
			this.filtroHelper.AdicionaCampo<LancamentoValeTransporteColetivo>(x => x.Id)
				.ComDescricao("Tipo Lançamento: ")
				.FiltroCustom(this.FiltroCustom_TipoLancamento)
				.ComControl("vt_tpLan")
				.BaseEnumComboBox<TipoLancamentoValeTransporte>(false);
			// The selected values arrive as FuncionarioSimplificado objects, which
			// FiltroCustom_Empregados picks out with OfType; the type given here and the one read
			// there must match.
			this.filtroHelper.AdicionaCampo<LancamentoValeTransporteColetivo>(x => x.Id).ComDescricao("Empregado: ")
				.FiltroCustom(this.FiltroCustom_Empregados)
				.ComControl("vt_emp")
				.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);
			// The selected routes arrive as LinhaTransporte objects, read back in
			// FiltroCustom_Linha through OfType.
			this.filtroHelper.AdicionaCampo<LancamentoValeTransporteColetivo>(x => x.Id).ComDescricao("Linha: ")
				.FiltroCustom(this.FiltroCustom_Linha)
				.ComControl("vt_lin")
				.F4TextBoxSelecaoMultipla<LinhaTransporte, LinhaTransporteTextBoxSelecaoMultipla>(x => x.Id);
		}

		private IEnumerable<LancamentoValeTransporteColetivo> FiltroCustom_TipoLancamento(object sender,
			OnFiltrarCustomEventArgs<LancamentoValeTransporteColetivo> args)
		{
			// Only the first selected entry type is used; an empty selection makes First() throw,
			// and any type other than Fixo or Variavel filters out every entry.
			var tipoLancamento = args.CampoFiltro.Valores.OfType<TipoLancamentoValeTransporte>().First();
			// Where is lazy, so the test runs when the result is enumerated; with Fixo chosen, an
			// entry holding no fixed sub-entries and two variable ones is dropped.
			return args.ListaFiltrada.Where(x =>
				{
					if (tipoLancamento.Equals(TipoLancamentoValeTransporte.Fixo)) return x.LancamentosFixo.Any();
					if (tipoLancamento.Equals(TipoLancamentoValeTransporte.Variavel)) return x.LancamentosVariavel.Any();
					return false;
				});
		}

		private IEnumerable<LancamentoValeTransporteColetivo> FiltroCustom_Empregados(object sender,
			OnFiltrarCustomEventArgs<LancamentoValeTransporteColetivo> args)
		{
			// ToList builds the id list once, before filtering, so it is not recomputed for each
			// entry; with employees of Ids 3 and 7 chosen the list is [3, 7].
			var idsEmpregados = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id).ToList();
			// An entry is kept when one of its employees is among the selected ones.
			return args.ListaFiltrada.Where(
				x => idsEmpregados.ContemGeneric(x.GetFuncionarios()));
		}

		private IEnumerable<LancamentoValeTransporteColetivo> FiltroCustom_Linha(object sender,
			OnFiltrarCustomEventArgs<LancamentoValeTransporteColetivo> args)
		{
			var idsLinhas = args.CampoFiltro.Valores.OfType<LinhaTransporte>().Select(x => x.Id).ToList();
			// An entry is kept when one of its vouchers uses one of the selected routes.
			return args.ListaFiltrada.Where(
				x => idsLinhas.ContemGeneric(x.GetValesTransporte().Select(y => y.IdLinhaTransporte)));
		}

		public override void OnFiltrar(object sender, OnFiltrarEventArgs<LancamentoValeTransporteColetivo> args)
		{
			// Filtering is passed on only to the group view; in the individual view it does
			// nothing.
			if (this.controleAtual is LancamentoValeTransporteColetivoUserControl)
			{
				// The group view then gives its editor the filtered list, updates the status bar's
				// filter indicator, reloads its grid and returns to inclusion.
				this.controleAtual.filtroHelper_OnFiltrar(sender, args);
			}
		}
		#endregion

		public override WKGrid WKGrid
		{
			get
			{
				// This reads the current control's grid, so it changes when the view is switched.
				return this.controleAtual.Grid;
			}
		}
	}
}
