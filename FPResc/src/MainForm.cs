/*
 * A termination window that hosts one RescisaoUserControl at a time inside dataPanel. Troca swaps
 * the hosted control and points the window's editor, status bar, command grid, action label,
 * accept and cancel buttons and data parent at the new control. The Individual and Coletiva
 * commands, shared by the toolbar and the Cadastros menu, each call Troca with a new control. The
 * filter, deletion and eSocial overrides act on whichever control is shown, and a company change
 * refreshes its list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPResc
{
	/// <summary>
	/// The window of the terminations: Cadastros swaps in the screen of an individual termination
	/// or of a collective one; the standard commands of a register act on
	/// the screen shown, its list, filter and editor.
	/// </summary>
	public class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private RadarStatusBar radarStatusBar;
		private Panel dataPanel;
		private MainMenu mainMenu;
		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;
		private MenuItem editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;
		private MenuItem cadastrosIndividualMenuItem, cadastrosColetivaMenuItem;
		private MenuItem exibirAtualizarMenuItem, exibirFiltroMenuItem, exibirConfigurarListaMenuItem, exibirEventoseSocialMenuItem;
		private MenuItem ajudaSobreMenuItem;
		private ToolBarButton individualToolBarButton, coletivaToolBarButton;
		private RescisaoUserControl rescisaoUserControl;

		public MainForm()
		{
			InitializeComponent();
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			// The window starts on the individual termination screen.
			Troca(new RescisaoIndividualUserControl());
		}

		/// <summary>The screen shown (individual or collective termination).</summary>
		internal RescisaoUserControl RescisaoUserControl
		{
			get { return rescisaoUserControl; }
		}

		public override bool PossuiPermissao()
		{
			// Access requires the termination permission of the payroll module for the current
			// company.
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.Rescisao));
		}

		/// <summary>Shows the screen given in place of the one shown, its editor, list and buttons taken by the window.</summary>
		internal void Troca(RescisaoUserControl controle)
		{
			// The previous control is removed and disposed before the new one takes its place,
			// which also runs its Dispose cleanup, such as the collective control's
			// unsubscriptions.
			if (rescisaoUserControl != null)
			{
				dataPanel.Controls.Remove(rescisaoUserControl);
				rescisaoUserControl.Dispose();
			}
			rescisaoUserControl = controle;
			controle.Dock = DockStyle.Fill;
			dataPanel.Controls.Add(controle);
			// The window's editor is switched before OnInclusao, so the register commands act on
			// the new screen's editor.
			Editor = controle.Editor;
			controle.Editor.StatusBar = radarStatusBar;
			radarCommandList.Grid = controle.Grid;
			radarCommandList.SetCommand(controle.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			AcceptButton = controle.AcceptButton;
			CancelButton = controle.CancelButton;
			DataControlsParent = controle.DataParentControl;
			controle.Editor.OnInclusao();
			controle.SetFocusInPrimeiroControle();
		}

		public override Form GetFiltroForm()
		{
			// Without a company there is no filter form and null is returned.
			if (!RadarInstance.TemEmpresaAberta)
				return null;
			// The filter's data source is refreshed from the loaded list before its form is handed
			// out.
			rescisaoUserControl.SetDataSourceFiltro();
			return rescisaoUserControl.FiltroForm;
		}

		public override void Exclui()
		{
			// The shown control can forbid deletion, and then nothing happens.
			if (rescisaoUserControl.PodeExcluir)
				base.Exclui();
		}

		public override void VisualizaEventoseSocial()
		{
			// Only the individual screen has its own eSocial viewer; the collective one uses the
			// window's default.
			RescisaoIndividualUserControl individual = rescisaoUserControl as RescisaoIndividualUserControl;
			if (individual != null)
				individual.VisualizaEventoseSocial();
			else
				base.VisualizaEventoseSocial();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The shown control reloads its terminations for the new company, and the editor then
			// shows a blank record.
			rescisaoUserControl.AtualizaGridRescisoes();
			Editor.OnInclusao();
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Rebuilt on each opening from the shown control's grid, which changes with Troca.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			rescisaoUserControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removes the subscription made in the constructor.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Each of the two screen commands is bound to both a toolbar button and a Cadastros menu
		/// item, and each run builds a fresh control for Troca.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D };
			Command individualCommand = new Command { Description = "Rescisão de um empregado" };
			individualCommand.CommandExecute += (s, e) => Troca(new RescisaoIndividualUserControl());
			individualToolBarButton = new ToolBarButton { Text = "Individual", ToolTipText = "Rescisão Individual" };
			radarToolBar.Buttons.Add(new ToolBarButton { Style = ToolBarButtonStyle.Separator });
			radarToolBar.Buttons.Add(individualToolBarButton);
			radarCommandList.SetCommand(individualToolBarButton, individualCommand);
			Command coletivaCommand = new Command { Description = "Rescisão de vários empregados" };
			coletivaCommand.CommandExecute += (s, e) => Troca(new RescisaoColetivaUserControl());
			coletivaToolBarButton = new ToolBarButton { Text = "Coletiva", ToolTipText = "Rescisão Coletiva" };
			radarToolBar.Buttons.Add(coletivaToolBarButton);
			radarCommandList.SetCommand(coletivaToolBarButton, coletivaCommand);

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL)),
				Submenu("&Cadastros",
					cadastrosIndividualMenuItem = Item("Rescisão &Individual", individualCommand),
					cadastrosColetivaMenuItem = Item("Rescisão &Coletiva", coletivaCommand)),
				Submenu("E&xibir",
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirFiltroMenuItem = Item("F&iltro...", radarCommandList.FiltroCommand, Shortcut.F9),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") }),
					new MenuItem("-"),
					exibirEventoseSocialMenuItem = Item("&Eventos eSocial...", radarCommandList.VisualizarEventosCommand)),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;

			ClientSize = new Size(800, 600);
			Controls.Add(dataPanel);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
			Text = "Rescisões";
		}

		#endregion

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
