/*
 * Hosts one of two transport-voucher entry screens (individual or collective) inside a shared main
 * form, swapping them on demand through menu and toolbar commands. The constructor installs an
 * initial editor and builds the controls. WKInitializeForm then wires the standard menu items to
 * the shared command list, hides print, filter and find, and shows the individual screen. Each
 * switch goes through InicializaEditor, which disposes the previous control, docks the new one,
 * takes over its editor and re-subscribes that editor's events. Those events route record data
 * through formDataBinder, and inclusion permission decides whether the hosted control's editors
 * are enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using System.Windows.Forms;

namespace FPLancVT
{
	/// <summary>
	/// Form principal da aplicacao 
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{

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
		private FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirLocalizarMenuItem;
		private System.ComponentModel.IContainer components;
		private MenuItem menuItem1;
		private MenuItem lancamentoVTIndividualMenuItem;
		private MenuItem lancamentoVTColetivoMenuItem;
		private Command exibirLancVTIndCommand;
		private Command exibirLancVTColCommand;
		private System.Windows.Forms.ToolBarButton toolBarButtonIndividual;
		private System.Windows.Forms.ToolBarButton toolBarButtonColetivo;
		private System.Windows.Forms.ImageList imageList;
		private MenuItem exibirBarraFerramentasMenuItem;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		/// <summary>
		/// The user control currently shown. InicializaEditor replaces and disposes it, and the
		/// command update handlers and the list-configuration menu read it, so it must be set
		/// before any of them run; WKInitializeForm sets it during construction.
		/// </summary>
		private LancamentoValeTransporteUserControl controleAtual;
		private MenuItem importValeTransMenuItem;
		private MenuItem exportacaoMenuItem;

		/// <summary>
		/// Construtor. Inicializa os componentes e configura propriedades
		/// default do comportamento do form
		/// </summary>
		public MainForm()
		{
			LancamentoValeTransporteIndividualRegistroEditor editor;

			// Cria registro editor
			editor = new LancamentoValeTransporteIndividualRegistroEditor();
			// Editor must exist before WKInitializeForm, which casts it and subscribes to its
			// events. It is then replaced by the hosted control's own editor when the individual
			// screen is shown.
			Editor = editor;
			Funcao = 22;
			
			// Gera log de produtividade
			GeraLogProdutividade = true;


			// Inicializa os controles
			InitializeComponent();

			// Inicializa controles do form
			WKInitializeForm();

			// Arruma ordenacao das toolbuttons
			ArrangeToolBarButtons();

		}


		/// <summary>
		/// Retorna true caso possua ao menos uma permissao de acesso para a funcao.
		/// </summary>
		public override bool PossuiPermissao()
		{
			// Access is granted either through inclusion permission or through the separate p030
			// permission in the payroll module for the open company.
			return this.PodeIncluirRegistros() ||
				RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
				new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.p030));
		}


		/// <summary>
		/// Retorna true se nao possuir nenhuas das permissoes Nao Incluir.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			// Returns the p002 payroll permission check for the open company. Its result is passed
			// to HabilitarItensEditors to decide whether the hosted control can be edited.
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
				new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.p002));
		}

		/// <summary>
		/// Rearranja botoes na toolbar
		/// </summary>
		private void ArrangeToolBarButtons()
		{
			int index;
			int indexInsert;

			// The image count is taken before appending, so the two added images land at index and
			// index+1. For example, with 20 images they become images 20 and 21.
			index = this.radarToolBar.ImageList.Images.Count;
			this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
			this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);

			// Insert positions are therefore 12 and 13.
			indexInsert = 10 + 1;

			// Each RemoveAt/Insert pair keeps the button count unchanged, so the second pair's
			// offset of index+2 is computed against the same count. With index 20, the button at
			// 21 is removed and the individual button is placed at 12.
			this.radarToolBar.Buttons.RemoveAt(index + 1);
			this.radarToolBar.Buttons.Insert(indexInsert + 1, this.toolBarButtonIndividual);

			this.radarToolBar.Buttons.RemoveAt(index + 2);
			this.radarToolBar.Buttons.Insert(indexInsert + 2, this.toolBarButtonColetivo);

			// These point at the images appended above. They must be set after the Add calls, or
			// the indexes would reference images that do not exist yet.
			this.toolBarButtonIndividual.ImageIndex  = index;
			this.toolBarButtonColetivo.ImageIndex = index + 1;
		}

		/// <summary>
		/// Metodo de inicializacao de componentes do form
		/// </summary>
		private void WKInitializeForm()
		{
			// Desabilita no menu
			arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			// Printing is disabled in three places (shortcut, menu item, toolbar button) so no
			// path to it remains.
			arquivoImprimirMenuItem.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;

			// Atualiza a referencia da status bar no registro editor
			// para evitar que a status bar fique piscando
			// Isso porque este form eh o unico sem a reference paga
			// No metodo de atualiza a referencia jah estah paga (o metodo
			// verifica se ela estah vazia)
			((RadarRegistroEditor)Editor).StatusBar = radarStatusBar;
            // These handlers keep the controls and the editor's records in sync through
            // formDataBinder. InicializaEditor subscribes the same handlers on each replacement
            // editor.
            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;

			// Atualiza os menuitems...
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem,		radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem,		radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem,			radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem,				radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem,				radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem,			radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirLocalizarMenuItem,			radarCommandList.LocalizarCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem,			radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem,				radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem,					radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem,			radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem,		radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem,		radarCommandList.ExibirBarraFerramentasCommand);

			//Sobre funcao
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Copiar e Colar do windows...
			radarCommandList.SetCommand(editarCopiarMenuItem,				radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem,				radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem,				radarCommandList.RecortarCommand);

			// Oculta itens da toolbar
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;

			// The permission manager needs the command list before the first screen is shown,
			// because AtualizaGerenciadorControlesPermissoes runs inside it.
			GerenciadorControlesPermissoes.CommandList = radarCommandList;

			// The first screen is shown as editable. OnInicializouEmpresa later re-applies the
			// real permission whenever a company is initialized.
			this.ExibeLancamentoValeTransporteIndividual(true);
			// Puts the new editor into inclusion mode, so OnMostraRegistros moves focus to the
			// first control.
			Editor.OnInclusao();

			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Re-evaluates permission for the open company and applies it to whichever screen is
			// current.
			this.controleAtual.HabilitarItensEditors(this.PodeIncluirRegistros());
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed components in the container are released, and only on an explicit
			// dispose.
			if ( disposing && components != null )
				components.Dispose();

			base.Dispose (disposing);
		}

		#region Código gerado pelo Gerenciador de Windows Forms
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
			this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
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
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).BeginInit();
			this.SuspendLayout();
			//
			// exibirConfigurarListaMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 7;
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
			// radarToolBar
			//
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.RecuperaOnly);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Undefined);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {this.toolBarButtonIndividual, this.toolBarButtonColetivo});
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
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {this.exibirLancVTIndCommand,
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
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.RecuperaOnly);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Undefined);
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
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.arquivoAbrirEmpresaMenuItem,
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
			this.exportacaoMenuItem.Index = 4;
			this.exportacaoMenuItem.Click += new System.EventHandler(this.exportacaoMenuItem_Click);
			this.exportacaoMenuItem.Text = "&Exportar...";
			//
			// importValeTransMenuItem
			//
			this.radarCommandList.SetCommand(this.importValeTransMenuItem, null);
			this.importValeTransMenuItem.Index = 3;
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
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.editarRecortarMenuItem,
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
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.exibirBarraFerramentasMenuItem,
																					this.exibirBarraStatusMenuItem,
																					this.separadorMenuItem4,
																					this.exibirLocalizarMenuItem,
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
			// exibirLocalizarMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
			this.exibirLocalizarMenuItem.Index = 3;
			this.exibirLocalizarMenuItem.Text = "&Localizar...";
			//
			// exibirAtualizarMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 4;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			//
			// menuItem2
			//
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
			//
			// exibirFiltroMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 6;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			//
			// ajudaMenuItem
			//
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 4;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.ajudaAjudaRadarMenuItem,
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
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.lancamentoVTIndividualMenuItem,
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
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.arquivoMenuItem,
																				 this.editarMenuItem,
																				 this.exibirMenuItem,
																				 this.menuItem1,
																				 this.ajudaMenuItem});
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.RecuperaOnly);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Undefined);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(660, 559);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(668, 586);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Eventos

		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
		}		

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Copies the editor's records into the bound controls.
			formDataBinder.Mostra(e.Registros);

			// Sempre que foi por chamada ao metodo OnInclusao
			// seta o foco no primeiro controle (para sempre
			// funcionar como se o acesso fosse pelo menu de Incluir)
			// deve ser chamado por esse evento, pois o registro to data source
			// do data binder soh eh alterado nesse momento
			if (Editor.EmInclusao)
			{
				// Focus must be set here rather than in OnInclusao, because the binder's data
				// source changes only when this event fires.
				SetFocusInPrimeiroControle();
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is saved unless every validator passes.
			if ( formValidator.IsValid )
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Controls are read back into the records before saving, and the editor then
					// returns to inclusion for the next entry. The finally block restores the
					// cursor even if saving throws.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}

		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is rebuilt on each selection because the grid it describes belongs to
			// whichever control is current. The placeholder child added in InitializeComponent
			// keeps the item opening as a submenu before the first rebuild.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.controleAtual.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);			
		}

		#endregion
		
		#region Métodos

		/// <summary>
		/// Exibe a tela de lancamento de vales transportes individual 
		/// </summary>
		private void ExibeLancamentoValeTransporteIndividual(bool podeAlterar)
		{
			// Layout stays suspended while the control is swapped and enabled, and resumes at the
			// end of the method.
			this.SuspendLayout();			
			LancamentoValeTransporteIndividualUserControl control;

			// Cria os controles
			control = new LancamentoValeTransporteIndividualUserControl();
			// The command update handlers compare against this exact name to check the matching
			// menu item and toolbar button.
			control.Name = "lancamentoIndividualUserControl";

			// Inicializa o editor
			InicializaEditor(control);

			// Atualiza o titulo da janela
			WinApp.Current.Titulo = "Lançamento de Vales-Transporte Individual";
			WinApp.Current.Nome = "Lançamento de Vales-Transporte Individual";

			// Must follow InicializaEditor, because it registers AcceptButton, which
			// InicializaEditor takes from the new control.
			this.AtualizaGerenciadorControlesPermissoes();

			control.HabilitarItensEditors(podeAlterar);
			this.ResumeLayout();
		}


		/// <summary>
		/// Exibe a tela de lancamento de vales transportes coletivo 
		/// </summary>
		private void ExibeLancamentoValeTransporteColetivo(bool podeAlterar)
		{
			this.SuspendLayout();
			LancamentoValeTransporteColetivoUserControl control;

			// Cria os controles
			control = new LancamentoValeTransporteColetivoUserControl();
			// Must match the string compared in exibirLancVTColCommand_CommandUpdate.
			control.Name = "lancamentoColetivoUserControl";

			// Inicializa o editor
			InicializaEditor(control);

			// Atualiza o titulo da janela
			WinApp.Current.Titulo = "Lançamento de Vales-Transporte Coletivo";
			WinApp.Current.Nome = "Lançamento de Vales-Transporte Coletivo";

			this.AtualizaGerenciadorControlesPermissoes();

			control.HabilitarItensEditors(podeAlterar);
			this.ResumeLayout();
		}

		/// <summary>
		/// Atualiza o GerenciadorControlesPermissoes para a "view" atual
		/// </summary>
		private void AtualizaGerenciadorControlesPermissoes() 
		{
		    // Limpa o GerenciarControlesPermissoes
			GerenciadorControlesPermissoes.LimpaControls();

			// Adiciona o botao default para ser tratado nas validacoes de acordo com as permissoes configuradas
			GerenciadorControlesPermissoes.AdicionaControl((Control)this.AcceptButton);			
		}


		/// <summary>
		/// Inicializa o editor de registros para o novo controle sendo exibido...
		/// </summary>
		/// <param name="control">UserControl feito pela equipe do core</param>
		public void InicializaEditor(LancamentoValeTransporteUserControl control)
		{
			this.Cursor = Cursors.WaitCursor;
			// Window redraw is locked during the swap so the old and new controls do not flicker.
			// It is released at the end of the method.
			Win32.LockWindowUpdate(this);

			// Remove o control anterior
			if ( this.controleAtual != null )
			{
				// The old action label is detached from its command before the control is
				// disposed.
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				controleAtual.Dispose();
			}

			control.AutoScroll = true;						
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
			// Placing the control first in the z-order makes Dock.Fill take only the space left by
			// the docked toolbar and status bar.
			Controls.SetChildIndex(control, 0);
			AcceptButton = control.AcceptButton;
			CancelButton = control.CancelButton;
			// The form adopts the hosted control's editor, so each later Recupera, Grava and
			// OnInclusao acts on that screen's records.
			this.Editor = control.Editor;
			this.Editor.MostraRegistros += OnMostraRegistros;
			this.Editor.RecuperaRegistros += OnRecuperaRegistros;
			DataControlsParent = control.Parent;
			this.radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
			// Set before the menu is rebuilt below, since that code reads controleAtual.Grid.
			this.controleAtual = control;

			// Configura o menu
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.controleAtual.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
			
			Win32.UnlockWindowUpdate();
			this.Cursor = Cursors.Default;
		}		

		#endregion

		#region Eventos Toolbar

		private void exibirLancVTIndCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// Switching screens re-applies inclusion permission for the new control.
			ExibeLancamentoValeTransporteIndividual(this.PodeIncluirRegistros());
		}

		private void exibirLancVTIndCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			// Checked marks the screen currently shown. Either command is enabled only while a
			// company is open.
			e.Checked = (this.controleAtual.Name == "lancamentoIndividualUserControl");
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void exibirLancVTColCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeLancamentoValeTransporteColetivo(this.PodeIncluirRegistros());	
		}

		private void exibirLancVTColCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			e.Checked = (this.controleAtual.Name == "lancamentoColetivoUserControl");
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		#endregion

		#region Eventos Menu

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			VBServicosForm form;

			form = new VBServicosForm();
			// Modal; the form is disposed once the dialog closes.
			form.ShowDialog();
			form.Dispose();
		}

        private void exportacaoMenuItem_Click(object sender, System.EventArgs e)
        {
			RadarExportacaoForm form = new RadarExportacaoForm();

			// The export dialog is identified by this function key and module, with this form as
			// its control.
			form.Funcao = "LancVTExp";
			form.Modulo = Modulo.Folha;
			form.Controle = this;
			form.Text = "Exportação – Lançamento Vales Transporte";
			form.ShowDialog(this.FindForm());
			form.Dispose();
        }

		private void importValeTransMenuItem_Click(object sender, System.EventArgs e)
		{
			RadarImportacaoForm form = new RadarImportacaoForm();

			form.Funcao = "LancVTImp";
			form.Modulo = Modulo.Folha;
			form.Controle = this;
			// The dialog is given the import type to use for this function.
			form.ImportacaoType = typeof(ImportacaoLancamentoVT);
			form.Text = "Importação - Lançamento Vales Transporte";
			form.ShowDialog(this.FindForm());
			// The application is refreshed only when records were actually imported.
			if ( form.ImportouRegistros )
			{
				RadarWinApp.Current.Atualiza();
			}
			form.Dispose();
		}
		#endregion
	}
}
