/*
 * Main window of the scheduled pay items screen. A tab control with three trees (period, employee,
 * pay item) sits on the left; on the right is one of two entry controls: the all-entries control
 * for the per-employee, per-pay-item and collective modes, and the by-period control for
 * Emp_x_Comp. HabilitaDesabilitaControles switches modes: it syncs the toolbar buttons and
 * Cadastros items, turns the employee and pay item tabs and delete off or on, and swaps the Editor
 * and the accept and cancel buttons. Tree events are forwarded to the control that the by-period
 * item's check selects. Start-up arguments are parsed in the constructor and applied in Load, and
 * the hundredths-of-hours option is kept in the registry and pushed to both editors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;


namespace DFEvProg
{
	internal sealed class MainForm : ELDETEC.Radar.Windows.RadarDataForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.Panel dataPanel;
		private MainMenu mainMenu;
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
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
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
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem separador5MenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private System.Windows.Forms.Panel treePanel;
		private WK.Windows.Forms.WKGridColumn compInicialGridColumn;
		private WK.Windows.Forms.WKGridColumn compFinalGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoFolhaGridColumn;
		private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn redundanciaGridColumn;
		private WK.Windows.Forms.WKGridColumn observacoesGridColumn;
		private WK.Windows.Forms.WKTabControl treeTabControl;
		private System.Windows.Forms.TabPage dataTabPage;
		private System.Windows.Forms.TabPage funcTabPage;
		private System.Windows.Forms.TabPage evtoTabPage;
		private ELDETEC.Radar.Windows.CompetenciaTreeView compTreeView;
		private ELDETEC.Radar.Windows.FuncionarioTreeView funcTreeView;
		private ELDETEC.Radar.Windows.EventoTreeView evtoTreeView;
		private WK.Windows.Forms.WKGridColumn funcsGridColumn;
		private WK.Windows.Forms.WKGridColumn evtosGridColumn;
		private WK.Windows.Forms.WKGridColumn codFuncsGridColumn;
		private WK.Windows.Forms.WKGridColumn codEvtosGridColumn;
		private System.Windows.Forms.ToolBarButton separadorToolBarButton;
		private System.Windows.Forms.ToolBarButton empPorEvtoToolBarButton;
		private System.Windows.Forms.ToolBarButton evtoPorEmpToolBarButton;
		private System.Windows.Forms.ToolBarButton evtoColetivoToolBarButton;
		private WK.Windows.Forms.Command empPorEvtoCommand;
		private WK.Windows.Forms.Command evtoPorEmpCommand;
		private WK.Windows.Forms.Command evtoColetivoCommand;
		private System.Windows.Forms.MenuItem arquivoImportarMenuItem;
		private System.Windows.Forms.MenuItem arquivoExportarMenuItem;
		private System.Windows.Forms.MenuItem separador6MenuItem;
		private System.Windows.Forms.MenuItem exibirLancarHorasCentesimaisMenuItem;
		private System.Windows.Forms.MenuItem cadastrosMenuItem;
		private System.Windows.Forms.MenuItem separador7MenuItem;
		private System.Windows.Forms.MenuItem cadastrosEvtProgEmpMenuItem;
		private System.Windows.Forms.MenuItem cadastrosEvtProgEvtoMenuItem;
		private System.Windows.Forms.MenuItem cadastrosEvtProgColetivoMenuItem;
		private WK.Windows.Forms.Command arquivoImportarCommand;
		private WK.Windows.Forms.Command arquivoExportarCommand;
		/// <summary>
		/// Holds the four toolbar bitmaps, which the constructor copies into the toolbar's own
		/// list.
		/// </summary>
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton evtoPorCompToolBarButton;
		private WK.Windows.Forms.Command empPorCompCommand;
		private System.Windows.Forms.MenuItem cadastrosEvtProgCompMenuItem;
		/// <summary>
		/// Shown and enabled while the by-period item is unchecked; the command list works on its
		/// grid.
		/// </summary>
		private LancamentoTodosUserControl lancamentoTodosUserControl;
		/// <summary>
		/// Shown only while the by-period item is checked; HabilitaDesabilitaControles hides and
		/// disables the other control at the same time.
		/// </summary>
		private LancamentoPorCompetenciaUserControl lancamentoPorCompetenciaUserControl;
		private System.Windows.Forms.MenuItem menuItem1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem separador8menuItem;
		private System.Windows.Forms.MenuItem exportarQuestorMenuItem;
		private WK.Windows.Forms.Command exportarQuestorCommand;
        /// <summary>
        /// The current mode. While HabilitaDesabilitaControles runs it still holds the previous
        /// mode, and the export commands read it to decide whether to set a filter.
        /// </summary>
        private TipoLanctoEvtosProgs TipoLancamento { get; set; }
        /// <summary>
        /// These four values come from the command line in the constructor and are used, then
        /// reset, in MainForm_Load; 0, null or MinValue means the argument was not given.
        /// </summary>
        private uint IdFuncionario { get; set; }
        private WK.Competencia Competencia { get; set; }
        private TipoFolha TipoFolha { get; set; }
        private WK.Competencia CompetenciaRef { get; set; }

		public MainForm()
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeComponent();

            // RestoreSettings must run before the two assignments below, which copy its result
            // into both editors. A malformed argument throws from ProcessaCommandLineArgs and ends
            // the constructor.
            WKInitializeForm();
            RestoreSettings();
            ProcessaCommandLineArgs();

			// Both editors get the restored setting, because RestoreSettings has already run and
			// the user can switch between the two controls at any time.
			lancamentoPorCompetenciaUserControl.Editor.LancarHorasCentesimais= exibirLancarHorasCentesimaisMenuItem.Checked;
			lancamentoTodosUserControl.Editor.LancarHorasCentesimais= exibirLancarHorasCentesimaisMenuItem.Checked;

			// Both editors report to the same status bar, which the all-entries control uses for
			// its filter flag.
			lancamentoPorCompetenciaUserControl.Editor.StatusBar = radarStatusBar;
			lancamentoTodosUserControl.Editor.StatusBar = radarStatusBar;


			// The four bitmaps are appended after the images the toolbar already holds, so the
			// button indexes are offsets from the count taken before the first Add. Their order
			// must match the imageList keys: func, evto, evtoCol, evtoComp.
			int BaseImageIndex = radarToolBar.ImageList.Images.Count;

			radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
			radarToolBar.ImageList.Images.Add(this.imageList.Images[2]);
			radarToolBar.ImageList.Images.Add(this.imageList.Images[3]);


			this.empPorEvtoToolBarButton.ImageIndex = BaseImageIndex;
			this.evtoPorEmpToolBarButton.ImageIndex = BaseImageIndex + 1;
			this.evtoColetivoToolBarButton.ImageIndex = BaseImageIndex + 2;
			this.evtoPorCompToolBarButton.ImageIndex = BaseImageIndex + 3;											 

	        
			

		}
		/// <summary>
		/// Each argument is matched by prefix at position 0 and the rest of it is the value, e.g.
		/// "-Func123" gives IdFuncionario 123 and "-Ref" strips 4 characters instead of 5. A value
		/// that does not parse throws from the constructor. Matching is case-sensitive, and a later
		/// duplicate overwrites an earlier one.
		/// </summary>
		private void ProcessaCommandLineArgs()
		{
			// GetCommandLineArgs also returns the program path as its first element, which matches
			// none of the prefixes unless it happens to start with one.
			string[] args = Environment.GetCommandLineArgs();
			foreach (string item in args)
			{
				// The four tests are independent, and no prefix is the start of another, so each
				// argument sets at most one value.
				if (item.IndexOf("-Func") == 0)
					IdFuncionario = uint.Parse(item.Remove(0, 5));
				if (item.IndexOf("-Comp") == 0)
					Competencia = WK.Competencia.Parse(item.Remove(0, 5));
				// Enum.Parse accepts a member name or a number; an unknown name throws
				// ArgumentException.
				if (item.IndexOf("-Tipo") == 0)
					TipoFolha = (TipoFolha)Enum.Parse(typeof(TipoFolha), item.Remove(0, 5));
				if (item.IndexOf("-Ref") == 0)
					CompetenciaRef = WK.Competencia.Parse(item.Remove(0, 4));
			}
		}



      
		public override bool PossuiPermissao()
		{
			// Access needs the scheduled pay items permission of the general-use module in the
			// company now open.
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, 
					new PermissaoAcesso(Modulo.UsoGeral, TipoPermissaoEmpresarialRH.AcessoEventosProgramados));
		}

		/// <summary>
		/// Printing is hidden, its shortcut is removed and its separator is hidden. The form then
		/// starts in the by-period mode, even though the designer checks the by-employee item.
		/// </summary>
		private void WKInitializeForm()
		{			
            // Ocultar opção de imprimir até que estejam definidas todas seleções para DataReport
            separator1MenuItem.Visible = false;
            arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            arquivoImprimirMenuItem.Visible = false;

			this.radarCommandList.Grid = this.lancamentoTodosUserControl.Grid;
            // Menu items are bound to the command list's shared commands, and import and export to
            // this form's own commands, so clicking one runs the bound command.
            this.radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);            
            this.radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(arquivoImportarMenuItem, arquivoImportarCommand);
            this.radarCommandList.SetCommand(arquivoExportarMenuItem, arquivoExportarCommand);
            this.radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            this.radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

            // The About item carries the application's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;

			// Subscribed once here and removed in Dispose; each company that opens runs
			// OnInicializouEmpresa again.
			RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);

			// Both controls set up their filters and validators before the first mode switch below
			// drives them.
			this.lancamentoTodosUserControl.WKInitializeForm();
            lancamentoPorCompetenciaUserControl.WKInitializeForm();

			this.HabilitaDesabilitaControles(TipoLanctoEvtosProgs.Emp_x_Comp);

		}
		/// <summary>
		/// Unsubscribes from the company event, which is raised by RadarInstance and would
		/// otherwise keep this form alive and call into it after disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				// A new delegate for the same method and target compares equal, so this removes
				// the subscription made in WKInitializeForm.
				RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the menus, trees, toolbar and commands. The three tree views send their selection
		/// events to this form's handlers, which forward them by mode, and both entry controls are
		/// placed in dataPanel with only one shown at a time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.compInicialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.compFinalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoFolhaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codFuncsGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.funcsGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codEvtosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.evtosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.redundanciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.observacoesGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.treePanel = new System.Windows.Forms.Panel();
			this.treeTabControl = new WK.Windows.Forms.WKTabControl();
			this.dataTabPage = new System.Windows.Forms.TabPage();
			this.compTreeView = new ELDETEC.Radar.Windows.CompetenciaTreeView();
			this.funcTabPage = new System.Windows.Forms.TabPage();
			this.funcTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
			this.evtoTabPage = new System.Windows.Forms.TabPage();
			this.evtoTreeView = new ELDETEC.Radar.Windows.EventoTreeView();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.separadorToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.evtoPorCompToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.empPorEvtoToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.evtoPorEmpToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.evtoColetivoToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.empPorCompCommand = new WK.Windows.Forms.Command(this.components);
			this.empPorEvtoCommand = new WK.Windows.Forms.Command(this.components);
			this.evtoPorEmpCommand = new WK.Windows.Forms.Command(this.components);
			this.evtoColetivoCommand = new WK.Windows.Forms.Command(this.components);
			this.arquivoImportarCommand = new WK.Windows.Forms.Command(this.components);
			this.arquivoExportarCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separador8menuItem = new System.Windows.Forms.MenuItem();
			this.exportarQuestorMenuItem = new System.Windows.Forms.MenuItem();
			this.separador7MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.exportarQuestorCommand = new WK.Windows.Forms.Command(this.components);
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
			this.separador5MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.separador6MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirLancarHorasCentesimaisMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosEvtProgCompMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.cadastrosEvtProgEmpMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosEvtProgEvtoMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastrosEvtProgColetivoMenuItem = new System.Windows.Forms.MenuItem();
			this.lancamentoTodosUserControl = new LancamentoTodosUserControl();
			this.lancamentoPorCompetenciaUserControl = new LancamentoPorCompetenciaUserControl();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.treePanel.SuspendLayout();
			this.treeTabControl.SuspendLayout();
			this.dataTabPage.SuspendLayout();
			this.funcTabPage.SuspendLayout();
			this.evtoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// compInicialGridColumn
			// 
			this.compInicialGridColumn.DefaultWidth = 90;
			this.compInicialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.compInicialGridColumn.MappingName = "CompetenciaInicial";
			this.compInicialGridColumn.Text = "Comp. Inicial";
			// 
			// compFinalGridColumn
			// 
			this.compFinalGridColumn.DefaultWidth = 90;
			this.compFinalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.compFinalGridColumn.MappingName = "CompetenciaFinal";
			this.compFinalGridColumn.Text = "Comp. Final";
			// 
			// tipoFolhaGridColumn
			// 
			this.tipoFolhaGridColumn.DefaultWidth = 90;
			this.tipoFolhaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoFolhaGridColumn.MappingName = "TipoFolha";
			this.tipoFolhaGridColumn.Text = "Tipo Folha";
			// 
			// referenciaGridColumn
			// 
			this.referenciaGridColumn.DefaultWidth = 75;
			this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.referenciaGridColumn.MappingName = null;
			this.referenciaGridColumn.Text = "Referência";
			// 
			// codFuncsGridColumn
			// 
			this.codFuncsGridColumn.DefaultWidth = 45;
			this.codFuncsGridColumn.MappingName = null;
			this.codFuncsGridColumn.Text = "Cód. Emp.";
			// 
			// funcsGridColumn
			// 
			this.funcsGridColumn.DefaultWidth = 150;
			this.funcsGridColumn.MappingName = null;
			this.funcsGridColumn.Text = "Empregados";
			// 
			// codEvtosGridColumn
			// 
			this.codEvtosGridColumn.DefaultWidth = 45;
			this.codEvtosGridColumn.MappingName = null;
			this.codEvtosGridColumn.Text = "Cód. Rub.";
			// 
			// evtosGridColumn
			// 
			this.evtosGridColumn.DefaultWidth = 150;
			this.evtosGridColumn.MappingName = null;
			this.evtosGridColumn.Text = "Rubricas";
			// 
			// redundanciaGridColumn
			// 
			this.redundanciaGridColumn.DefaultWidth = 150;
			this.redundanciaGridColumn.MappingName = "TipoTratamentoRedundancia";
			this.redundanciaGridColumn.Text = "Redundância";
			// 
			// observacoesGridColumn
			// 
			this.observacoesGridColumn.DefaultWidth = 200;
			this.observacoesGridColumn.MappingName = "Observacao";
			this.observacoesGridColumn.Text = "Observações";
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
			// vertSplitter
			//			 
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(164, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 461);
			this.vertSplitter.TabIndex = 4;
			this.vertSplitter.TabStop = false;
			// 
			// treePanel
			// 
			this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.treePanel.Controls.Add(this.treeTabControl);
			this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.treePanel.Location = new System.Drawing.Point(0, 27);
			this.treePanel.Name = "treePanel";
			this.treePanel.Size = new System.Drawing.Size(164, 461);
			this.treePanel.TabIndex = 1;
			// 
			// treeTabControl
			//
			this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.radarCommandList.SetCommand(this.treeTabControl, null);
			this.treeTabControl.Controls.Add(this.dataTabPage);
			this.treeTabControl.Controls.Add(this.funcTabPage);
			this.treeTabControl.Controls.Add(this.evtoTabPage);
			this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.treeTabControl.Location = new System.Drawing.Point(0, 0);
			this.treeTabControl.Multiline = true;
			this.treeTabControl.Name = "treeTabControl";
			this.treeTabControl.SelectedIndex = 0;
			this.treeTabControl.Size = new System.Drawing.Size(160, 457);
			this.treeTabControl.TabIndex = 0;
			// 
			// dataTabPage
			// 
			this.dataTabPage.Controls.Add(this.compTreeView);
			this.dataTabPage.Location = new System.Drawing.Point(4, 4);
			this.dataTabPage.Name = "dataTabPage";
			this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.dataTabPage.Size = new System.Drawing.Size(152, 413);
			this.dataTabPage.TabIndex = 0;
			this.dataTabPage.Text = "Data";
			this.dataTabPage.UseVisualStyleBackColor = true;
			// 
			// compTreeView
			// 
			this.radarCommandList.SetCommand(this.compTreeView, null);
			this.compTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.compTreeView.HideSelection = false;
			this.compTreeView.Location = new System.Drawing.Point(3, 3);
			this.compTreeView.Name = "compTreeView";
			this.compTreeView.Size = new System.Drawing.Size(146, 407);
			this.compTreeView.TabIndex = 0;
			this.compTreeView.SelecionouCompetencia +=new ELDETEC.Radar.Windows.CompetenciaTreeViewEventHandler(this.compTreeView_SelecionouCompetencia);
			this.compTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.compTreeView_SelecionouAno);
			this.compTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.SelecionouElementoRaiz);
			// 
			// funcTabPage
			// 
			this.funcTabPage.Controls.Add(this.funcTreeView);
			this.funcTabPage.Location = new System.Drawing.Point(4, 4);
			this.funcTabPage.Name = "funcTabPage";
			this.funcTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.funcTabPage.Size = new System.Drawing.Size(152, 413);
			this.funcTabPage.TabIndex = 1;
			this.funcTabPage.Text = "Empregado";
			this.funcTabPage.UseVisualStyleBackColor = true;
			// 
			// funcTreeView
			// 
			this.radarCommandList.SetCommand(this.funcTreeView, null);
			this.funcTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.funcTreeView.ExibirCodigo = false;
			this.funcTreeView.ExibirNome = false;
			this.funcTreeView.HideSelection = false;
			this.funcTreeView.Location = new System.Drawing.Point(3, 3);
			this.funcTreeView.Name = "funcTreeView";
			this.funcTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.Ativo;
			this.funcTreeView.Size = new System.Drawing.Size(146, 425);
			this.funcTreeView.TabIndex = 0;
			this.funcTreeView.SelecionouFuncionario +=new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcTreeView_SelecionouFuncionario);
			this.funcTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.SelecionouElementoRaiz);
			// 
			// evtoTabPage
			// 
			this.evtoTabPage.Controls.Add(this.evtoTreeView);
			this.evtoTabPage.Location = new System.Drawing.Point(4, 4);
			this.evtoTabPage.Name = "evtoTabPage";
			this.evtoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.evtoTabPage.Size = new System.Drawing.Size(152, 413);
			this.evtoTabPage.TabIndex = 2;
			this.evtoTabPage.Text = "Rubrica";
			this.evtoTabPage.UseVisualStyleBackColor = true;
			// 
			// evtoTreeView
			// 
			this.radarCommandList.SetCommand(this.evtoTreeView, null);
			this.evtoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.evtoTreeView.HideSelection = false;
			this.evtoTreeView.Location = new System.Drawing.Point(3, 3);
			this.evtoTreeView.Name = "evtoTreeView";
			this.evtoTreeView.Size = new System.Drawing.Size(146, 425);
			this.evtoTreeView.TabIndex = 0;
			this.evtoTreeView.SelecionouEvento += new ELDETEC.Radar.Windows.EventoTreeViewEventHandler(this.evtoTreeView_SelecionouEvento);
			this.evtoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.SelecionouElementoRaiz);
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.separadorToolBarButton,
																							this.evtoPorCompToolBarButton,
																							this.separadorToolBarButton,
																							this.empPorEvtoToolBarButton,
																							this.evtoPorEmpToolBarButton,
																							this.evtoColetivoToolBarButton});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(732, 27);
			this.radarToolBar.TabIndex = 2;
			// 
			// separadorToolBarButton
			//			  
			this.radarCommandList.SetCommand(this.separadorToolBarButton, null);
			this.separadorToolBarButton.Name = "separadorToolBarButton";
			this.separadorToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// evtoPorCompToolBarButton
			// 
			this.radarCommandList.SetCommand(this.evtoPorCompToolBarButton, this.empPorCompCommand);
			this.evtoPorCompToolBarButton.Name = "evtoPorCompToolBarButton";
			this.evtoPorCompToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.evtoPorCompToolBarButton.ToolTipText = "Rubricas Programadas por Competência";
			// 
			// empPorEvtoToolBarButton
			// 
			this.radarCommandList.SetCommand(this.empPorEvtoToolBarButton, this.empPorEvtoCommand);
			this.empPorEvtoToolBarButton.Name = "empPorEvtoToolBarButton";
			this.empPorEvtoToolBarButton.Pushed = true;
			this.empPorEvtoToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.empPorEvtoToolBarButton.ToolTipText = "Rubricas Programadas por Empregado";
			// 
			// evtoPorEmpToolBarButton
			// 
			this.radarCommandList.SetCommand(this.evtoPorEmpToolBarButton, this.evtoPorEmpCommand);
			this.evtoPorEmpToolBarButton.Name = "evtoPorEmpToolBarButton";
			this.evtoPorEmpToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.evtoPorEmpToolBarButton.ToolTipText = "Rubricas Programadas por Rubrica";
			// 
			// evtoColetivoToolBarButton
			// 
			this.radarCommandList.SetCommand(this.evtoColetivoToolBarButton, this.evtoColetivoCommand);
			this.evtoColetivoToolBarButton.Name = "evtoColetivoToolBarButton";
			this.evtoColetivoToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.evtoColetivoToolBarButton.ToolTipText = "Rubricas Programadas Coletivo";
			// 
			// radarCommandList
			//
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
																					this.empPorEvtoCommand,
																					this.evtoPorEmpCommand,
																					this.empPorCompCommand,
																					this.evtoColetivoCommand,
																					this.arquivoImportarCommand,
																					this.arquivoExportarCommand,
																					this.exportarQuestorCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// empPorCompCommand
			// 
			this.empPorCompCommand.Description = null;
			this.empPorCompCommand.UpdateOnly = false;
			this.empPorCompCommand.CommandExecute += new System.EventHandler(this.empPorCompCommand_CommandExecute);
			// 
			// empPorEvtoCommand
			// 
			this.empPorEvtoCommand.Description = null;
			this.empPorEvtoCommand.UpdateOnly = false;
			this.empPorEvtoCommand.CommandExecute += new System.EventHandler(this.empPorEvtoCommand_CommandExecute);
			// 
			// evtoPorEmpCommand
			// 
			this.evtoPorEmpCommand.Description = null;
			this.evtoPorEmpCommand.UpdateOnly = false;
			this.evtoPorEmpCommand.CommandExecute += new System.EventHandler(this.evtoPorEmpCommand_CommandExecute);
			// 
			// evtoColetivoCommand
			// 
			this.evtoColetivoCommand.Description = null;
			this.evtoColetivoCommand.UpdateOnly = false;
			this.evtoColetivoCommand.CommandExecute += new System.EventHandler(this.evtoColetivoCommand_CommandExecute);
			// 
			// arquivoImportarCommand
			// 
			this.arquivoImportarCommand.Description = "Importar rubricas programadas";
			this.arquivoImportarCommand.UpdateOnly = false;
			this.arquivoImportarCommand.CommandExecute += new System.EventHandler(this.arquivoImportarCommand_CommandExecute);
			// 
			// arquivoExportarCommand
			// 
			this.arquivoExportarCommand.Description = "Exportar rubricas programadas";
			this.arquivoExportarCommand.UpdateOnly = false;
			this.arquivoExportarCommand.CommandExecute += new System.EventHandler(this.arquivoExportarCommand_CommandExecute);
			// 
			// radarStatusBar
			//
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 488);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(732, 22);
			this.radarStatusBar.TabIndex = 3;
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
																							this.arquivoExportarMenuItem,
																							this.separador8menuItem,
																							this.exportarQuestorMenuItem,
																							this.separador7MenuItem,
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
			this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.arquivoImportarCommand);
			this.arquivoImportarMenuItem.Index = 5;
			this.arquivoImportarMenuItem.Text = "&Importar...";
			// 
			// arquivoExportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportarMenuItem, this.arquivoExportarCommand);
			this.arquivoExportarMenuItem.Index = 6;
			this.arquivoExportarMenuItem.Text = "&Exportar...";
			// 
			// separador8menuItem
			//
			this.radarCommandList.SetCommand(this.separador8menuItem, null);
			this.separador8menuItem.Index = 7;
			this.separador8menuItem.Text = "-";
			// 
			// exportarQuestorMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportarQuestorMenuItem, this.exportarQuestorCommand);
			this.exportarQuestorMenuItem.Index = 8;
			this.exportarQuestorMenuItem.Text = "Exportação &Personalizada...";
			// 
			// separador7MenuItem
			//
			this.radarCommandList.SetCommand(this.separador7MenuItem, null);
			this.separador7MenuItem.Index = 9;
			this.separador7MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 10;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
            // exportarQuestorCommand
            // 
            this.exportarQuestorCommand.Description = "Exportar rubricas programadas (Questor)";
            this.exportarQuestorCommand.UpdateOnly = false;
            this.exportarQuestorCommand.CommandExecute += new System.EventHandler(this.exportarQuestorCommand_CommandExecute);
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
																							this.separador5MenuItem,
																							this.exibirFiltroMenuItem,
																							this.exibirConfigurarListaMenuItem,
																							this.separador6MenuItem,
																							this.exibirLancarHorasCentesimaisMenuItem});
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
			// separador5MenuItem
			//
			this.radarCommandList.SetCommand(this.separador5MenuItem, null);
			this.separador5MenuItem.Index = 4;
			this.separador5MenuItem.Text = "-";
			// 
			// exibirFiltroMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.exibirFiltroMenuItem.Text = "F&iltro...";
			// 
			// separador6MenuItem
			//
			this.radarCommandList.SetCommand(this.separador6MenuItem, null);
			this.separador6MenuItem.Index = 7;
			this.separador6MenuItem.Text = "-";
			// 
			// exibirLancarHorasCentesimaisMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirLancarHorasCentesimaisMenuItem, null);
			this.exibirLancarHorasCentesimaisMenuItem.Index = 8;
			this.exibirLancarHorasCentesimaisMenuItem.Text = "&Lançar Horas em Centésimos";
			this.exibirLancarHorasCentesimaisMenuItem.Click += new System.EventHandler(this.exibirLancarHorasCentesimaisMenuItem_Click);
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
																							  this.cadastrosEvtProgCompMenuItem,
																							  this.menuItem1,
																							  this.cadastrosEvtProgEmpMenuItem,
																							  this.cadastrosEvtProgEvtoMenuItem,
																							  this.cadastrosEvtProgColetivoMenuItem});
			this.cadastrosMenuItem.Text = "&Cadastros";
			// 
			// cadastrosEvtProgCompMenuItem
			//
			this.radarCommandList.SetCommand(this.cadastrosEvtProgCompMenuItem, this.empPorCompCommand);
			this.cadastrosEvtProgCompMenuItem.Index = 0;
			this.cadastrosEvtProgCompMenuItem.RadioCheck = true;
			this.cadastrosEvtProgCompMenuItem.Text = "Rubricas Programadas por Co&mpetência";
			// 
			// menuItem1
			//
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// cadastrosEvtProgEmpMenuItem
			//
			this.cadastrosEvtProgEmpMenuItem.Checked = true;
			this.radarCommandList.SetCommand(this.cadastrosEvtProgEmpMenuItem, this.empPorEvtoCommand);
			this.cadastrosEvtProgEmpMenuItem.Index = 2;
			this.cadastrosEvtProgEmpMenuItem.RadioCheck = true;
			this.cadastrosEvtProgEmpMenuItem.Text = "Rubricas Programadas por &Empregado";
			// 
			// cadastrosEvtProgEvtoMenuItem
			//
			this.radarCommandList.SetCommand(this.cadastrosEvtProgEvtoMenuItem, this.evtoPorEmpCommand);
			this.cadastrosEvtProgEvtoMenuItem.Index = 3;
			this.cadastrosEvtProgEvtoMenuItem.RadioCheck = true;
			this.cadastrosEvtProgEvtoMenuItem.Text = "Rubricas Programadas por &Rubrica";
			// 
			// cadastrosEvtProgColetivoMenuItem
			//
			this.radarCommandList.SetCommand(this.cadastrosEvtProgColetivoMenuItem, this.evtoColetivoCommand);
			this.cadastrosEvtProgColetivoMenuItem.Index = 4;
			this.cadastrosEvtProgColetivoMenuItem.RadioCheck = true;
			this.cadastrosEvtProgColetivoMenuItem.Text = "Rubricas Programadas Co&letivas";
			// 
			// lancamentoTodosUserControl
			// 
			this.radarCommandList.SetCommand(this.lancamentoTodosUserControl, null);
			this.lancamentoTodosUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lancamentoTodosUserControl.Location = new System.Drawing.Point(0, 0);
			this.lancamentoTodosUserControl.Name = "lancamentoTodosUserControl";
			this.lancamentoTodosUserControl.Size = new System.Drawing.Size(565, 461);
			this.lancamentoTodosUserControl.TabIndex = 0;
			// 
			// lancamentoPorCompetenciaUserControl
			//
			this.radarCommandList.SetCommand(this.lancamentoPorCompetenciaUserControl, null);
			this.lancamentoPorCompetenciaUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lancamentoPorCompetenciaUserControl.Location = new System.Drawing.Point(0, 0);
			this.lancamentoPorCompetenciaUserControl.Name = "lancamentoPorCompetenciaUserControl";
			this.lancamentoPorCompetenciaUserControl.Size = new System.Drawing.Size(565, 461);
			this.lancamentoPorCompetenciaUserControl.TabIndex = 1;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.Controls.Add(this.lancamentoTodosUserControl);
			this.dataPanel.Controls.Add(this.lancamentoPorCompetenciaUserControl);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(167, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(565, 461);
			this.dataPanel.TabIndex = 0;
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
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList.Images.SetKeyName(0, "func.bmp");
			this.imageList.Images.SetKeyName(1, "evto.bmp");
			this.imageList.Images.SetKeyName(2, "evtoCol.bmp");
			this.imageList.Images.SetKeyName(3, "evtoComp.bmp");
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(732, 510);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treePanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.treePanel.ResumeLayout(false);
			this.treeTabControl.ResumeLayout(false);
			this.dataTabPage.ResumeLayout(false);
			this.funcTabPage.ResumeLayout(false);
			this.evtoTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void OnSair(object sender, EventArgs e)
		{
			// Ends the whole application, not only this form.
			Application.Exit();
		}

		/// <summary>
		/// Runs each time a company is initialized. It limits the period tree to the company's
		/// viewing period, opens the root node and selects it, so the active control starts from
		/// the full list.
		/// </summary>
		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			// The viewing period comes from the all-entries editor's business object, whatever the
			// current mode.
			PeriodoMovimentacaoBloqueio atribuicaoBloqueioAlmoxarifado = this.lancamentoTodosUserControl.Editor.EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();
			this.compTreeView.Ordenacao = WK.TipoOrdenacao.Ascendente;
			this.compTreeView.SetPeriodo(atribuicaoBloqueioAlmoxarifado.CompetenciaInicioVisualizacao, atribuicaoBloqueioAlmoxarifado.CompetenciaTerminoVisualizacao);
			// The root must exist after SetPeriodo, since Nodes[0] is read here and again below
			// without a check.
			this.compTreeView.Nodes[0].Expand();
			PeriodosEmpresarial periodos = this.lancamentoTodosUserControl.Editor.EvtosProgramadosBiz.GetPeriodosEmpresarial();
			this.compTreeView.PeriodosEmpresarial = periodos;
			// Editor is the active control's editor, so only that one starts a new record here.
			this.Editor.OnInclusao();
            // Goes through this form's router, so the root selection loads the list of the active
            // mode.
            SelecionouElementoRaiz(compTreeView, new TreeViewEventArgs(compTreeView.Nodes[0]));
            if (DeveMostrarDadosDoModulo(Modulo.TabelasBase))
            {
                // The custom export menu item and its separator are shown only when the company's
                // customization has the matching client code. The check is made only when data of
                // that module should be shown; otherwise the items keep their current visibility.
                exportarQuestorMenuItem.Visible = ELDETEC.Radar.RadarInstance.LePersonalizacaoEmpresaAtual(Modulo.TabelasBase, e.Empresa).CodigoCliente == 302;
                separador8menuItem.Visible = exportarQuestorMenuItem.Visible;
            }

		}

		/// <summary>
		/// The filter form comes only from the all-entries control. While the by-period control is
		/// active that control is disabled, so there is no filter.
		/// </summary>
		public override System.Windows.Forms.Form GetFiltroForm()
		{
			if (this.lancamentoTodosUserControl.Enabled)
				return lancamentoTodosUserControl.FiltroForm;
		
			return null;
		}

		public void HabilitaDesabilitaControles(TipoLanctoEvtosProgs tipoLancamento)
		{
			// The tree tabs and the delete command are switched off only when entering Emp_x_Comp,
			// so they are switched back on only when leaving that mode; TipoLancamento still holds
			// the previous mode here and is updated at the end of the method.
			if ((TipoLancamento == TipoLanctoEvtosProgs.Emp_x_Comp) &&
				(tipoLancamento != TipoLanctoEvtosProgs.Emp_x_Comp))
			{
				treeTabControl.EnableTab(1,true);
				treeTabControl.EnableTab(2,true);
				editarExcluirMenuItem.Enabled= true;
				radarToolBar.ExcluirToolBarButton.Enabled=true;
				radarCommandList.SetCommand(radarToolBar.ExcluirToolBarButton,radarCommandList.ExcluirCommand);
				radarCommandList.SetCommand(editarExcluirMenuItem,radarCommandList.ExcluirCommand);
			}

			// Each case releases the other three toolbar buttons and unchecks the other three
			// Cadastros items before marking its own, so one mode shows as selected; a value
			// outside these four changes none of them.
			switch (tipoLancamento)
			{
				case TipoLanctoEvtosProgs.Emp_x_Evtos:
					evtoPorEmpToolBarButton.Pushed = false;
					evtoColetivoToolBarButton.Pushed = false;
					evtoPorCompToolBarButton.Pushed= false;

					cadastrosEvtProgEvtoMenuItem.Checked= false;
					cadastrosEvtProgColetivoMenuItem.Checked= false;
					cadastrosEvtProgCompMenuItem.Checked= false;

					empPorEvtoToolBarButton.Pushed = true;
					cadastrosEvtProgEmpMenuItem.Checked= true;
					break;

				case TipoLanctoEvtosProgs.Evto_x_Emps:
					empPorEvtoToolBarButton.Pushed = false;
					evtoColetivoToolBarButton.Pushed = false;
					evtoPorCompToolBarButton.Pushed= false;

					cadastrosEvtProgEmpMenuItem.Checked= false;
					cadastrosEvtProgColetivoMenuItem.Checked= false;
					cadastrosEvtProgCompMenuItem.Checked= false;

					evtoPorEmpToolBarButton.Pushed = true;
					cadastrosEvtProgEvtoMenuItem.Checked= true;
					break;

				case TipoLanctoEvtosProgs.Coletivos:
					empPorEvtoToolBarButton.Pushed = false;
					evtoPorEmpToolBarButton.Pushed = false;
					evtoPorCompToolBarButton.Pushed= false;

					cadastrosEvtProgEvtoMenuItem.Checked= false;
					cadastrosEvtProgEmpMenuItem.Checked= false;
					cadastrosEvtProgCompMenuItem.Checked= false;

					evtoColetivoToolBarButton.Pushed = true;
					cadastrosEvtProgColetivoMenuItem.Checked= true;
					break;

				case TipoLanctoEvtosProgs.Emp_x_Comp:
					empPorEvtoToolBarButton.Pushed = false;
					evtoPorEmpToolBarButton.Pushed = false;
					evtoColetivoToolBarButton.Pushed = false;

					cadastrosEvtProgEvtoMenuItem.Checked= false;
					cadastrosEvtProgEmpMenuItem.Checked= false;
					cadastrosEvtProgColetivoMenuItem.Checked= false;

					evtoPorCompToolBarButton.Pushed=true;
					cadastrosEvtProgCompMenuItem.Checked= true;

					// Tabs 1 and 2 are the employee and pay item tabs, in the order treeTabControl
					// received them; the data tab is selected so the period tree stays in use.
					treeTabControl.EnableTab(1,false);
					treeTabControl.EnableTab(2,false);
					treeTabControl.SelectedTab = this.dataTabPage;
					editarExcluirMenuItem.Enabled= false;
					radarToolBar.ExcluirToolBarButton.Enabled=false;
					// The button and the menu item lose the delete command here and get it back in
					// the block at the top of this method when this mode is left.
					radarCommandList.SetCommand(radarToolBar.ExcluirToolBarButton,null);
					radarCommandList.SetCommand(editarExcluirMenuItem,null);
					// Switching to the by-period mode empties the list and clears the tree
					// selection, so nothing from the previous mode stays selected.
					if ((Editor != null) && (Editor is EvtosProgramadosRegistroEditor))
					{
						((EvtosProgramadosRegistroEditor)Editor).LimpaLista();
						compTreeView.SelectedNode=null;
					}
					break;
			}
			// The AcceptButton comparison makes the control swap run only when the visible control
			// actually changes, so picking the same mode twice does not rebind Editor,
			// DataControlsParent or the AcaoLabel command.
			if ((cadastrosEvtProgCompMenuItem.Checked) &&
				(AcceptButton != lancamentoPorCompetenciaUserControl.AcceptButton))
			{
				// For example, from Emp_x_Evtos to Emp_x_Comp: the by-period item is now checked
				// and AcceptButton is still the all-entries OK button, so this block binds the
				// by-period control's buttons and editor and swaps visibility.
				AcceptButton = lancamentoPorCompetenciaUserControl.AcceptButton;
				CancelButton = lancamentoPorCompetenciaUserControl.CancelButton;
				Editor = lancamentoPorCompetenciaUserControl.Editor;
				// Both controls sit in dataPanel, so this Parent is the same panel either way.
				this.DataControlsParent = lancamentoPorCompetenciaUserControl.Parent;
				// The AlteracaoConsulta command moves to the action label of the control being
				// shown.
				this.radarCommandList.SetCommand(lancamentoTodosUserControl.AcaoLabel,null);
				this.radarCommandList.SetCommand(lancamentoPorCompetenciaUserControl.AcaoLabel,radarCommandList.AlteracaoConsultaCommand);
				this.lancamentoTodosUserControl.Enabled = false;
				this.lancamentoTodosUserControl.Visible= false;
				this.lancamentoPorCompetenciaUserControl.Enabled = true;
				this.lancamentoPorCompetenciaUserControl.Visible = true;
			}
			else
				if ((!cadastrosEvtProgCompMenuItem.Checked) &&
					(AcceptButton != lancamentoTodosUserControl.AcceptButton))
				{
					// For example, from Coletivos to Emp_x_Evtos: the by-period item stays
					// unchecked and AcceptButton already is the all-entries OK button, so nothing
					// is swapped and only the toolbar, menu and inner control change.
					AcceptButton = lancamentoTodosUserControl.AcceptButton;
					CancelButton = lancamentoTodosUserControl.CancelButton;
					Editor = lancamentoTodosUserControl.Editor;
					this.DataControlsParent = lancamentoTodosUserControl.Parent;
					this.radarCommandList.SetCommand(lancamentoPorCompetenciaUserControl.AcaoLabel,null);
					this.radarCommandList.SetCommand(lancamentoTodosUserControl.AcaoLabel,radarCommandList.AlteracaoConsultaCommand);
					this.lancamentoPorCompetenciaUserControl.Enabled = false;
					this.lancamentoPorCompetenciaUserControl.Visible= false;
					this.lancamentoTodosUserControl.Enabled = true;
					this.lancamentoTodosUserControl.Visible = true;
				}

			// The visible control then picks its own entry layout; the all-entries control shows
			// the per-employee entry only for Emp_x_Evtos.
			if (tipoLancamento == TipoLanctoEvtosProgs.Emp_x_Comp)
				lancamentoPorCompetenciaUserControl.HabilitaDesabilitaControles(tipoLancamento);
			else
				lancamentoTodosUserControl.HabilitaDesabilitaControles(tipoLancamento);

			// Stored last because the check at the top of this method compares against the
			// previous mode.
			TipoLancamento = tipoLancamento;

		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Clearing first also drops the designer placeholder item, whose only job is to make
			// the submenu open so this Select handler fires.
			exibirConfigurarListaMenuItem.MenuItems.Clear();

			// The submenu is rebuilt on every Select from whichever grid is visible, since the two
			// user controls have different grids and only one is shown at a time.
			if (lancamentoPorCompetenciaUserControl.Visible)
				lancamentoPorCompetenciaUserControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			else
				lancamentoTodosUserControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);


			// The rebuilt items are registered with the command list on every Select, because
			// Clear dropped the previous ones.
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// The tree events go to whichever user control is active, and the by-period menu item's
		/// checked state is the flag that tells them apart.
		/// </summary>
		private void SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (!cadastrosEvtProgCompMenuItem.Checked)
				lancamentoTodosUserControl.SelecionouElementoRaiz(sender,e);
			else
				lancamentoPorCompetenciaUserControl.SelecionouElementoRaiz(sender,e);
		}

		private void compTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			if (!cadastrosEvtProgCompMenuItem.Checked)
				lancamentoTodosUserControl.compTreeView_SelecionouAno(sender,e);
			else
				lancamentoPorCompetenciaUserControl.compTreeView_SelecionouAno(sender,e);

		}

		private void compTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			if (!cadastrosEvtProgCompMenuItem.Checked)
				lancamentoTodosUserControl.compTreeView_SelecionouCompetencia(sender,e);
			else
				lancamentoPorCompetenciaUserControl.compTreeView_SelecionouCompetencia(sender,e);
		}

		/// <summary>
		/// In by-period mode the employee and pay item tabs are disabled, so these selections are
		/// ignored.
		/// </summary>
		private void funcTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
		{
			if (!cadastrosEvtProgCompMenuItem.Checked)
				lancamentoTodosUserControl.funcTreeView_SelecionouFuncionario(sender,e);
		}

		private void evtoTreeView_SelecionouEvento(object sender, EventoTreeViewEventArgs e)
		{
			if (!cadastrosEvtProgCompMenuItem.Checked)
				lancamentoTodosUserControl.evtoTreeView_SelecionouEvento(sender,e);
		}

		/// <summary>
		/// The toolbar buttons and the Cadastros items share these four commands, so either path
		/// leads to HabilitaDesabilitaControles.
		/// </summary>
		private void empPorEvtoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			HabilitaDesabilitaControles(TipoLanctoEvtosProgs.Emp_x_Evtos);
		}	

		private void evtoPorEmpCommand_CommandExecute(object sender, System.EventArgs e)
		{
			HabilitaDesabilitaControles(TipoLanctoEvtosProgs.Evto_x_Emps);
		}

		private void evtoColetivoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			HabilitaDesabilitaControles(TipoLanctoEvtosProgs.Coletivos);
		}

		private void empPorCompCommand_CommandExecute(object sender, System.EventArgs e)
		{
			HabilitaDesabilitaControles(TipoLanctoEvtosProgs.Emp_x_Comp);
		}

		private void exibirLancarHorasCentesimaisMenuItem_Click(object sender, System.EventArgs e)
		{
			// The new state goes to both editors and is saved at once, so it survives a mode
			// switch and the next start.
			exibirLancarHorasCentesimaisMenuItem.Checked= !exibirLancarHorasCentesimaisMenuItem.Checked;
			lancamentoPorCompetenciaUserControl.Editor.LancarHorasCentesimais= exibirLancarHorasCentesimaisMenuItem.Checked;
			lancamentoTodosUserControl.Editor.LancarHorasCentesimais= exibirLancarHorasCentesimaisMenuItem.Checked;
			SaveSettings();
		}

		private void SaveSettings()
		{
			// The key can be null, and then nothing is saved. The value is written by
			// bool.ToString as "True" or "False", which RestoreSettings compares with
			// bool.TrueString.
			Microsoft.Win32.RegistryKey controlRegKey = ControlHelper.GetControlRegistryKey(this);
			if (controlRegKey != null)
			{
				controlRegKey.SetValue("lancarHorasCentesimais", exibirLancarHorasCentesimaisMenuItem.Checked.ToString());
				controlRegKey.Close();
			}
		}

		private void RestoreSettings()
		{
			Microsoft.Win32.RegistryKey controlRegKey = ControlHelper.GetControlRegistryKey(this);
			// Only the exact string written by SaveSettings, bool.TrueString, turns the option on.
			// A missing key or any other value leaves the designer default, which is unchecked.
			if (controlRegKey != null)
			{
				if (((string) controlRegKey.GetValue("lancarHorasCentesimais")) == bool.TrueString)
				{
					this.exibirLancarHorasCentesimaisMenuItem.Checked = true;
				}
			}
		}

		/// <summary>
		/// In by-period mode no filter is set. In the other modes only the ids currently filtered
		/// in the list are exported, and an empty list is reported as a consistency error instead
		/// of opening the dialog.
		/// </summary>
		private void arquivoExportarCommand_CommandExecute(object sender, System.EventArgs e)
		{
			RadarExportacaoForm exportacaoForm=new RadarExportacaoForm();

			exportacaoForm.Modulo=Modulo.UsoGeral;
			if (TipoLancamento != TipoLanctoEvtosProgs.Emp_x_Comp)
			{

				List<ChaveComposta> ids = lancamentoTodosUserControl.GetIdsFiltrados();

				if (ids.Count > 0)
					exportacaoForm.Filtro = new EvtosProgramadosFiltro(ids);
				else
					throw new WK.WKConsistenciaException("Não existem rubricas programadas a serem exportadas.");
			}
			exportacaoForm.Funcao="EvProgExp";
			// ExportacaoEvtosProgramados writes one line per entry, looking the employee, pay item
			// and cost centre codes up by id.
			exportacaoForm.ExportacaoType=typeof(ExportacaoEvtosProgramados);
			exportacaoForm.Controle=this;
			exportacaoForm.Text="Exportação de Rubricas Programadas";
			// The dialog is modal, so the form is disposed only after it closes.
			exportacaoForm.ShowDialog(FindForm());
			exportacaoForm.Dispose();

		}

		private void arquivoImportarCommand_CommandExecute(object sender, System.EventArgs e)
		{
			RadarImportacaoForm importacaoForm=new RadarImportacaoForm();

			importacaoForm.Modulo=Modulo.UsoGeral;
			importacaoForm.Funcao="EvProgImp";
			// ImportacaoEvtosProgramados turns each line into a group with one entry; an unknown
			// employee, pay item or nonzero cost centre code throws WKConsistenciaException.
			importacaoForm.ImportacaoType=typeof(ImportacaoEvtosProgramados);
			importacaoForm.ExecutarImportacaoRemota=true;
			importacaoForm.Controle=this;
			importacaoForm.Text="Importação de Rubricas Programadas";
			importacaoForm.ShowDialog(FindForm());
			// The application is refreshed only when the import actually wrote records.
			if (importacaoForm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
			importacaoForm.Dispose();

		}

		/// <summary>
		/// Walks root, then years, then periods and selects the node whose Tag equals comp. The
		/// break only leaves the inner loop, so a match in a later year would overwrite an earlier
		/// one. When nothing matches, the selection is left as it was.
		/// </summary>
		public void SelecionaNodoCompetencia(WK.Competencia comp)
		{
			// Needs a root with at least one year node; otherwise nothing is searched.
			if ((compTreeView.Nodes.Count > 0) && (compTreeView.Nodes[0].Nodes.Count > 0))
			{
				foreach (TreeNode itemNodoAnoComp in compTreeView.Nodes[0].Nodes)
				{
					if (itemNodoAnoComp.Nodes.Count > 0)
					{							
						foreach (TreeNode itemNodoComp in itemNodoAnoComp.Nodes)
						{
							// Indexing the year's children at the node's own index yields
							// itemNodoComp itself, so nodoComp is its Tag read as a Competencia,
							// or null when the Tag is of another type.
							WK.Competencia nodoComp = itemNodoAnoComp.Nodes[itemNodoComp.Index].Tag as WK.Competencia;
							if ((nodoComp != null) && (nodoComp == comp))
							{
								compTreeView.SelectedNode = itemNodoComp;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same filtering rules as the standard export, but with its own function code and export
		/// type, and with characters allowed.
		/// </summary>
		private void exportarQuestorCommand_CommandExecute(object sender, EventArgs e)
		{
            RadarExportacaoForm exportacaoForm = new RadarExportacaoForm();

            exportacaoForm.Modulo = Modulo.UsoGeral;
            if (TipoLancamento != TipoLanctoEvtosProgs.Emp_x_Comp)
            {

                List<ChaveComposta> ids = lancamentoTodosUserControl.GetIdsFiltrados();

                if (ids.Count > 0)
                    exportacaoForm.Filtro = new EvtosProgramadosFiltro(ids);
                else
                    throw new WK.WKConsistenciaException("Não existem rubricas programadas a serem exportadas.");
            }
            exportacaoForm.Funcao = "RbPgQExp";
            // The exporter here is a separate type from the Windows library namespace, not
            // ExportacaoEvtosProgramados.
            exportacaoForm.ExportacaoType = typeof(ELDETEC.Radar.Windows.ExportacaoEvtosProgramadosQuestor);
            exportacaoForm.Controle = this;
            exportacaoForm.PermitirCaracteres = true;
            exportacaoForm.Text = "Exportação de Rubricas Programadas";
            exportacaoForm.ShowDialog(FindForm());
            exportacaoForm.Dispose();

		}

		/// <summary>
		/// The start-up arguments are applied here and not in the constructor so that the trees and
		/// editors are already initialized. Each value is reset after use so it is applied only
		/// once.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			if (IdFuncionario != 0)
			{
				treeTabControl.SelectTab(funcTabPage);
				// EncontraFuncionario gives null when the id is not in the tree; in that case the
				// by-period control gets no employee either.
				System.Windows.Forms.TreeNode node = funcTreeView.EncontraFuncionario(IdFuncionario);
				if (node != null)
				{
					funcTreeView.SelectedNode = node;
					// The id also goes to the by-period control's employee box, so that control
					// starts on the same employee.
					lancamentoPorCompetenciaUserControl.UserControl.FuncionarioTextBox.IdFuncionario = IdFuncionario;
				}
				// Reset even when the employee is not found in the tree, so an unknown id is
				// silently ignored.
				IdFuncionario = 0;
			}

			if (Competencia != null && Competencia != WK.Competencia.MinValue)
			{
				compTreeView.CompetenciaSelecionada = Competencia;
				Competencia = WK.Competencia.MinValue;
			}
			// Zero means no payroll type was passed, because the enum property keeps its default
			// when "-Tipo" is absent.
			if (TipoFolha != 0)
			{
				// Payroll type and reference go only to the by-period control's fields.
				lancamentoPorCompetenciaUserControl.UserControl.TipoFolhaCombobox.TipoFolhaSelecionado = TipoFolha;
				TipoFolha = 0;
			}
			if (CompetenciaRef != null && CompetenciaRef != WK.Competencia.MinValue)
			{
				lancamentoPorCompetenciaUserControl.UserControl.ReferenciaTextBox.Competencia = CompetenciaRef;
				CompetenciaRef = WK.Competencia.MinValue;
			}
			// Runs on every load, whether or not any argument was given.
			lancamentoPorCompetenciaUserControl.UserControl.AtualizaEventosProgramadosCalculo();
		}
	}
}
