/*
 * The main window of the casual-workers payment module hosts a PagamentosUserControl, adopts its
 * editor as the form's editor, and binds the menus, toolbar and status bar to the commands of one
 * RadarCommandList. When the form opens, and again each time a company is opened, the editor
 * starts an inclusion and focus goes to the payment's first field. The filter form and the list's
 * column menu come from the user control. The handler added to the static
 * RadarInstance.InicializouEmpresa is removed on disposal.
 */
namespace FPAvulso
{
	using System;
	using System.Windows.Forms;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Windows;
	using WK.Windows;
	using WK.Windows.Forms;

	/// <summary>
	/// Tela principal dos pagamentos a trabalhadores avulsos.
	/// </summary>
	public class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem separator3MenuItem;
		private MenuItem filtrarMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator4MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private PagamentosUserControl pagamentosUserControl;

		public MainForm()
		{
			this.InitializeComponent();

			// The form and the user control share one editor, so commands raised from the form's
			// menus and toolbar act on the payment the control shows.
			this.Editor = this.pagamentosUserControl.Editor;
			this.pagamentosUserControl.Editor.StatusBar = this.radarStatusBar;
			// The fields of the payment (not the list above them) are what Limpar empties and what
			// is usable only with a company open.
			this.DataControlsParent = this.pagamentosUserControl.Controls["panelPrincipal"];

			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.pagamentosUserControl.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			// Giving the command list the control's grid lets the grid commands set up in
			// exibirConfigurarListaMenuItem_Select act on the payments list.
			this.radarCommandList.Grid = this.pagamentosUserControl.Grid;

			// With the name Main gives the application, the item reads "&Sobre Trabalhadores
			// Avulsos".
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;

			// The form opens on the same new payment that OnInicializouEmpresa starts later, so
			// both paths leave the screen in the same state.
			this.Editor.OnInclusao();
			this.pagamentosUserControl.SetFocusInPrimeiroControle();
		}

		/// <summary>A company opened starts a new payment.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			this.Editor.OnInclusao();
			this.pagamentosUserControl.SetFocusInPrimeiroControle();
		}

		public override Form GetFiltroForm()
		{
			return this.pagamentosUserControl.GetFiltroForm();
		}

		/// <summary>
		/// Fills the menu with the list's columns each time it opens; the placeholder keeps the item
		/// drawn as a submenu, so that Select fires.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Clearing first drops the placeholder and the items added on the previous opening;
			// without it each opening would append the columns again.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.pagamentosUserControl.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			// The items are new objects each time, so their commands must be bound again after
			// every fill.
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		protected override void Dispose(bool disposing)
		{
			// Managed objects are touched only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				// RadarInstance.InicializouEmpresa is static, so without this removal it would
				// keep referencing this form and call OnInicializouEmpresa on it after it is
				// closed.
				RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.radarCommandList = new RadarCommandList(this.components);
			this.radarToolBar = new RadarToolBar();
			this.radarStatusBar = new RadarStatusBar();
			this.mainMenu = new MainMenu(this.components);
			this.arquivoMenuItem = new MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new MenuItem();
			this.arquivoFecharEmpresaMenuItem = new MenuItem();
			this.separator1MenuItem = new MenuItem();
			this.arquivoSairMenuItem = new MenuItem();
			this.editarMenuItem = new MenuItem();
			this.editarIncluirMenuItem = new MenuItem();
			this.editarExcluirMenuItem = new MenuItem();
			this.editarLimparMenuItem = new MenuItem();
			this.exibirMenuItem = new MenuItem();
			this.exibirBarraFerramentasMenuItem = new MenuItem();
			this.exibirBarraStatusMenuItem = new MenuItem();
			this.separator2MenuItem = new MenuItem();
			this.exibirAtualizarMenuItem = new MenuItem();
			this.separator3MenuItem = new MenuItem();
			this.filtrarMenuItem = new MenuItem();
			this.exibirConfigurarListaMenuItem = new MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
			this.ajudaMenuItem = new MenuItem();
			this.ajudaAjudaRadarMenuItem = new MenuItem();
			this.ajudaConteudoIndiceMenuItem = new MenuItem();
			this.separator4MenuItem = new MenuItem();
			this.ajudaSobreMenuItem = new MenuItem();
			this.pagamentosUserControl = new PagamentosUserControl();
			((System.ComponentModel.ISupportInitialize)this.radarCommandList).BeginInit();
			this.SuspendLayout();
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = ToolBarAppearance.Flat;
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.TabIndex = 0;
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.TabIndex = 2;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new MenuItem[] {
				this.arquivoMenuItem,
				this.editarMenuItem,
				this.exibirMenuItem,
				this.ajudaMenuItem});
			// 
			// arquivoMenuItem
			// 
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.arquivoAbrirEmpresaMenuItem,
				this.arquivoFecharEmpresaMenuItem,
				this.separator1MenuItem,
				this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			this.arquivoSairMenuItem.Index = 3;
			this.arquivoSairMenuItem.Text = "&Sair";
			// 
			// editarMenuItem
			// 
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.editarIncluirMenuItem,
				this.editarExcluirMenuItem,
				this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			this.editarIncluirMenuItem.Index = 0;
			this.editarIncluirMenuItem.Text = "&Incluir";
			this.editarExcluirMenuItem.Index = 1;
			this.editarExcluirMenuItem.Text = "&Excluir";
			this.editarLimparMenuItem.Index = 2;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.exibirBarraFerramentasMenuItem,
				this.exibirBarraStatusMenuItem,
				this.separator2MenuItem,
				this.exibirAtualizarMenuItem,
				this.separator3MenuItem,
				this.filtrarMenuItem,
				this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			this.separator2MenuItem.Index = 2;
			this.separator2MenuItem.Text = "-";
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			this.separator3MenuItem.Index = 4;
			this.separator3MenuItem.Text = "-";
			this.filtrarMenuItem.Index = 5;
			this.filtrarMenuItem.Shortcut = Shortcut.F9;
			this.filtrarMenuItem.Text = "F&iltro...";
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new EventHandler(this.exibirConfigurarListaMenuItem_Select);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// ajudaMenuItem
			// 
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.ajudaAjudaRadarMenuItem,
				this.ajudaConteudoIndiceMenuItem,
				this.separator4MenuItem,
				this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			this.separator4MenuItem.Index = 2;
			this.separator4MenuItem.Text = "-";
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// pagamentosUserControl
			// 
			this.pagamentosUserControl.Dock = DockStyle.Fill;
			this.pagamentosUserControl.Name = "pagamentosUserControl";
			this.pagamentosUserControl.TabIndex = 1;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(806, 780);
			this.Controls.Add(this.pagamentosUserControl);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Trabalhadores Avulsos";
			((System.ComponentModel.ISupportInitialize)this.radarCommandList).EndInit();
			this.ResumeLayout(false);
		}
	}
}
