/*
 * Hosts one calculation screen at a time inside the main window: either the calculation-definition
 * screen or the apurações (calculation results) screen. InicializaEditor swaps the screens, and
 * the Load event picks the first one. Menu items and toolbar buttons are bound to commands. The
 * update handlers for the custom commands enable them from permission flags, which are cached when
 * a company is initialized, and from which screen is active. The import and export commands open
 * modal dialogs. The constructor must run InitializeComponent before WKInitializeForm, because the
 * second method reads the fields the first one creates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using System.Runtime.InteropServices;

namespace PNCalc
{
	public class MainForm : ELDETEC.Radar.Windows.RadarMainForm
	{
		private RadarStatusBar      radarStatusBar;
		private RadarCommandList   radarCommandList;
		private RadarToolBar       radarToolBar;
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
		private MenuItem exibirFiltroMenuItem;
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
		private MenuItem editarLimparMenuItem;
		private IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private ToolBarButton ToolBarButtonDefinir;
		private ToolBarButton ToolBarButtonApuracoes;
		private WK.Windows.Forms.Command exibirDefinirCommand;
		private WK.Windows.Forms.Command apuracoesCommand;
		private MenuItem cadastroMenuItem;
		private MenuItem definirCalculoMenuItem;
		private MenuItem apuracoesMenuItem;
		private WK.Windows.Forms.Command importarAFDCommand;
		private MenuItem importarMenuItem;
		private MenuItem importarAFDMenuItem;
		private MenuItem separador6MenuItem;
		/// <summary>
		/// The three permission flags are written only in OnInicializouEmpresa, so they stay false,
		/// and their commands stay disabled, until a company has been initialized.
		/// </summary>
		private bool possuiPermissaoColetas;
		private bool possuiPermissaoDefinirCalculos;
		private bool possuiPermissaoApuracoes;
		private MenuItem importarOutroMenuItem;
		private WK.Windows.Forms.Command importarOutroCommand;
		private MenuItem importarBancoHorasMenuItem;
		private WK.Windows.Forms.Command importarBancoHorasCommand;
		private MenuItem menuItem1;
		private MenuItem exportarBancoHorasMenuItem;
		private WK.Windows.Forms.Command exportarBancoHorasCommand;
		
		#region InitializeComponent
		/// <summary>
		/// Binds the standard menu items to the shared commands of radarCommandList and hides the
		/// generic list buttons. It also subscribes to company initialization, which is what fills
		/// the permission flags.
		/// </summary>
		private void WKInitializeForm()
		{
			// Setta os commands corretos para os botões da barra de menu
			// Verifique os Items da form tb, pois lá pode haver alguns botões adicionais
			// que devem ser ligados ao item de menu e/ou na barra de botões
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			// This item is bound to EmptyCommand because its submenu is rebuilt from the active
			// grid, both in InicializaEditor and whenever the item is selected.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
	
			// Every screen switch overwrites this text, because each switch changes
			// WinApp.Current.Nome.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
			
			// Como toda esta janela é um editor, não existem estes botões na barra de menus.
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.IncluirToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;
			editarIncluirMenuItem.Visible = false;
			// Caso tenham sido criados outros botões, também setar as visibilidades para false:
			
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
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
			this.ToolBarButtonDefinir = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonApuracoes = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.exibirDefinirCommand = new WK.Windows.Forms.Command(this.components);
			this.apuracoesCommand = new WK.Windows.Forms.Command(this.components);
			this.importarAFDCommand = new WK.Windows.Forms.Command(this.components);
			this.importarOutroCommand = new WK.Windows.Forms.Command(this.components);
			this.importarBancoHorasCommand = new WK.Windows.Forms.Command(this.components);
			this.exportarBancoHorasCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.importarMenuItem = new System.Windows.Forms.MenuItem();
			this.importarAFDMenuItem = new System.Windows.Forms.MenuItem();
			this.importarOutroMenuItem = new System.Windows.Forms.MenuItem();
			this.importarBancoHorasMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.exportarBancoHorasMenuItem = new System.Windows.Forms.MenuItem();
			this.separador6MenuItem = new System.Windows.Forms.MenuItem();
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
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroMenuItem = new System.Windows.Forms.MenuItem();
			this.definirCalculoMenuItem = new System.Windows.Forms.MenuItem();
			this.apuracoesMenuItem = new System.Windows.Forms.MenuItem();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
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
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonDefinir,
            this.ToolBarButtonApuracoes});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(692, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// ToolBarButtonDefinir
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonDefinir, this.exibirDefinirCommand);
			this.ToolBarButtonDefinir.Name = "ToolBarButtonDefinir";
			// 
			// ToolBarButtonApuracoes
			// 
			this.radarCommandList.SetCommand(this.ToolBarButtonApuracoes, this.apuracoesCommand);
			this.ToolBarButtonApuracoes.Name = "ToolBarButtonApuracoes";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirDefinirCommand,
            this.apuracoesCommand,
            this.importarAFDCommand,
            this.importarOutroCommand,
            this.importarBancoHorasCommand,
            this.exportarBancoHorasCommand});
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
			// apuracoesCommand
			// 
			this.apuracoesCommand.Description = "Apurações";
			this.apuracoesCommand.ToolTipText = "Apurações";
			this.apuracoesCommand.UpdateOnly = false;
			this.apuracoesCommand.CommandExecute += new System.EventHandler(this.exibirApuracoesCommand_CommandExecute);
			this.apuracoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirApuracoesCommand_CommandUpdate);
			// 
			// importarAFDCommand
			// 
			this.importarAFDCommand.Description = "Importação de Arquivo-Fonte de Dados - AFD";
			this.importarAFDCommand.ToolTipText = "AFD";
			this.importarAFDCommand.UpdateOnly = false;
			this.importarAFDCommand.CommandExecute += new System.EventHandler(this.importarAFDCommand_CommandExecute);
			this.importarAFDCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.efetuarCalculoCommandUpdate);
			// 
			// importarOutroCommand
			// 
			this.importarOutroCommand.Description = "Importação de Arquivo de Marcações - Outro";
			this.importarOutroCommand.ToolTipText = "";
			this.importarOutroCommand.UpdateOnly = false;
			this.importarOutroCommand.CommandExecute += new System.EventHandler(this.importarOutroCommand_CommandExecute);
			this.importarOutroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.efetuarCalculoCommandUpdate);
			// 
			// importarBancoHorasCommand
			// 
			this.importarBancoHorasCommand.Description = "Importação de Saldos de Banco de Horas";
			this.importarBancoHorasCommand.UpdateOnly = false;
			this.importarBancoHorasCommand.CommandExecute += new System.EventHandler(this.importarBancoHorasCommand_CommandExecute);
			this.importarBancoHorasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.efetuarCalculoCommandUpdate);
			// 
			// exportarBancoHorasCommand
			// 
			this.exportarBancoHorasCommand.Description = "Exportação de Saldos de Banco de Horas";
			this.exportarBancoHorasCommand.UpdateOnly = false;
			this.exportarBancoHorasCommand.CommandExecute += new System.EventHandler(this.exportarBancoHorasCommand_CommandExecute);
			this.exportarBancoHorasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.efetuarCalculoCommandUpdate);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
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
            this.importarMenuItem,
            this.menuItem1,
            this.separador6MenuItem,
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
			// importarMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarMenuItem, null);
			this.importarMenuItem.Index = 3;
			this.importarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importarAFDMenuItem,
            this.importarOutroMenuItem,
            this.importarBancoHorasMenuItem});
			this.importarMenuItem.Text = "&Importar";
			// 
			// importarAFDMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarAFDMenuItem, this.importarAFDCommand);
			this.importarAFDMenuItem.Index = 0;
			this.importarAFDMenuItem.Text = "&AFD...";
			// 
			// importarOutroMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarOutroMenuItem, this.importarOutroCommand);
			this.importarOutroMenuItem.Index = 1;
			this.importarOutroMenuItem.Text = "&Outro...";
			// 
			// importarBancoHorasMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarBancoHorasMenuItem, this.importarBancoHorasCommand);
			this.importarBancoHorasMenuItem.Index = 2;
			this.importarBancoHorasMenuItem.Text = "&Banco de Horas...";
			// 
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 4;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportarBancoHorasMenuItem});
			this.menuItem1.Text = "&Exportar";
			// 
			// exportarBancoHorasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportarBancoHorasMenuItem, this.exportarBancoHorasCommand);
			this.exportarBancoHorasMenuItem.Index = 0;
			this.exportarBancoHorasMenuItem.Text = "&Banco de Horas...";
			// 
			// separador6MenuItem
			// 
			this.radarCommandList.SetCommand(this.separador6MenuItem, null);
			this.separador6MenuItem.Index = 5;
			this.separador6MenuItem.Text = "-";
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
            this.apuracoesMenuItem});
			this.cadastroMenuItem.Text = "&Cadastros";
			// 
			// definirCalculoMenuItem
			// 
			this.radarCommandList.SetCommand(this.definirCalculoMenuItem, this.exibirDefinirCommand);
			this.definirCalculoMenuItem.Index = 0;
			this.definirCalculoMenuItem.Text = "&Definir Cálculos";
			// 
			// apuracoesMenuItem
			// 
			this.radarCommandList.SetCommand(this.apuracoesMenuItem, this.apuracoesCommand);
			this.apuracoesMenuItem.Index = 1;
			this.apuracoesMenuItem.Text = "&Apurações";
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
			this.imageList.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList.Images.SetKeyName(0, "DefCalc.bmp");
			this.imageList.Images.SetKeyName(1, "EfeCalc.bmp");
			// 
			// MainForm
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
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
		/// The extra ExcluirCommand update handler is added after both initializers, once
		/// radarCommandList exists and is wired.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			WKInitializeForm();
			
			// Eh necessario, pois esta coleta não obedece uma classe Editor.
			// Este evento deverá ser setado em todos os formulários deste gênero neste projeto
			radarCommandList.ExcluirCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(ExcluirCommand_CommandUpdate);
			
			// Reads the count before appending, so the two new images land at i and i+1. For
			// example, if the toolbar list already holds 12 images, Definir gets index 12 and
			// Apurações gets 13.
			int i = radarToolBar.ImageList.Images.Count;

			radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);

			ToolBarButtonDefinir.ImageIndex = i;
			ToolBarButtonApuracoes.ImageIndex = i+1;
		}

		/// <summary>
		/// If argument T equals DEF in any letter case, the definition screen is shown. Otherwise
		/// controleAtual is still null and the apurações screen is shown. Editor.OnInclusao must
		/// come after one of these calls, because Editor is only assigned inside InicializaEditor.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// AO clicar no link do RAPID no Windows, há apenas uma opção de link, mas
			// estão sendo passados os parâmetros de T=DEF, CP=S, PN=S, AU=S
			if(ELDETEC.Radar.Windows.RadarWinApp.GetArgumento("T").ToUpper().Equals("DEF") == true)
			{
				ExibeDefinirCalculo();
			}

			// Exibe a EfetuarCalculo no inicio
			if(this.controleAtual == null)
			{
				ExibeEfetuarCalculo();
			}

			// Eh necessario para criar o objetos para inclusão
			Editor.OnInclusao();
			
			SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// Access is granted when the current company grants either the Calculos permission or the
		/// ApuracoesCalculos permission of the Ponto module.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return (RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.Calculos)) ||
					RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.ApuracoesCalculos)));
		}

		/// <summary>
		/// This handler can only clear Enabled and never sets it to true, so any other state is
		/// left unchanged. Deletion is disabled only when a company is open, that company has the
		/// INTEGRADOR module, and the definition screen is showing.
		/// </summary>
		private void ExcluirCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			if (RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.PossuiModulo(Modulo.INTEGRADOR))
			{
				if (this.controleAtual is DefinirCalculoUserControl)
				{
					e.Enabled = false;
				}
			}
		}

		/// <summary>
		/// On the definition screen, the base deletion runs only when the control's own Excluir
		/// returns true. On any other screen, the base deletion runs directly.
		/// </summary>
		public override void Exclui()
		{
			if(this.controleAtual is DefinirCalculoUserControl)
			{
				if(((DefinirCalculoUserControl)this.controleAtual).Excluir())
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
		/// The hosted screen is not registered in components, so it is disposed here explicitly.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(this.controleAtual != null)
				{
					this.controleAtual.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void OnSair(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Switches the hosted screen while window redraw is locked. The previous screen's
		/// AcaoLabel is unbound and the previous screen is disposed. The new control is docked with
		/// Fill at child index 0, so it is laid out last and fills the space left by the toolbar
		/// and the status bar. The form then takes over the control's accept and cancel buttons,
		/// its Editor and its data parent. The cast to RadarRegistroEditor requires the control's
		/// Editor to be of that type.
		/// </summary>
		public void InicializaEditor(CalculoUserControlBase control)
		{
			Cursor = Cursors.WaitCursor;
			WK.Windows.Win32.LockWindowUpdate(this);

			if(controleAtual != null)
			{
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				controleAtual.Dispose();
			}

			control.AutoScroll = true;
			control.Dock = DockStyle.Fill;
			this.Controls.Add(control);
			Controls.SetChildIndex(control, 0);
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;
			this.Editor = control.Editor;
			this.DataControlsParent = control.Parent;

			radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);

			((RadarRegistroEditor)Editor).StatusBar = radarStatusBar;
				
			// controleAtual is assigned only after the editor wiring. The command update handlers
			// and exibirConfigurarListaMenuItem_Select read it from then on.
			controleAtual = control;
			
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			// The Configurar Lista submenu is rebuilt from the new grid, and the grid commands are
			// registered for the rebuilt items.
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);

			WK.Windows.Win32.UnlockWindowUpdate();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Holds the screen currently shown. It is null until the first InicializaEditor call, and
		/// the update handlers test its type to enable or check their commands.
		/// </summary>
		private CalculoUserControlBase controleAtual;

		/// <summary>
		/// Holds the icon currently set on the form. The form owns it so that DefineIcone can
		/// dispose it when it is replaced.
		/// </summary>
		private Icon iconeTela;

		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// Index 0 is the DefCalc image and index 1 is the EfeCalc image, as keyed in
		/// InitializeComponent. GetHicon creates an unmanaged icon handle. The icon is cloned into
		/// iconeTela so that the handle can be destroyed right away. The previous icon is disposed
		/// only after the form has been given the new one.
		/// </summary>
		private void DefineIcone(int indice)
		{
			using (Image imagem = this.imageList.Images[indice])
			using (Bitmap bitmap = new Bitmap(imagem))
			{
				IntPtr hIcon = bitmap.GetHicon();
				Icon anterior = iconeTela;
				using (Icon temporario = Icon.FromHandle(hIcon))
				{
					iconeTela = (Icon)temporario.Clone();
				}
				// user32 is there only on Windows.
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					DestroyIcon(hIcon);
				this.Icon = iconeTela;
				if (anterior != null)
					anterior.Dispose();
			}
		}
		
		/// <summary>
		/// The apurações screen offers deletion but not inclusion. The title and name are set after
		/// the editor is installed, and the Sobre text is refreshed last because it reads the new
		/// name.
		/// </summary>
		private void ExibeEfetuarCalculo()
		{
			// Every screen switch builds the icon again; DefineIcone releases the previous one.
			DefineIcone(1);

			EfetuarCalculoUserControl efetuarCalculoUserControl = new EfetuarCalculoUserControl();
			efetuarCalculoUserControl.Name = "efetuarCalculoUserControl";

			editarIncluirMenuItem.Visible = false;
			radarToolBar.IncluirToolBarButton.Visible = false;
			editarExcluirMenuItem.Visible = true;
			radarToolBar.ExcluirToolBarButton.Visible = true;

			InicializaEditor(efetuarCalculoUserControl);
            WK.Windows.Forms.WinApp.Current.Titulo = "Apurações";
            WK.Windows.Forms.WinApp.Current.Nome = "Apurações";

			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
		}

		/// <summary>
		/// Shows both inclusion and deletion. CarregaGrid runs only after InicializaEditor has
		/// docked the control and set up its editor.
		/// </summary>
		private void ExibeDefinirCalculo()
		{
			DefineIcone(0);

			DefinirCalculoUserControl definirCalculoUserControl = new DefinirCalculoUserControl();
			definirCalculoUserControl.Name = "definirCalculoUserControl";

			editarIncluirMenuItem.Visible = true;
			radarToolBar.IncluirToolBarButton.Visible = true;
			editarExcluirMenuItem.Visible = true;
			radarToolBar.ExcluirToolBarButton.Visible = true;

			InicializaEditor(definirCalculoUserControl);
			WK.Windows.Forms.WinApp.Current.Titulo = "Definir Cálculos";
			WK.Windows.Forms.WinApp.Current.Nome = "Definir Cálculos";

			definirCalculoUserControl.CarregaGrid();

			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
		}

		/// <summary>
		/// Rebuilds the submenu every time the menu item is selected, the same steps
		/// InicializaEditor performs, so that the list options match the grid currently shown.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void exibirDefinirCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeDefinirCalculo();
		}

		private void exibirApuracoesCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeEfetuarCalculo();
		}


		// Esta tabela depende das permissões gerais do Sistema de Ponto
		private void exibirDefinirCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			// Enabled only when a company is open and the Calculos permission was cached. Checked
			// marks the menu item while the definition screen is active.
			e.Enabled = ELDETEC.Radar.RadarInstance.TemEmpresaAberta && possuiPermissaoDefinirCalculos;
			e.Checked = (this.controleAtual is DefinirCalculoUserControl);
		}
		
		
		private void exibirApuracoesCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			// Same rule as the Definir command, but it uses the ApuracoesCalculos flag and checks
			// the apurações screen.
			e.Enabled = ELDETEC.Radar.RadarInstance.TemEmpresaAberta && possuiPermissaoApuracoes;
			e.Checked = (this.controleAtual is EfetuarCalculoUserControl);
		}
		

		/// <summary>
		/// Overridden with an empty body, so clearing a control does nothing on this form.
		/// </summary>
		protected override void LimpaCampoControle(Control controle)
		{
		}

		private void importarAFDCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using(ImportarAfdForm importarAfdForm = new ImportarAfdForm())
			{
				importarAfdForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// This one handler serves all four import and export commands. Each command needs an open
		/// company, the Colete permission and the apurações screen. For example, on the definition
		/// screen all four are disabled even when the user has the permission.
		/// </summary>
		private void efetuarCalculoCommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			// Esta tabela depende das permissões gerais do Sistema de Ponto
			e.Enabled = ELDETEC.Radar.RadarInstance.TemEmpresaAberta && possuiPermissaoColetas && this.controleAtual is EfetuarCalculoUserControl;
		}

		/// <summary>
		/// Opens the generic import dialog, configured for marcação import through
		/// ImportacaoMarcacao, with remote execution turned on.
		/// </summary>
		private void importarOutroCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using(RadarImportacaoForm form = new RadarImportacaoForm())
			{
				form.Modulo = ELDETEC.Radar.Modulo.Ponto;
				form.Funcao = "MarcacaoImp";
				form.ImportacaoType = typeof(ImportacaoMarcacao);
				form.Controle = this;
				form.Text = "Importação de Marcações";
				form.ExecutarImportacaoRemota = true;
                form.ShowDialog(this.FindForm());
			}
		}

		// Neste evento inicializa os Command Stasts com permissão de usuário
		public void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			possuiPermissaoColetas = RadarPermissao.PossuiPermissao(e.Empresa, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.Colete));
			possuiPermissaoDefinirCalculos = RadarPermissao.PossuiPermissao(e.Empresa, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.Calculos));
			possuiPermissaoApuracoes = RadarPermissao.PossuiPermissao(e.Empresa, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.ApuracoesCalculos));
		}

		/// <summary>
		/// Same dialog as the marcação import, configured for banco de horas balances.
		/// ExecutarImportacaoRemota is left at the dialog's default.
		/// </summary>
		private void importarBancoHorasCommand_CommandExecute(object sender, System.EventArgs e)
		{
			using (RadarImportacaoForm form = new RadarImportacaoForm())
			{
				form.Modulo = ELDETEC.Radar.Modulo.Ponto;
				form.Funcao = "SaldoBancoHorasImp";
				form.ImportacaoType = typeof(ImportacaoSaldosBancoHoras);
				form.Controle = this;
				form.Text = "Importação de Saldos de Banco de Horas";

				form.ShowDialog(this.FindForm());
			}
		}

		private void exportarBancoHorasCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// Recupera runs before Selecionados is read. The cast below requires Editado to be a
			// Calculo.
			Editor.Recupera();

            // Only the first selected record is exported. When nothing is selected, or the
            // selection has no Editado, nothing is exported.
            if (Editor.Selecionados.Count == 0)
                return;
            var cal = (Calculo)Editor.Selecionados[0]?.Editado;
			if (cal == null)
				return;

			using (RadarExportacaoForm form = new RadarExportacaoForm())
			{
				form.Funcao = "SaldoBancoHorasExp";
				form.ExportacaoType = typeof(ELDETEC.Radar.Ponto.Windows.Importacao.ExportacaoSaldoBancoHoras);
				form.Modulo = ELDETEC.Radar.Modulo.Ponto;
				form.Controle = this;
				form.Text = "Exportação de Saldos de Banco de Horas";

				// Eh utilizado apenas para simular mais um objeto como parâmetro de execução do form de exportação
				ApuracaoFiltro apuracaoFiltro = new ApuracaoFiltro();
				// The filter holds exactly one calculation Id, together with every employee listed
				// in that calculation's FuncionariosApuracao.
				apuracaoFiltro.Calculos.Add(cal.Id);
				apuracaoFiltro.Funcionarios.AddRange(cal.FuncionariosApuracao);

				form.Filtro = apuracaoFiltro;

				form.ShowDialog(this.FindForm());
			}
		}
	}
}
