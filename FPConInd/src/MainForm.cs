/*
 * Runs the individual payroll-sheet conference screen: two tree tabs on the left, one by date and
 * calculation and one by employee, drive the content control docked in the rest of the form.
 * MostraControle swaps that control when the tab changes, caching one instance per type and wiring
 * it to the shared FolhaFuncionarioRegistroEditor, which saves edited sheets. Tree selections load
 * sheets or calculations into the current control and are kept in fields, so AtualizaGrid can show
 * them again when the user returns to a tab. The static RadarInstance company events reset the
 * editor, the periods, the permissions and the export menu. The Afastamentos and Rubricas
 * Programadas commands start external programs with arguments built from the current selection.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPConInd
{
    public class MainForm : RadarDataForm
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
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel treesPanel;
        private WK.Windows.Forms.WKTabControl treesTabControl;
        private TabPage dataTabPage;
        private TabPage funcionarioTabPage;
        private ELDETEC.Radar.Folha.Windows.CalculoTreeView dataCalculoTreeView;
        private ELDETEC.Radar.Windows.FuncionarioTreeView funcionarioTreeView;

        /// <summary>
        /// Returns null if base.Editor holds any other type. The constructor assigns this type
        /// before anything reads it, so it is non-null once the form is built.
        /// </summary>
        internal FolhaFuncionarioRegistroEditor Editor
        {
            get
            {
                return base.Editor as FolhaFuncionarioRegistroEditor;
            }
        }

        /// <summary>
        /// These three fields hold the last selection made in the date tree. They are only replaced
        /// by the next selection, not by a tab change, so AtualizaGrid can show that selection
        /// again.
        /// </summary>
        private FolhaFuncionarioCollection folhasFuncionario;
        private FolhaFuncionarioCollection folhasFuncionarioCentroCusto;
        private Calculo calculo;
        /// <summary>
        /// A uint field starts at 0, and 0 is read as "no employee selected" by AtualizaGrid.
        /// </summary>
        private uint idFuncionario;
        /// <summary>
        /// Null until WKInitializeForm shows the first control. The casts used elsewhere assume it
        /// holds the control for the active tab.
        /// </summary>
        private Control controleAtual;
        /// <summary>
        /// Keys are control Types and values are the single instance created for each type.
        /// </summary>
        private Hashtable controlesCriados = new Hashtable();
        private MenuItem arquivoExportacaoMenuItem;
        private MenuItem separador3MenuItem;
        /// <summary>
        /// Filled from PodeIncluirRegistros when a company is initialised. It is false until then,
        /// so calculations cannot be changed before a company is open.
        /// </summary>
        private bool podeIncluirRegistros;
        private ImageList imageList;
        private System.Windows.Forms.ToolBarButton ToolBarButtonAfastamento;
        private System.Windows.Forms.ToolBarButton ToolBarButtonProgramadas;
        private WK.Windows.Forms.Command exibirAfastamentoCommand;
        private WK.Windows.Forms.Command exibirProgramadasCommand;
        private MenuItem separatorMenuItem;
        private MenuItem afastamentoMenuItem;
        private MenuItem rubricasMenuItem;
        /// <summary>
        /// Cleared on every company initialisation, so the lazy property rebuilds it for the new
        /// company.
        /// </summary>
        private CalculoBiz calculoBiz;

        /// <summary>
        /// Created on first use and bound to the company that is current at that moment.
        /// </summary>
        private CalculoBiz CalculoBiz
        {
            get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// The order matters. The editor is assigned first because WKInitializeForm, through
        /// MostraControle, hands Editor to the content control and its grid. WKInitializeForm also
        /// needs the controls created by InitializeComponent.
        /// </summary>
        public MainForm()
        {
            base.Editor = new FolhaFuncionarioRegistroEditor();

            InitializeComponent();

			// The switch is matched case-insensitively, so "-texp" also works. It only makes the
			// export items visible; whether they can be used still depends on a company being
			// open.
			foreach (string arg in Environment.GetCommandLineArgs())
			{
				if(arg.ToUpper().Equals("-TEXP"))
				{
					separador3MenuItem.Visible = true;
					arquivoExportacaoMenuItem.Visible = true;
					// The export item is visible but stays disabled until OnInicializouEmpresa
					// enables it.
					arquivoExportacaoMenuItem.Enabled = false;
				}
			}
			
			WKInitializeForm();
			
            // The index is read before the two application images are appended, so the first one
            // lands at this index and the second one right after it. For example, if the toolbar
            // list already holds 20 images, the two buttons use 20 and 21. Moving this line below
            // the Add calls would point the buttons at the wrong images.
            int indiceAfast = radarToolBar.ImageList.Images.Count;

            //adiciona as imagens do aplicativo no toolbar
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);

            ToolBarButtonAfastamento.ImageIndex = indiceAfast;
            ToolBarButtonProgramadas.ImageIndex = indiceAfast + 1;

            // The tab caption comes from the employee entity's screen description, with its first
            // character upper-cased.
            funcionarioTabPage.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
        }

        public override bool PossuiPermissao()
        {
            // The screen can be opened with either the view right or the right to change state. A
            // user with the update right never needs the view right as well.
            return PodeIncluirRegistros() ||
                   RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                  new PermissaoAcesso(Modulo.FP, TipoPermissaoFolha.ConferenciaIndividual));
        }

        /// <summary>
        /// Checks the state-update right for the current company. The result is cached in
        /// podeIncluirRegistros at company initialisation and is also used by PossuiPermissao.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                  new PermissaoAcesso(Modulo.FP,
                                                                      TipoPermissaoFolha.ConferenciaIndividualPodeAtualizarEstado));
        }

        /// <summary>
        /// The type must be a Control with a public parameterless constructor, because it is built
        /// with Activator.CreateInstance and the result is used as a Control.
        /// </summary>
        private void MostraControle(Type type)
        {
            // The current control is removed from the form and disabled before the next one is
            // added, so only one content control is ever docked in the fill area.
            if (controleAtual != null)
            {
                Controls.Remove(controleAtual);
                controleAtual.Enabled = false;
            }

            // Controls are cached by type and reused, so switching tabs keeps each control's
            // state. A cached control is re-enabled here because it was disabled when it was
            // hidden.
            var novoControle = controlesCriados[type] as Control;

            if (novoControle == null)
            {
                novoControle = Activator.CreateInstance(type) as Control;
                controlesCriados[type] = novoControle;
            }
            else
            {
                novoControle.Enabled = true;
            }

            // Only controls implementing IConferenciaIndividualControl get wired to the editor,
            // the command list, the Accept/Cancel buttons and the list-configuration menu.
            var controleFolhas = novoControle as IConferenciaIndividualControl;
            if (controleFolhas != null)
            {
                // The editor is given to both the grid and the control so that edits made in
                // either reach the same editor and its save handler.
                controleFolhas.Grid.Editor = Editor;
                radarCommandList.Grid = controleFolhas.Grid;
                AcceptButton = controleFolhas.AcceptButton;
                CancelButton = controleFolhas.CancelButton;
                controleFolhas.Editor = Editor;
                // Removing the handler before adding it keeps OnSair attached once when a cached
                // control is shown again. Removing a handler that was never attached does nothing.
                controleFolhas.CancelButton.Click -=
                    new System.EventHandler(OnSair);
                controleFolhas.CancelButton.Click +=
                    new System.EventHandler(OnSair);

                // The submenu is rebuilt from the grid of the control now shown, so its entries
                // always refer to the visible grid.
                exibirConfigurarListaMenuItem.MenuItems.Clear();
                controleFolhas.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
                radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
            }

            novoControle.Dock = DockStyle.Fill;
            Controls.Add(novoControle);

            // Mantem o controle do splitter acima do controle em uso para evitar o sobrepor
            int indiceSplitter = Controls.GetChildIndex(vertSplitter, false);
            // WinForms docks controls in reverse z-order. Placing the new control at the
            // splitter's index keeps the splitter above the filled control, so the splitter is not
            // covered.
            Controls.SetChildIndex(novoControle, indiceSplitter);

            controleAtual = novoControle;
        }

        /// <summary>
        /// The date control is shown first because the date tab is the tab selected at start. Menu
        /// items are then bound to the command list's standard commands.
        /// </summary>
        private void WKInitializeForm()
        {
            MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));

            Editor.StatusBar = radarStatusBar;
            
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            // The item gets the empty command because its submenu is rebuilt from the visible grid
            // in MostraControle and on every Select.
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // These toolbar buttons are hidden because the matching features are not offered on
            // this screen.
            radarToolBar.FiltroToolBarButton.Visible = false;
            radarToolBar.ExcluirToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;

            // Both handlers are removed in Dispose. RadarInstance is static and would otherwise
            // keep this form reachable.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            RadarInstance.FechouEmpresa += OnFechouEmpresa;
        }

		/// <summary>
		/// Reverses what OnInicializouEmpresa enables, so export cannot be started while no company
		/// is open.
		/// </summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The Parent checks restrict the disabling to items that are attached to a menu.
			if (separador3MenuItem.Parent != null)
			{
				separador3MenuItem.Enabled = false;
			}
			if (arquivoExportacaoMenuItem.Parent != null)
			{
				arquivoExportacaoMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// The container also owns the command list, the two commands, the image list
					// and the main menu, because they were created with it.
					components.Dispose();
				}
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                RadarInstance.FechouEmpresa -= OnFechouEmpresa;
                // The cached control not shown is not among Controls, so it is disposed here.
                foreach (Control controle in controlesCriados.Values)
                {
                    if (!Controls.Contains(controle))
                    {
                        controle.Dispose();
                    }
                }
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // Declara variáveis
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.ToolBarButtonAfastamento = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonProgramadas = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.exibirAfastamentoCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirProgramadasCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separador3MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem = new System.Windows.Forms.MenuItem();
			this.afastamentoMenuItem = new System.Windows.Forms.MenuItem();
			this.rubricasMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.treesTabControl = new WK.Windows.Forms.WKTabControl();
			this.dataTabPage = new System.Windows.Forms.TabPage();
			this.dataCalculoTreeView = new ELDETEC.Radar.Folha.Windows.CalculoTreeView();
			this.funcionarioTabPage = new System.Windows.Forms.TabPage();
			this.funcionarioTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
			this.treesPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.imageList = new System.Windows.Forms.ImageList(this.components);

            // Suspende operacao de layout
			this.radarCommandList.BeginInit();
            this.treesTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.funcionarioTabPage.SuspendLayout();
            this.treesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 5;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] {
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
            this.vertSplitter.Location = new System.Drawing.Point(200, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 576);
            this.vertSplitter.TabIndex = 6;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonAfastamento,
            this.ToolBarButtonProgramadas});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(872, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // ToolBarButtonAfastamento
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonAfastamento, this.exibirAfastamentoCommand);
            this.ToolBarButtonAfastamento.Name = "ToolBarButtonAfastamento";
            this.ToolBarButtonAfastamento.ToolTipText = "Exibir afastamentos";
            // 
            // ToolBarButtonProgramadas
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonProgramadas, this.exibirProgramadasCommand);
            this.ToolBarButtonProgramadas.Name = "ToolBarButtonProgramadas";
            this.ToolBarButtonProgramadas.ToolTipText = "Exibir rubricas programadas";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new Command[] {
            this.exibirAfastamentoCommand,
            this.exibirProgramadasCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirAfastamentoCommand
            // 
            this.exibirAfastamentoCommand.Description = "Exibir afastamentos";
            this.exibirAfastamentoCommand.ToolTipText = "Exibir afastamentos";
            this.exibirAfastamentoCommand.UpdateOnly = false;
            this.exibirAfastamentoCommand.CommandExecute += new System.EventHandler(this.exibirAfastamentoCommand_CommandExecute);
            // 
            // exibirProgramadasCommand
            // 
            this.exibirProgramadasCommand.Description = "Exibir rubricas programadas";
            this.exibirProgramadasCommand.ToolTipText = "Exibir rubricas programadas";
            this.exibirProgramadasCommand.UpdateOnly = false;
            this.exibirProgramadasCommand.CommandExecute += new System.EventHandler(this.exibirProgramadasCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 603);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(872, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator2MenuItem,
            this.arquivoExportacaoMenuItem,
            this.separador3MenuItem,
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
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 4;
            this.separator2MenuItem.Text = "-";
            this.separator2MenuItem.Visible = false;
            // 
            // arquivoExportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, null);
            this.arquivoExportacaoMenuItem.Index = 5;
            this.arquivoExportacaoMenuItem.Text = "&Exportação...";
            this.arquivoExportacaoMenuItem.Visible = false;
            this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
            // 
            // separador3MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador3MenuItem, null);
            this.separador3MenuItem.Index = 6;
            this.separador3MenuItem.Text = "-";
            this.separador3MenuItem.Visible = false;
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
            this.editarMenuItem.MenuItems.AddRange(new MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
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
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 5;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirConfigurarListaMenuItem,
            this.separatorMenuItem,
            this.afastamentoMenuItem,
            this.rubricasMenuItem});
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
            // separatorMenuItem
            // 
            this.radarCommandList.SetCommand(this.separatorMenuItem, null);
            this.separatorMenuItem.Index = 6;
            this.separatorMenuItem.Text = "-";
            // 
            // afastamentoMenuItem
            // 
            this.radarCommandList.SetCommand(this.afastamentoMenuItem,this.exibirAfastamentoCommand);
            this.afastamentoMenuItem.Index = 7;
            this.afastamentoMenuItem.Text = "Afas&tamentos";
            // 
            // rubricasMenuItem
            // 
            this.radarCommandList.SetCommand(this.rubricasMenuItem, this.exibirProgramadasCommand);
            this.rubricasMenuItem.Index = 8;
            this.rubricasMenuItem.Text = "&Rubricas Programadas";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 3;
            this.ajudaMenuItem.MenuItems.AddRange(new MenuItem[] {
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
            // treesTabControl
            // 
            this.treesTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.radarCommandList.SetCommand(this.treesTabControl, null);
            this.treesTabControl.Controls.Add(this.dataTabPage);
            this.treesTabControl.Controls.Add(this.funcionarioTabPage);
            this.treesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treesTabControl.Location = new System.Drawing.Point(0, 0);
            this.treesTabControl.Name = "treesTabControl";
            this.treesTabControl.SelectedIndex = 0;
            this.treesTabControl.Size = new System.Drawing.Size(196, 572);
            this.treesTabControl.TabIndex = 0;
            this.treesTabControl.SelectedIndexChanged += new System.EventHandler(this.treesTabControl_SelectedIndexChanged);
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.dataCalculoTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Size = new System.Drawing.Size(188, 546);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataCalculoTreeView
            // 
            this.radarCommandList.SetCommand(this.dataCalculoTreeView, null);
            this.dataCalculoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataCalculoTreeView.HideSelection = false;
            this.dataCalculoTreeView.Location = new System.Drawing.Point(0, 0);
            this.dataCalculoTreeView.MostrarCalculoFerias = false;
            this.dataCalculoTreeView.MostrarCalculoRescisao = false;
            this.dataCalculoTreeView.Name = "dataCalculoTreeView";
            this.dataCalculoTreeView.Size = new System.Drawing.Size(188, 546);
            this.dataCalculoTreeView.TabIndex = 0;
            this.dataCalculoTreeView.SelecionouCalculos += new ELDETEC.Radar.Folha.Windows.CalculoTreeViewEventHandler(this.dataCalculoTreeView_SelecionouCalculos);
            this.dataCalculoTreeView.SelecionouCompetencia += new CompetenciaTreeViewEventHandler(this.dataCalculoTreeView_SelecionouCompetencia);
            this.dataCalculoTreeView.SelecionouAno += new DataTreeViewAnoEventHandler(this.dataCalculoTreeView_SelecionouAno);
            this.dataCalculoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataCalculoTreeView_SelecionouElementoRaiz);
            // 
            // funcionarioTabPage
            // 
            this.funcionarioTabPage.Controls.Add(this.funcionarioTreeView);
            this.funcionarioTabPage.Location = new System.Drawing.Point(4, 4);
            this.funcionarioTabPage.Name = "funcionarioTabPage";
            this.funcionarioTabPage.Size = new System.Drawing.Size(188, 546);
            this.funcionarioTabPage.TabIndex = 1;
            this.funcionarioTabPage.UseVisualStyleBackColor = true;
            // 
            // funcionarioTreeView
            // 
            this.radarCommandList.SetCommand(this.funcionarioTreeView, null);
            this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcionarioTreeView.ExibirCodigo = false;
            this.funcionarioTreeView.ExibirNome = false;
            this.funcionarioTreeView.HideSelection = false;
            this.funcionarioTreeView.Location = new System.Drawing.Point(0, 0);
            this.funcionarioTreeView.Name = "funcionarioTreeView";
            this.funcionarioTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.Codigo;
            this.funcionarioTreeView.Size = new System.Drawing.Size(188, 546);
            this.funcionarioTreeView.TabIndex = 0;
            this.funcionarioTreeView.SelecionouFuncionario += new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
            this.funcionarioTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.funcionarioTreeView_SelecionouElementoRaiz);
            // 
            // treesPanel
            // 
            this.treesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treesPanel.Controls.Add(this.treesTabControl);
            this.treesPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treesPanel.Location = new System.Drawing.Point(0, 27);
            this.treesPanel.Name = "treesPanel";
            this.treesPanel.Size = new System.Drawing.Size(200, 576);
            this.treesPanel.TabIndex = 7;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "appAfast.bmp");
            this.imageList.Images.SetKeyName(1, "appProg.bmp");
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(872, 625);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treesPanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "MainForm";
            this.Text = "MainForm";

            // Resume operacao de layout
			this.radarCommandList.EndInit();
            this.treesTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.funcionarioTabPage.ResumeLayout(false);
            this.treesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            // Fim do codigo Gerado
        }
        #endregion

        /// <summary>
        /// Ends the whole application, not only this form. It is wired to the Sair menu item and to
        /// the Cancel button of every content control shown.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// This runs next to the editor's own company handler, which updates the editor's business
        /// objects. Here the screen state is reset in order: editor, tree periods, export menu,
        /// cached business object, permission flag and grid.
        /// </summary>
        private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
        {
            // Mostra a competência atual
            Editor.OnInclusao();
			// The tree needs the company's periods before it can list calculations, so they are
			// loaded each time a company is initialised.
			PeriodosEmpresarial pe = Editor.FolhaFuncionarioBiz.GetPeriodosEmpresarial();
            dataCalculoTreeView.PeriodosEmpresarial = pe;

            separador3MenuItem.Enabled = true;
            arquivoExportacaoMenuItem.Enabled = true;
            // Setting the field to null makes the next CalculoBiz access create an object bound to
            // the newly current company.
            calculoBiz = null;

            // Atualiza variável...
            podeIncluirRegistros = PodeIncluirRegistros();

            // The grid is cleared so that no data from a previously open company remains on
            // screen.
            LimpaGrid();
        }

        /// <summary>
        /// Rebuilt each time the menu is opened, so the entries match the visible grid's current
        /// columns. The cast assumes the current control implements IConferenciaIndividualControl.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			((IConferenciaIndividualControl)controleAtual).Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems); 
        }

        /// <summary>
        /// The cast below is to the date control. This tree lives only on the date tab, so that
        /// control is the current one when the event fires.
        /// </summary>
        private void dataCalculoTreeView_SelecionouCalculos(object sender, ELDETEC.Radar.Folha.Windows.CalculoTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The sheets are kept so that returning to the date tab, or building a Rescisao
            // argument line, can use them.
            folhasFuncionario = e.Folhas;
            folhasFuncionarioCentroCusto = e.FolhasCentroCusto;

            // Recupera o cálculo a partir do tag do primeiro nó
            calculo = e.Nodes[0].Tag as Calculo;
            if (calculo == null)
            {
                throw new InvalidOperationException("Cálculo não definido para o item selecionado.");
            }

            ((VisualizaFolhasConferenciaIndividualControl)controleAtual).ExibeFolhas(calculo, e.Folhas, e.FolhasCentroCusto);
            ((VisualizaFolhasConferenciaIndividualControl)controleAtual).PodeAlterarCalculo = podeIncluirRegistros;
            ((VisualizaFolhasConferenciaIndividualControl)controleAtual).LimpaCampos();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The grid is cleared before loading, so the previous employee's rows are not left on
        /// screen while the new calculations load.
        /// </summary>
        private void funcionarioTreeView_SelecionouFuncionario(object sender, ELDETEC.Radar.Windows.FuncionarioTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            LimpaGrid();
            // The employee id is remembered so that returning to this tab can reload the
            // employee's calculations.
            idFuncionario = e.Funcionario.Id;
            ExibeCalculosDoFuncionario(e.Funcionario.Id);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A separate CalculoBiz built without a company is used here and disposed right after the
        /// search. It is not the cached one. The results go to the employee control, so this is
        /// only valid while that control is current.
        /// </summary>
        private void ExibeCalculosDoFuncionario(uint idFuncionario)
        {
            Cursor = Cursors.WaitCursor;

            var filtro = new CalculoFiltro();
            filtro.AdicionaFuncionario(idFuncionario);
            // Simulated calculations are included, and the results are sorted ascending by
            // Pagamento so the oldest payment comes first.
            filtro.IncluirSimulado = true;

            Calculo[] calculos;
            using (var biz = new CalculoBiz())
            {
                calculos = biz.Busca(filtro);
            }
            // The sort reads the Pagamento property through reflection, so renaming that property
            // would break the sort at run time.
            Array.Sort(calculos, new WK.Comparers.ReflectionComparer(typeof(Calculo), "Pagamento", TipoOrdenacao.Asc));

            ((VisualizaFolhaFuncionarioControl)controleAtual).ExibeCalculos(idFuncionario, calculos);
            ((VisualizaFolhaFuncionarioControl)controleAtual).PodeAlterarCalculo = podeIncluirRegistros;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The old control's grid is cleared before MostraControle swaps it out. AtualizaGrid then
        /// refills the new control from the remembered selection.
        /// </summary>
        private void treesTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Redrawing is locked while controls are swapped, to avoid flicker. It is released
            // before the editor is reset.
            Win32.LockWindowUpdate(this);

            // Reinicializa o grid
            LimpaGrid();

            // Exibe o controle adequado
            if (treesTabControl.SelectedTab == dataTabPage)
            {
                MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));
                AtualizaGrid(true);
            }
            else
            {
                MostraControle(typeof(VisualizaFolhaFuncionarioControl));
                AtualizaGrid(false);
            }

            Win32.UnlockWindowUpdate();

            // Mostra a competência atual
            Editor.OnInclusao();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The flag says which tab is active. Each branch casts controleAtual to the control that
        /// MostraControle has just shown for that tab.
        /// </summary>
        private void AtualizaGrid(bool ehDataTabPage)
        {
            if (ehDataTabPage)
            {
                // Returning to the date tab redisplays the last selection, but only if a
                // calculation was selected there before.
                if (folhasFuncionario != null && calculo != null)
                {
                    ((VisualizaFolhasConferenciaIndividualControl)controleAtual).ExibeFolhas(calculo, folhasFuncionario, folhasFuncionarioCentroCusto);
                }
            }
            else
            {
                // An id of 0 means no employee has been selected yet, so nothing is loaded.
                if (idFuncionario != 0)
                {
                    ExibeCalculosDoFuncionario(idFuncionario);
                }
            }
        }

        /// <summary>
        /// The form is passed to the export dialog's constructor and also used as its owner.
        /// </summary>
        private void arquivoExportacaoMenuItem_Click(object sender, System.EventArgs e)
        {
			// The dialog is owned by this form's top-level form, so it stays modal over the
			// screen.
			using (BaseForm form = new ExportacaoValoresForm(this))
			{
				form.ShowDialog(this.FindForm());
			}
        }

        /// <summary>
        /// Empties the grid's data, reloads it and clears the control's input fields.
        /// </summary>
        private void LimpaGrid()
        {
            // Before the first control is shown there is nothing to clear. The casts assume every
            // shown control implements both types.
            if (controleAtual != null)
            {
                ((IConferenciaIndividualControl)controleAtual).Grid.DataSource = null;
                ((IConferenciaIndividualControl)controleAtual).Grid.Reload();
                ((VisualizaFolhasControlBase)controleAtual).LimpaCampos();
            }
        }

        /// <summary>
        /// Choosing the root means no calculation is selected, so the grid is emptied.
        /// </summary>
        private void dataCalculoTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            LimpaGrid();
        }

        /// <summary>
        /// Choosing the root of the employee tree means no employee is selected, so the grid is
        /// emptied.
        /// </summary>
        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            LimpaGrid();
        }

        /// <summary>
        /// Starts the absences program with only the employee argument, for example "-Func42" or an
        /// empty string. default(Modulo) passes the enum's zero value.
        /// </summary>
        private void exibirAfastamentoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(default(Modulo), "DFAfast.exe", GetArgsLineFuncionario());
        }

        /// <summary>
        /// Starts the scheduled-items program with the full argument line built from the date tab's
        /// selection.
        /// </summary>
        private void exibirProgramadasCommand_CommandExecute(object sender, System.EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(default(Modulo), "DFEvProg.exe", GetArgsLine());
        }

		/// <summary>
		/// Reads the employee from the date control's employee text box, not from the employee
		/// tree.
		/// </summary>
		private string GetArgsLineFuncionario()
		{
			StringBuilder args = new StringBuilder();
			// Arguments are built only while the date tab's control is shown; otherwise an empty
			// string is passed. An id of 0 adds nothing, and 42 gives "-Func42".
			if (controleAtual is VisualizaFolhasConferenciaIndividualControl)
			{
				uint funcionarioId = ((VisualizaFolhasConferenciaIndividualControl)controleAtual).FuncionarioTextBox.IdFuncionario;
				if (funcionarioId != 0)
				{
					args.Append(string.Format("-Func{0}", funcionarioId));
				}
			}
			return args.ToString();
		}

        /// <summary>
        /// Example: employee 42 and a node named Mensal give "-Func42 -TipoMensal" followed by "
        /// -Comp" and the competence. With no employee, the string starts with the space before
        /// -Tipo. Outside the date tab the result is empty.
        /// </summary>
        private string GetArgsLine()
        {
            StringBuilder args = new StringBuilder();
            if (controleAtual is VisualizaFolhasConferenciaIndividualControl)
            {
                // The sheet type defaults to Mensal when the selected node's text is not a
                // TipoFolha name. In that case no -Tipo argument is added, but the competence is
                // still sent.
                TipoFolha tipoFolha = TipoFolha.Mensal;
                args.Append(GetArgsLineFuncionario());
				if(dataCalculoTreeView.SelectedNode!=null)
                {
                    // The selected node's text is read as a TipoFolha name; a null result means
                    // the node is not a sheet-type node.
                    object o = EnumHelper.GetValor(typeof (TipoFolha), dataCalculoTreeView.SelectedNode.Text);
                    if (o != null)
                    {
                        tipoFolha = (TipoFolha)o;
						 args.Append(string.Format(" -Tipo{0}", tipoFolha.ToString()));
                        // For a termination sheet, both competences come from the employee's own
                        // calculation rather than from the tree, and the tree competence below is
                        // skipped.
                        if (tipoFolha == TipoFolha.Rescisao)
                        {
							// The sheet of the employee in the text box is looked up among the
							// sheets last selected in the date tree. If no sheet or calculation is
							// found, only -Tipo is added for Rescisao.
							FolhaFuncionario folha = folhasFuncionario.GetFolhaFuncionario(((VisualizaFolhasConferenciaIndividualControl)controleAtual).FuncionarioTextBox.IdFuncionario);
							if(folha	!= null)
							{
								Calculo calc = CalculoBiz.Le(folha.IdCalculo);
								if (calc != null)
								{
									// -Comp takes the calculation's CompetenciaCalculo and -Ref
									// takes its Competencia, so the two may differ for a
									// termination.
									args.Append(string.Format(" -Comp{0}", calc.CompetenciaCalculo.ToString()));
									args.Append(string.Format(" -Ref{0}", calc.Competencia.ToString()));
								}
							}
                        }
                    }
                }
                // For any other sheet type, the selected competence is appended when one is known.
                // MinValue is treated as none.
                if(tipoFolha != TipoFolha.Rescisao)
                {
                	Competencia comp = GetCompetenciaSelecionada(); 
                	if (comp != null && comp != Competencia.MinValue )
						args.Append(string.Format(" -Comp{0}", comp.ToString()));
                }
            }
            return args.ToString();
        }

        /// <summary>
        /// Prefers the tree's competence. When the tree has none, or only MinValue, it falls back
        /// to the competence shown in the date control, which may itself be null or MinValue.
        /// </summary>
        private Competencia GetCompetenciaSelecionada()
        {
            Competencia compTreeView = dataCalculoTreeView.CompetenciaSelecionada;
            // When the tree has no competence selected, the competence shown in the control is
            // used instead.
            if (compTreeView == null || compTreeView == Competencia.MinValue )
                compTreeView = ((VisualizaFolhasConferenciaIndividualControl) controleAtual).Competencia;
            return compTreeView;
        }

        /// <summary>
        /// A competence node covers many calculations, so choosing it clears the grid instead of
        /// showing sheets.
        /// </summary>
        private void dataCalculoTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            LimpaGrid();
        }

        /// <summary>
        /// Choosing a year also clears the grid, since no single calculation is selected.
        /// </summary>
        private void dataCalculoTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            LimpaGrid();
        }
    }
}
