/*
 * Hosts the vacations module in one window that shows one of two screens at a time: individual or
 * collective vacations. InitializeComponent builds the menus, toolbar and commands. The
 * constructor then shows the individual screen through Troca. The Individuais and Coletivas
 * commands call Troca again, which disposes the old screen and points the shared command list,
 * status bar, editor and OK/Cancel buttons at the new one. The collective screen is built only
 * with a company open, together with its own filter form, and GetFiltroForm returns that form
 * while the collective screen is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using FPFerias.Controls;

namespace FPFerias
{
	/// <summary>
	/// The window of the vacations: Cadastros swaps in the screen of the individual vacations or
	/// of the collective ones; the standard commands of a register act on the screen shown, its
	/// list, filter and editor.
	/// </summary>
	public class MainForm : RadarMainForm
	{
		private System.ComponentModel.IContainer components;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private RadarStatusBar radarStatusBar;
		private MainMenu mainMenu;
		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoSairMenuItem;
		private MenuItem importacaoFeriasMenuItem, importacaoPeriodosMenuItem, exportacaoFeriasMenuItem, exportacaoPeriodosMenuItem;
		private MenuItem editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;
		private MenuItem cadastrosIndividualMenuItem, cadastrosColetivasMenuItem;
		private MenuItem exibirAtualizarMenuItem, exibirFiltroMenuItem, exibirConfigurarListaMenuItem;
		private MenuItem ajudaSobreMenuItem;
		private ToolBarButton individualToolBarButton, coletivasToolBarButton;
		/// <summary>
		/// Rebuilt by MostraColetivas each time the collective screen is shown. GetFiltroForm
		/// returns it whenever the screen shown is not the individual one.
		/// </summary>
		private Form filtroColetivasForm;
		private FeriasUserControl feriasUserControl;

		public MainForm()
		{
			InitializeComponent();
			// Troca uses the command list and status bar that InitializeComponent creates, so it
			// must run after it.
			Troca(new FeriasIndividualUserControl());
		}

		/// <summary>The screen shown (individual or collective vacations).</summary>
		internal FeriasUserControl FeriasUserControl
		{
			get { return feriasUserControl; }
		}

		public override bool PossuiPermissao()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.Ferias));
		}

		/// <summary>Shows the screen given in place of the one shown, its editor, list and buttons taken by the window.</summary>
		internal void Troca(FeriasUserControl controle)
		{
			// Null only on the first call, from the constructor. On later calls the old screen is
			// taken off the window and disposed before the new one replaces it.
			if (feriasUserControl != null)
			{
				Controls.Remove(feriasUserControl);
				feriasUserControl.Dispose();
			}
			// The screens sit on the window itself (the collective one takes its window as Parent).
			feriasUserControl = controle;
			// The title is set only when an application object exists.
			if (WinApp.Current != null)
				WinApp.Current.Titulo = controle is FeriasColetivasUserControl ? "Férias Coletivas" : "Férias Individuais";
			controle.Dock = DockStyle.Fill;
			Controls.Add(controle);
			controle.BringToFront();
			// The editor, the command grid and the accept and cancel buttons all come from the new
			// screen, so every standard command acts on what is shown.
			Editor = controle.Editor;
			controle.Editor.StatusBar = radarStatusBar;
			radarCommandList.Grid = controle.Grid;
			radarCommandList.SetCommand(controle.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			AcceptButton = controle.AcceptButton;
			CancelButton = controle.CancelButton;
			// The data controls are taken to be those that share the accept button's parent.
			DataControlsParent = controle.AcceptButton.Parent;
			// Every switch, including the first one, leaves the new screen in insert mode.
			controle.Editor.OnInclusao();
		}

		public override Form GetFiltroForm()
		{
			FeriasIndividualUserControl individual = feriasUserControl as FeriasIndividualUserControl;
			// Without an open company no filter is offered. Otherwise the result is the individual
			// screen's own filter form, or the one MostraColetivas built.
			return !RadarInstance.TemEmpresaAberta ? null : individual != null ? individual.FiltroForm : filtroColetivasForm;
		}

		/// <summary>The screen of the collective vacations (of the open company), with the filter of its list.</summary>
		private void MostraColetivas()
		{
			if (!RadarInstance.TemEmpresaAberta)
			{
				MessageBox("Abra uma empresa para as férias coletivas.");
				return;
			}
			FeriasColetivasUserControl coletivas = new FeriasColetivasUserControl(this);
			coletivas.FiltroHelper = new FiltroHelper<FeriasColetivas>("FeriasColetivas", RadarInstance.EmpresaAtual);
			coletivas.FiltroHelper.OnFiltrar += coletivas.filtroHelper_OnFiltrar;
			// Code and start date are the only filter fields, and both filter by interval.
			coletivas.FiltroHelper.AdicionaCampo(f => f.Codigo).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Código:").ComControl("fc_cod").NumericTextBox<ushort>();
			coletivas.FiltroHelper.AdicionaCampo(f => f.DataInicio).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Início gozo:").ComControl("fc_ini").DataTextBox(TipoDataTextBox.Normal);
			// The filter starts on an empty array. Results go to the screen's
			// filtroHelper_OnFiltrar.
			coletivas.FiltroHelper.SetDataSource(new FeriasColetivas[0]);
			filtroColetivasForm = coletivas.FiltroHelper.MontarForm("Filtro de Férias Coletivas");
			// Troca runs last, once the filter form exists for GetFiltroForm to return.
			Troca(coletivas);
		}

		/// <summary>Imports the function's file (FeriasImp, PeriodosImp) with its class; the list is read again after.</summary>
		private void Importa(string funcao, Type importacao, string titulo)
		{
			RadarImportacaoForm form = new RadarImportacaoForm { Modulo = Modulo.Folha, Funcao = funcao, ImportacaoType = importacao, Controle = this, Text = titulo };
			form.ShowDialog(this);
			// The list is refreshed only when the import dialog reports that records were
			// imported.
			if (form.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}

		private void Exporta(string funcao, Type exportacao, string titulo)
		{
			// Unlike Importa, nothing is refreshed after an export.
			new RadarExportacaoForm { Modulo = Modulo.Folha, Funcao = funcao, ExportacaoType = exportacao, Controle = this, Text = titulo }.ShowDialog(this);
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Rebuilt on each selection from the grid of the screen shown at that moment, so it
			// follows a switch between screens.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			feriasUserControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns the command list, the commands and the menu created on it, so
			// disposing it releases them.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			Command individualCommand = new Command { Description = "Férias de um empregado" };
			individualCommand.CommandExecute += (s, e) => Troca(new FeriasIndividualUserControl());
			individualToolBarButton = new ToolBarButton { Text = "Individuais", ToolTipText = "Férias Individuais" };
			radarToolBar.Buttons.Add(new ToolBarButton { Style = ToolBarButtonStyle.Separator });
			radarToolBar.Buttons.Add(individualToolBarButton);
			radarCommandList.SetCommand(individualToolBarButton, individualCommand);
			Command coletivasCommand = new Command { Description = "Férias coletivas de uma filial" };
			coletivasCommand.CommandExecute += (s, e) => MostraColetivas();
			coletivasToolBarButton = new ToolBarButton { Text = "Coletivas", ToolTipText = "Férias Coletivas" };
			radarToolBar.Buttons.Add(coletivasToolBarButton);
			radarCommandList.SetCommand(coletivasToolBarButton, coletivasCommand);
			Command importacaoFeriasCommand = new Command { Description = "Importa as férias dos empregados de um arquivo" };
			importacaoFeriasCommand.CommandExecute += (s, e) => Importa("FeriasImp", typeof(ImportacaoFerias), "Importação de Férias");
			Command importacaoPeriodosCommand = new Command { Description = "Importa os períodos aquisitivos dos empregados de um arquivo" };
			importacaoPeriodosCommand.CommandExecute += (s, e) => Importa("PeriodosImp", typeof(ImportacaoPeriodos), "Importação de Períodos Aquisitivos");
			Command exportacaoFeriasCommand = new Command { Description = "Exporta as férias dos empregados para um arquivo" };
			exportacaoFeriasCommand.CommandExecute += (s, e) => Exporta("FeriasExp", typeof(ExportacaoFerias), "Exportação de Férias");
			Command exportacaoPeriodosCommand = new Command { Description = "Exporta os períodos aquisitivos dos empregados para um arquivo" };
			exportacaoPeriodosCommand.CommandExecute += (s, e) => Exporta("PeriodosExp", typeof(ExportacaoPeriodos), "Exportação de Períodos Aquisitivos");

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					Submenu("&Importar",
						importacaoFeriasMenuItem = Item("&Férias...", importacaoFeriasCommand),
						importacaoPeriodosMenuItem = Item("&Períodos Aquisitivos...", importacaoPeriodosCommand)),
					Submenu("&Exportar",
						exportacaoFeriasMenuItem = Item("&Férias...", exportacaoFeriasCommand),
						exportacaoPeriodosMenuItem = Item("&Períodos Aquisitivos...", exportacaoPeriodosCommand)),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL)),
				Submenu("&Cadastros",
					cadastrosIndividualMenuItem = Item("Férias &Individuais", individualCommand),
					cadastrosColetivasMenuItem = Item("Férias &Coletivas", coletivasCommand)),
				Submenu("E&xibir",
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirFiltroMenuItem = Item("F&iltro...", radarCommandList.FiltroCommand, Shortcut.F9),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;

			ClientSize = new Size(800, 640);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
			Text = "Férias";
		}

		#endregion

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		/// <summary>
		/// The command list handles the item's execution and state. The shortcut defaults to none.
		/// </summary>
		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}
	}
}
