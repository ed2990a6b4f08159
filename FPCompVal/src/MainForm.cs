/*
 * The main window for maintaining value compositions. It installs a
 * ComposicaoValoresRegistroEditor as the base form's editor, builds the menus and toolbar, and
 * uses a RadarCommandList to bind menu items and buttons to commands. The editor raises record
 * events (show, retrieve, delete, saved, deleted, parameter processed), and the form passes them
 * to the FormDataBinder and to ComposicaoValoresUserControl, which holds the tree, the grid and
 * the Calculo being edited. Saving runs through a delegate's BeginInvoke while a modal progress
 * dialog is open. The Médias command starts a separate executable and closes this window once that
 * executable's window appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Windows;
using RadarWin = ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using System.IO;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;

namespace FPCompVal
{
	/// <summary>
	/// MainForm da janela de Manutenção de Composicao de Valores.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		
		#region Campos

		private RadarWin.RadarStatusBar radarStatusBar;
		private RadarWin.RadarCommandList radarCommandList;
		private RadarWin.RadarToolBar radarToolBar;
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
		private System.Windows.Forms.ImageList imageList;
		private FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem definirPeriodoMenuItem;
		private Command definirPeriodoCommand;
		private ComposicaoValoresUserControl composicaoValoresUserControl;
		private MenuItem arquivoImportarMenuItem;
		private MenuItem separador6MenuItem;
		private WK.Windows.Forms.Command importarCommand;
		private IContainer components;
		private const int posInicial = 13;
		private ToolBarButton folhasToolBarButton;
		private ToolBarButton mediasToolBarButton;
		private WK.Windows.Forms.Command mediasCommand;
		private WK.Windows.Forms.Command folhasCommand;
		private MenuItem folhasMenuItem;
		private MenuItem mediasMenuItem;
		private MenuItem cadastrosMenuItem;

		#endregion
		
		#region Construtores

		/// <summary>
		/// Construtor da MainForm.
		/// </summary>
		public MainForm()
		{
			// The editor must be set before any initialization, because WKInitializeForm
			// subscribes to its events and ComValInitializeForm hands it to the grid, both through
			// the Editor property.
			ComposicaoValoresRegistroEditor editor = new ComposicaoValoresRegistroEditor();
			base.Editor = editor;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			WKInitializeForm();
			ComValInitializeForm();

			// This runs after InitializeComponent because it appends to the toolbar's ImageList
			// and Buttons collections, which must already be populated.
			ConfiguraToolBar();
		}

		#endregion
		
		#region Disposer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Propriedades

		/// <summary>
		/// Editor que controla as operações sobre o tipo de objeto exibido neste formulário.
		/// </summary>
		internal new ComposicaoValoresRegistroEditor Editor
		{
			get
			{
				// The "as" cast gives null if base.Editor holds another type; the constructor
				// always stores a ComposicaoValoresRegistroEditor.
				return base.Editor as ComposicaoValoresRegistroEditor;
			}
		}

		#endregion

		#region Métodos Virtuais

		/// <summary>
		/// Verifica se a  esse usuário  possui  permissão com este formulário.
		/// </summary>
		/// <returns>True se possui permissão de acesso, caso contrário False.</returns>
		public override bool PossuiPermissao()
		{
			// Access is granted per company: the FOLHAPAG module permission is checked against the
			// company currently open in RadarInstance.
			PermissaoAcesso permissao = new PermissaoAcesso(Modulo.FOLHAPAG, TipoPermissaoFolha.fpPermissaoAcessoES );
			return ELDETEC.Radar.RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,permissao);
		}

		#endregion
		
		#region Métodos Privados
		
		/// <summary>
		/// Configura a toolbar com as ferramentas específicas do FPCompVal.
		/// Adiciona o separador e os botões para as Folhas e para as Médias.
		/// </summary>
		private void ConfiguraToolBar()
		{
			//seta os ìndices dos botões específicos do fpcompval
			int lastIdx = radarToolBar.ImageList.Images.Count;
			//adiciona as imagens que serão utilizadas
			radarToolBar.ImageList.Images.Add(imageList.Images[0]);
			// lastIdx was read before these two Add calls, so the new images sit at lastIdx and
			// lastIdx+1. For example, with 12 existing images, Folhas gets index 12 and Médias
			// gets 13.
			radarToolBar.ImageList.Images.Add(imageList.Images[1]);

			//adiciona um separador na toolbar
			ToolBarButton tb = new ToolBarButton();
			tb.Style = ToolBarButtonStyle.Separator;
			// Fixed positions 14 to 16 require the base toolbar to already hold at least 14
			// buttons; Insert throws if the index exceeds the button count.
			radarToolBar.Buttons.Insert(14,tb);
			//adiciona os botões	
			radarToolBar.Buttons.Insert(15,this.folhasToolBarButton);
			// The button is bound to its command only after it is inserted, so clicks and enabled
			// state come from folhasCommand.
			this.radarCommandList.SetCommand(folhasToolBarButton, folhasCommand);
			radarToolBar.Buttons.Insert(16,this.mediasToolBarButton);
			this.radarCommandList.SetCommand(mediasToolBarButton,mediasCommand);

			folhasToolBarButton.ImageIndex = lastIdx;
			mediasToolBarButton.ImageIndex = lastIdx+1;
		}
		
		#endregion

		#region Rotinas de inicialização do formulário

		/// <summary>
		/// Rotinas de inicialização do formulário RADAR.
		/// </summary>
		private void WKInitializeForm()
		{						
			// Printing and filtering are hidden here. Ctrl+P, assigned in InitializeComponent, is
			// cleared together with hiding the print item.
			this.separator1MenuItem.Visible = false;
			this.arquivoImprimirMenuItem.Shortcut = 
				Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;

			this.Editor.StatusBar = radarStatusBar;
			// These subscriptions route every editor record operation back to this form, which
			// forwards them to the binder and the user control.
			this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
			this.Editor.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
			this.Editor.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
			this.Editor.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);
			this.Editor.ParametroProcessado += new ParametroProcessadoEventHandler(OnParametroProcessado);

			// Standard commands provided by the command list are attached to the menu items built
			// in InitializeComponent.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);

			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem,this.radarCommandList.AtualizarCommand);

			this.radarCommandList.SetCommand(this.editarIncluirMenuItem,this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem,this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem,this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem,this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem,this.radarCommandList.LimparCommand);

			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem,this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem,this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem,this.radarCommandList.ConteudoEIndiceCommand);
			
			// The About caption takes the running application's name at startup.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
			
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			
			//faz Inclusão inicialmente
			this.Editor.OnInclusao();

			// These company-level events keep the tree in sync: opening a company reloads it, and
			// closing one clears the control's fields.
			RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
			RadarInstance.FechouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnFechouEmpresa);
		}

		/// <summary>
		/// Rotinas de inicialização do formulário FPCOMVAL
		/// </summary>
		private void ComValInitializeForm()
		{
			// The grid and the command list share the same editor and grid, so grid actions and
			// menu commands operate on the same records.
			this.composicaoValoresUserControl.Grid.Editor = this.Editor;
			this.radarCommandList.Grid = this.composicaoValoresUserControl.Grid;
			this.radarCommandList.SetCommand(
				this.composicaoValoresUserControl.AcaoLabel,
				this.radarCommandList.AlteracaoConsultaCommand);

			this.composicaoValoresUserControl.OKButton.Click += new EventHandler(okButton_Click);
			this.composicaoValoresUserControl.CancelarButton.Click += new EventHandler(cancelarButton_Click);
			this.composicaoValoresUserControl.EditaFolhaFuncionario += new FolhaFuncionarioEventHandler(OnEditaFolhaFuncionario);
			
			// Both refreshing and opening a company end in AtualizarCommand_Execute, which
			// disables the control's fields.
			this.radarCommandList.AtualizarCommand.CommandExecute += new EventHandler(AtualizarCommand_Execute);
			this.radarCommandList.AbreEmpresaCommand.CommandExecute += new EventHandler(AtualizarCommand_Execute);

		}

		#endregion

		#region Código gerado pelo Designer do Windows Forms

		/// <summary>
		/// Designer-generated layout. Menu items are bound to commands here, the Folhas button
		/// starts pushed and the Folhas menu item starts checked, and the Médias command's enabled
		/// state is driven by mediasCommand_CommandUpdate.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.definirPeriodoCommand = new WK.Windows.Forms.Command(this.components);
			this.importarCommand = new WK.Windows.Forms.Command(this.components);
			this.mediasCommand = new WK.Windows.Forms.Command(this.components);
			this.folhasCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new MenuItem();
			this.arquivoFecharEmpresaMenuItem = new MenuItem();
			this.separator1MenuItem = new MenuItem();
			this.arquivoImprimirMenuItem = new MenuItem();
			this.separator2MenuItem = new MenuItem();
			this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separador6MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new MenuItem();
			this.editarMenuItem = new MenuItem();
			this.editarRecortarMenuItem = new MenuItem();
			this.editarCopiarMenuItem = new MenuItem();
			this.editarColarMenuItem = new MenuItem();
			this.separator3MenuItem = new MenuItem();
			this.editarIncluirMenuItem = new MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new MenuItem();
			this.exibirBarraStatusMenuItem = new MenuItem();
			this.separadorMenuItem4 = new MenuItem();
			this.exibirAtualizarMenuItem = new MenuItem();
			this.menuItem2 = new MenuItem();
			this.exibirFiltroMenuItem = new MenuItem();
			this.ajudaMenuItem = new MenuItem();
			this.ajudaAjudaRadarMenuItem = new MenuItem();
			this.ajudaConteudoIndiceMenuItem = new MenuItem();
			this.separator5MenuItem = new MenuItem();
			this.ajudaSobreMenuItem = new MenuItem();
			this.definirPeriodoMenuItem = new System.Windows.Forms.MenuItem();
			this.folhasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.mediasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.folhasMenuItem = new System.Windows.Forms.MenuItem();
			this.mediasMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
			this.composicaoValoresUserControl = new ComposicaoValoresUserControl();
			this.mainMenu = new MainMenu(this.components);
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
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Ninguno);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(842, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
																					   this.definirPeriodoCommand,
																					   this.importarCommand,
																					   this.mediasCommand,
																					   this.folhasCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			// 
			// definirPeriodoCommand
			// 
			this.definirPeriodoCommand.Description = "Definir um período de cálculo";
			this.definirPeriodoCommand.ToolTipText = "Definir período cálculo";
			this.definirPeriodoCommand.UpdateOnly = false;
			this.definirPeriodoCommand.CommandExecute += new System.EventHandler(this.definirPeriodoCommand_CommandExecute);
			// 
			// importarCommand
			// 
			this.importarCommand.Description = "Importar composição de valores";
			this.importarCommand.ToolTipText = "Importar composição de valores";
			this.importarCommand.UpdateOnly = false;
			this.importarCommand.CommandExecute += new System.EventHandler(this.importarCommand_CommandExecute);
			// 
			// mediasCommand
			// 
			this.mediasCommand.Description = "Exibe a composição de médias";
			this.mediasCommand.ToolTipText = "Exibe a composição de médias";
			this.mediasCommand.UpdateOnly = false;
			this.mediasCommand.CommandExecute += new System.EventHandler(this.mediasCommand_CommandExecute);
			this.mediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.mediasCommand_CommandUpdate);
			// 
			// folhasCommand
			// 
			this.folhasCommand.Description = "Exibe a composição de folhas";
			this.folhasCommand.ToolTipText = "Exibe a composição de folhas";
			this.folhasCommand.UpdateOnly = false;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Ninguno);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 689);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(842, 22);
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
																							this.arquivoImportarMenuItem,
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
			// arquivoImportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.importarCommand);
			this.arquivoImportarMenuItem.Index = 5;
			this.arquivoImportarMenuItem.Text = "Importar...";
			// 
			// separador6MenuItem
			// 
			this.radarCommandList.SetCommand(this.separador6MenuItem, null);
			this.separador6MenuItem.Index = 6;
			this.separador6MenuItem.Text = "-";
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
																							this.exibirBarraStatusMenuItem,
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
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 2;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// exibirFiltroMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 4;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 5;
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
			// definirPeriodoMenuItem
			// 
			this.radarCommandList.SetCommand(this.definirPeriodoMenuItem, this.definirPeriodoCommand);
			this.definirPeriodoMenuItem.Index = 4;
			this.definirPeriodoMenuItem.Text = "&Definir Período";
			// 
			// folhasToolBarButton
			// 
			this.radarCommandList.SetCommand(this.folhasToolBarButton, null);
			this.folhasToolBarButton.Name = "folhasToolBarButton";
			this.folhasToolBarButton.Pushed = true;
			this.folhasToolBarButton.ToolTipText = "Folhas";
			// 
			// mediasToolBarButton
			// 
			this.radarCommandList.SetCommand(this.mediasToolBarButton, null);
			this.mediasToolBarButton.Name = "mediasToolBarButton";
			this.mediasToolBarButton.ToolTipText = "Médias";
			// 
			// folhasMenuItem
			// 
			this.folhasMenuItem.Checked = true;
			this.radarCommandList.SetCommand(this.folhasMenuItem, this.folhasCommand);
			this.folhasMenuItem.Index = 0;
			this.folhasMenuItem.Text = "&Folhas";
			// 
			// mediasMenuItem
			// 
			this.radarCommandList.SetCommand(this.mediasMenuItem, this.mediasCommand);
			this.mediasMenuItem.Index = 1;
			this.mediasMenuItem.Text = "&Médias";
			// 
			// cadastrosMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
			this.cadastrosMenuItem.Index = 3;
			this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.folhasMenuItem,
																							this.mediasMenuItem});
			this.cadastrosMenuItem.Text = "&Cadastros";
			// 
			// composicaoValoresUserControl
			// 
			this.composicaoValoresUserControl.AutoScroll = true;
			this.composicaoValoresUserControl.AutoScrollMinSize = new System.Drawing.Size(720, 504);
			this.formDataBinder.SetBindActions(this.composicaoValoresUserControl, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.composicaoValoresUserControl, WK.Windows.Forms.DataBindFormat.Ninguno);
			this.formDataBinder.SetBindProperty(this.composicaoValoresUserControl, null);
			this.composicaoValoresUserControl.CalculoEditado = null;
			this.radarCommandList.SetCommand(this.composicaoValoresUserControl, null);
			this.composicaoValoresUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.composicaoValoresUserControl.EditaFolhaFuncionario = null;
			this.composicaoValoresUserControl.Location = new System.Drawing.Point(0, 27);
			this.composicaoValoresUserControl.MinimumSize = new System.Drawing.Size(764, 504);
			this.composicaoValoresUserControl.Name = "composicaoValoresUserControl";
			this.composicaoValoresUserControl.ParametrosComposicaoValores = null;
			this.composicaoValoresUserControl.Size = new System.Drawing.Size(842, 662);
			this.composicaoValoresUserControl.TabIndex = 2;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.cadastrosMenuItem,
																					 this.definirPeriodoMenuItem,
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
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Ninguno);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(842, 711);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.composicaoValoresUserControl);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(850, 750);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Manipuladores de Eventos

		private void OnSair(object sender, EventArgs e)
		{
			// Exits the whole application, not just this form.
			Application.Exit();
		}

		private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Only the first record in the event is used, and it is read as a FolhaFuncionario.
			FolhaFuncionario fol = e.Registros[0].Editado as FolhaFuncionario;
			this.Cursor = Cursors.WaitCursor;
			Calculo calcEdit = composicaoValoresUserControl.CalculoEditado;
			// The Calculo is passed by ref, so Exclui may replace it. The possibly new instance is
			// then written back to the editor, the control and the selected tree node, so all
			// three point to the same object.
			this.Editor.ComposicaoValoresBiz.Exclui(ref calcEdit, fol.IdFuncionario);
			
			this.Editor.CalculoEditado = calcEdit;
			composicaoValoresUserControl.CalculoEditado = calcEdit;
			// The tag is updated only when a tree node is selected.
			if (composicaoValoresUserControl.CalculoTree.SelectedNode != null)
				composicaoValoresUserControl.CalculoTree.SelectedNode.Tag = calcEdit;

			// Clearing DataSource before Reload makes the grid rebuild from the updated Calculo
			// instead of keeping stale rows.
			this.composicaoValoresUserControl.Grid.DataSource = null;
			this.composicaoValoresUserControl.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// The binder fills the record first, then the control adds the values it manages
			// itself.
			this.formDataBinder.Recupera(e.Registros);
			this.composicaoValoresUserControl.OnRecuperaRegistros(e);
		}

		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			this.composicaoValoresUserControl.OnMostraRegistros(e);
			// Focus moves to the first field only in inclusion mode, so editing an existing record
			// keeps the current focus.
			if (this.Editor.EmInclusao)
			{
				SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// Lets Editor.Grava run asynchronously through BeginInvoke while the UI shows the progress
		/// dialog.
		/// </summary>
		delegate void GravaComposicaoEventHandler(object tag);

		private void OnGrava(object tag)
		{
			this.Editor.Grava(tag);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Both the form-level validators and the control's own checks must pass before
			// anything is saved.
			if (this.formValidator.IsValid && 
				this.composicaoValoresUserControl.IsValid())
			{
				BaseForm form = this.FindForm() as BaseForm;
				form.Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera pulls the on-screen values into the edited record before the save
					// starts.
					this.Editor.Recupera();
				
					ProgressBarForm progress = new ProgressBarForm();
					progress.FormPodeAbortar = false;
					bool gravar = this.composicaoValoresUserControl.Gravar;
					object parametro = null; 
					// When Gravar is false, the save receives a GravacaoComposicaoTag that carries
					// the progress dialog's remote handler and the edited Calculo. Otherwise it
					// receives the composition parameters stored by OnParametroProcessado.
					if (!gravar)
					{
						parametro = new GravacaoComposicaoTag(progress.GetRemoteEventHandler(),
							this.composicaoValoresUserControl.CalculoEditado, gravar);
					}
					else
					{
						parametro = composicaoValoresUserControl.ParametrosComposicaoValores;
					}
					
					GravaComposicaoEventHandler gc = new GravaComposicaoEventHandler(OnGrava);
					IAsyncResult result = gc.BeginInvoke(parametro, null, null);
					
					// ShowDialog blocks this handler until the progress dialog closes. The loop
					// then pumps messages while the background call finishes, and EndInvoke
					// rethrows any exception raised inside Grava.
					progress.ShowDialog(form);		
					form.Cursor = Cursors.WaitCursor;
					while (!result.IsCompleted)
					{
						Application.DoEvents();
					}
					gc.EndInvoke(result);

					// After a save with Gravar set, the editor returns to inclusion mode so a new
					// entry can start.
					if (gravar)
						this.Editor.OnInclusao();
				}
				finally
				{
					form.Cursor = Cursors.Default;
				}
			}
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// Cancel also ends the application rather than discarding the edit.
			Application.Exit();
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt on every selection. The placeholder or previous items are
			// removed, the grid adds its current configuration items, and those items are then
			// bound to grid commands.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.composicaoValoresUserControl.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			this.composicaoValoresUserControl.AtualizaArvore();
		}

		private void OnFechouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			this.composicaoValoresUserControl.LimpaCamposControl();
		}

		private void OnEditaFolhaFuncionario(FolhaFuncionarioEventArgs e)
		{
			// Opens the single FolhaFuncionario chosen in the control as the record to edit.
			this.Editor.EditaRegistros(new object[] {e.FolhaFuncionario}, false);
		}

		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			//associa o Calculo Editado da composicaoValoresUserControl com o do registro editor
			this.composicaoValoresUserControl.CalculoEditado = this.Editor.CalculoEditado;
			// The tree node's Tag is updated only when a node is selected, matching the handling
			// in OnExcluiRegistros.
			if (this.composicaoValoresUserControl.CalculoTree.SelectedNode != null)
			{
				this.composicaoValoresUserControl.CalculoTree.SelectedNode.Tag = this.Editor.CalculoEditado;
			}
			this.composicaoValoresUserControl.AtualizaGrid();
		}

		private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.composicaoValoresUserControl.AtualizaGrid();
		}

		private void OnParametroProcessado(ParametroProcessadoEventArgs e)
		{
			// The stored parameters are what okButton_Click passes to Grava when Gravar is true.
			this.composicaoValoresUserControl.ParametrosComposicaoValores = e.ParametrosComposicao;
		}

		private void definirPeriodoCommand_CommandExecute(object sender, EventArgs e)
		{
			// The dialog opens on the competence selected in the tree. After it closes, the
			// defined calculations are reloaded whatever the user did.
			DefinirPeriodoCalculoForm form = new DefinirPeriodoCalculoForm(
				composicaoValoresUserControl.CompetenciaSelecionadaTreeview);
			form.CalculoBiz = this.Editor.CalculoBiz;
			form.ShowDialog(this);
			composicaoValoresUserControl.AtualizaCalculosDefinidos();
		}

		private void importarCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarWin.RadarImportacaoForm form = new RadarImportacaoForm();
			//pega a funcao conforme processo
			form.Funcao = "ComposicaoValoresImp";
			//seta o modulo corrente
			form.Modulo = Modulo.FOLHAPAG;

			form.Controle = this;
			form.Text = "Importação de Composição de Valores";

			form.ShowDialog(this.FindForm());
			// The whole application is refreshed only if the import dialog reports that records
			// were imported.
			if (form.ImportouRegistros)
			{
				ELDETEC.Radar.Windows.RadarWinApp.Current.Atualiza();
			}
		}

		private void mediasCommand_CommandExecute(object sender, EventArgs e)
		{
			// The executable is looked up in the FOLHAPAG module directory. If it is missing, the
			// user gets a message and nothing is started.
			string exePath = Path.Combine( RadarInstalacao.GetDiretorioModulo( Modulo.FOLHAPAG), "FPComVal.exe");
			if(File.Exists(exePath))
			{
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				// Arguments carry the open company (quoted), the user id and the session number;
				// for example, company X, user 5 and session 12 give -E"X" -U5 -L12.
				p.StartInfo = new System.Diagnostics.ProcessStartInfo(exePath, 
					String.Format("-E\"{0}\" -U{1} -L{2}",
					ELDETEC.Radar.RadarInstance.EmpresaAtual.Empresa,ELDETEC.Radar.RadarInstance.EmpresaAtual.IdUsuario,
					ELDETEC.Radar.RadarInstance.EmpresaAtual.NumeroSessao));

				p.Start();
				bool loaded = false;
				// Polls until AguardaJanela reports the new process's window, then closes this
				// form so only one of the two is left open.
				while (!loaded)
				{
					if (RadarWinApp.AguardaJanela(p))
					{
						loaded = true;
						this.Close();
					}
				}
			}
			else
			{
				this.MessageBox("Não foi possível executar o aplicativo '" + exePath + "'", "Radar Folha", MessageBoxIcon.Asterisk);
			}

		}

		private void AtualizarCommand_Execute(object sender, EventArgs e)
		{
			// Refreshing leaves the control's fields disabled until a new selection enables them.
			this.composicaoValoresUserControl.DesabilitaCampos();
		}

		private void mediasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Médias can only run while a company is open, because its arguments come from
			// EmpresaAtual.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		#endregion

	}
}
