/*
 * Drives the pay-sheet check window: a tree on the left picks what to load, and a grid control
 * docked on the right shows it through one shared editor. The constructor registers the form with
 * the document integration, installs the editor, then builds the designer controls, shows the date
 * control and binds menus and toolbar to commands. Tree selections and tab switches go through
 * MostraControle, LimpaGrid, AtualizaGrid and FiltraDataSource, all of which act on the cached
 * control held in controleAtual. The last calculation, sheet collections and employee id are kept,
 * so switching tabs can show the last selection again. Opening a company resets the cached
 * business objects, the permission flag and the export menu; the toolbar commands start other
 * programs with arguments taken from the current selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Data;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Resources;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz;

namespace FPConInd
{
    /// <summary>
    /// Main window of the individual pay-sheet check. Two tabs drive one shared editor: the "Data"
    /// tab lists sheets of a chosen calculation, the employee tab lists every calculation of one
    /// employee. The form also answers the digital-document integration through the two SolsaZo
    /// interfaces.
    /// </summary>
    public class MainForm : RadarMainForm, SolsaZo.IGDIntegracaoNet, SolsaZo.IBaseIntegracaoNet
    {
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private ToolBarButton separatorToolBarButton;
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
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
        private MenuItem separator1MenuItem;
        private MenuItem separator2MenuItem;
        private MenuItem separadorMenuItem4;
        private MenuItem separator6MenuItem;
        private MenuItem separator7MenuItem;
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
        /// <summary>
        /// Used by MostraControle as the z-order anchor for the docked content control.
        /// </summary>
        private WKSplitter vertSplitter;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Panel treesPanel;
        private WKTabControl treesTabControl;
        private System.Windows.Forms.TabPage dataTabPage;
        private System.Windows.Forms.TabPage funcionarioTabPage;
        private CalculoTreeView dataCalculoTreeView;
        private FuncionarioTreeView funcionarioTreeView;
        private MenuItem arquivoExportacaoMenuItem;
        private MenuItem separador3MenuItem;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolBarButton ToolBarButtonAfastamento;
        private System.Windows.Forms.ToolBarButton ToolBarButtonProgramadas;
        private WK.Windows.Forms.Command exibirAfastamentoCommand;
        private WK.Windows.Forms.Command exibirProgramadasCommand;
        private MenuItem separatorMenuItem;
        private MenuItem afastamentoMenuItem;
        private MenuItem rubricasMenuItem;
        private MenuItem filtrarMenuItem;
        private MenuItem exibirBuscarDocumentosMenuitem;
        private MenuItem editarVincularDocumentosMenuItem;

        /// <summary>
        /// The editor is assigned before InitializeComponent and WKInitializeForm, because
        /// WKInitializeForm sets Editor.StatusBar and MostraControle hands the editor to the grid.
        /// </summary>
        public MainForm()
        {
            SolsaZo.CGDIntegracaoNet.SetInterfaceForm(this);
            base.Editor = new FolhaFuncionarioRegistroEditor();

            InitializeComponent();

            WKInitializeForm();

            // The two local images are appended after the toolbar's existing images, so the first
            // new index equals the old count; with 20 images already present, Afastamento gets 20
            // and Programadas 21.
            int imageIndex = radarToolBar.ImageList.Images.Count;
            radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
            this.ToolBarButtonAfastamento.ImageIndex = imageIndex;
            this.ToolBarButtonProgramadas.ImageIndex = imageIndex + 1;
            // The tab caption comes from Funcionario.DescricaoTela with its first letter
            // upper-cased, replacing the empty designer text.
            funcionarioTabPage.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
        }

        /// <summary>
        /// Typed view of base.Editor; it is null if the base editor is of any other type.
        /// </summary>
        internal FolhaFuncionarioRegistroEditor Editor
        {
            get { return base.Editor as FolhaFuncionarioRegistroEditor; }
        }

        private CalculoBiz calculoBiz;
        /// <summary>
        /// Created on first use for the company open at that moment and kept until another company
        /// is opened. Dispose releases it.
        /// </summary>
        private CalculoBiz CalculoBiz
        {
            get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }
        private FuncionarioBiz funcionarioBiz;
        /// <summary>
        /// Created on first use for the company open at that moment and kept until another company
        /// is opened; Dispose does not release it.
        /// </summary>
        private FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Read again on every access, so HabilitaExportacao fetches the personalization each time
        /// it is evaluated.
        /// </summary>
        private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
        {
            get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual); }
        }

        /// <summary>
        /// True only for the listed CodigoClienteWKBanco values; any other value hides the export
        /// menu items when a company is opened.
        /// </summary>
        bool HabilitaExportacao
        {
            get
            {
                switch (RadarPersonalizacaoBaseInfo.CodigoClienteWKBanco)
                {
                    case 3601:
                    case 4864:
                    case 5584:
                    case 8658:
                    case 9873:
                    case 14189:
                    case 19005:
                    case 19029:
                    case 22996:
                    case 26141:
                    case 28514:
                    case 34545:
                    case 35674:
                    case 37494:
                    case 39501:
                    case 43221:
                    case 44119:
                    case 50477:
                    case 50627:
                    case 61894:
                    case 66737:
                    case 67366:
                    case 69246:
                    case 69247:
                    case 69248:
                    case 69249:
                    case 72993:
                    case 76541:
                    case 81543:
                    case 81892:
                    case 82383:
                    case 82528:
                    case 86013:
                    case 87753:
                    case 88093:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Runs the check once at load for the company open then; when it returns no occurrences
        /// nothing is shown.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            OcorrenciaCollection ocorrencias = new CalculoFolhaBiz(RadarInstance.EmpresaAtual).VerificaAdiantamentoAniversariantes();

            if (ocorrencias.Count > 0)
            {
                // The two columns are bound by property name to Empresa and Message of each
                // occurrence.
                var columns = new WKGridColumnCollection(
                    new WKGridColumn("Filial", 200, "Empresa"),
                    new WKGridColumn("Descrição", 500, "Message"));

                OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, this, "");
            }
        }

        #region Overrides

        /// <summary>
        /// Either the read-only permission or the alteration permission is enough to use the form.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ConferenciaIndividualSomenteLeituraRegistro));
        }

        /// <summary>
        /// Its result is also cached in podeIncluirRegistros when a company opens and then applied
        /// to the controls.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ConferenciaIndividualAlteracaoRegistro));
        }
        #endregion

        #region Controles

        /// <summary>
        /// Cache of content controls keyed by their Type; each type is built once and reused when
        /// the tabs switch.
        /// </summary>
        Hashtable controlesCriados = new Hashtable();
        /// <summary>
        /// Content control currently docked; most members cast it to IConferenciaIndividualControl
        /// or VisualizaFolhasControlBase, so it must be set before they run.
        /// </summary>
        Control controleAtual;

        /// <summary>
        /// Swaps the content control: the old one is removed from Controls and disabled, the cached
        /// or new one is enabled, wired to the editor and menus, then docked.
        /// </summary>
        private void MostraControle(Type type)
        {
            if (this.controleAtual != null)
            {
                this.Controls.Remove(this.controleAtual);
                this.controleAtual.Enabled = false;
            }

            Control controle = controlesCriados[type] as Control;
            if (controle == null)
            {
                // Activator needs a public parameterless constructor on the type; the instance is
                // stored so later calls reuse it.
                controle = Activator.CreateInstance(type) as Control;
                controlesCriados[type] = controle;
            }
            else
            {
                controle.Enabled = true;
            }

            // A control that does not implement the interface leaves the grid, buttons and command
            // list bound to the previous control.
            IConferenciaIndividualControl tmp = controle as IConferenciaIndividualControl;
            if (tmp != null)
            {
                tmp.Grid.Editor = this.Editor;
                this.radarCommandList.Grid = tmp.Grid;
                this.AcceptButton = tmp.AcceptButton;
                this.CancelButton = tmp.CancelButton;
                tmp.Editor = this.Editor;

                // Removed first, so a control shown several times keeps the exit handler once.
                tmp.CancelButton.Click -= OnSair;
                tmp.CancelButton.Click += OnSair;
                // Clearing first drops the designer placeholder or the previous grid's entries
                // before the new grid adds its configuration items.
                exibirConfigurarListaMenuItem.MenuItems.Clear();
                tmp.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
                radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
            }

            controle.Dock = DockStyle.Fill;

            this.Controls.Add(controle);

            // Moving the new control to the splitter's child index puts it ahead of the splitter
            // in z-order, so the left panel and splitter dock first and the Fill control takes
            // only the space that is left.
            int vertSplitterIndex = Controls.GetChildIndex(vertSplitter, false);
            Controls.SetChildIndex(controle, vertSplitterIndex);

            this.controleAtual = controle;
        }
        #endregion

        #region Inicialização
        /// <summary>
        /// Must run after InitializeComponent, since every field it uses is created there.
        /// </summary>
        private void WKInitializeForm()
        {
            // The Data tab is selected first (SelectedIndex 0), so its control is shown at
            // start-up.
            this.MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));
            this.Editor.StatusBar = this.radarStatusBar;

            // Binds menu items to the shared commands of the command list, so menu and toolbar
            // share enabling and execution.
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
            this.radarCommandList.SetCommand(arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.exibirBuscarDocumentosMenuitem, this.radarCommandList.IntegrarGedBuscarDocCommand);
            this.radarCommandList.SetCommand(this.editarVincularDocumentosMenuItem, this.radarCommandList.IntegrarGedVincularDocCommand);
            this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);

            // Replaces the designer text with the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Hides toolbar buttons whose actions this form does not offer.
            radarToolBar.ExcluirToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;

            // Shows the toolbar section for searching and linking digital documents, matching the
            // two menu items bound above.
            radarToolBar.HabilitarSeparadorInicioIntegracaoGed();
            radarToolBar.HabilitarIntegracaoGedBuscarDoc();
            radarToolBar.HabilitarIntegracaoGedVincularDoc();
            // Company open and close events refresh menus and data. Dispose detaches both.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            RadarInstance.FechouEmpresa += OnFechouEmpresa;
        }

        /// <summary>
        /// Only disables the export items; their visibility stays as set at the last company open,
        /// and OnInicializouEmpresa enables them again.
        /// </summary>
        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            if ((this.separador3MenuItem.Parent != null))
            {
                this.separador3MenuItem.Enabled = false;
            }

            if ((this.arquivoExportacaoMenuItem.Parent != null))
            {
                this.arquivoExportacaoMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Only the calculation business object is released here; the employee one is
                // simply left to go.
                if (calculoBiz != null)
                {
                    calculoBiz.Dispose();
                }

                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                RadarInstance.FechouEmpresa -= OnFechouEmpresa;
                // The cached control not shown is not among Controls, so it is disposed here.
                foreach (Control controle in this.controlesCriados.Values)
                {
                    if (!this.Controls.Contains(controle))
                    {
                        controle.Dispose();
                    }
                }
                // Dropping the references after disposal keeps the cached controls and sheet
                // collections from being held by the form.
                this.controlesCriados = null;
                this.folhasFuncionario = null;
                this.folhasFuncionarioCentroCusto = null;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.separatorToolBarButton = new System.Windows.Forms.ToolBarButton();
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
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.separator6MenuItem = new System.Windows.Forms.MenuItem();
            this.separator7MenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.separatorMenuItem = new System.Windows.Forms.MenuItem();
            this.afastamentoMenuItem = new System.Windows.Forms.MenuItem();
            this.rubricasMenuItem = new System.Windows.Forms.MenuItem();
            this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBuscarDocumentosMenuitem = new System.Windows.Forms.MenuItem();
            this.editarVincularDocumentosMenuItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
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
            this.vertSplitter.Location = new System.Drawing.Point(200, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 576);
            this.vertSplitter.TabIndex = 6;
            this.vertSplitter.TabStop = false;
            // 
            // separatorToolBarButton
            // 
            this.radarCommandList.SetCommand(this.separatorToolBarButton, null);
            this.separatorToolBarButton.Name = "separatorToolBarButton";
            this.separatorToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.separatorToolBarButton,
            this.ToolBarButtonAfastamento,
            this.ToolBarButtonProgramadas,
            this.separatorToolBarButton});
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
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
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
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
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
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarIncluirMenuItem,
            this.editarLimparMenuItem,
            this.editarVincularDocumentosMenuItem,
            this.separator6MenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 1;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // separator6MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator6MenuItem, null);
            this.separator6MenuItem.Index = 2;
            this.separator6MenuItem.Text = "-";
            // 
            // editarVincularDocumentosMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarVincularDocumentosMenuItem, null);
            this.editarVincularDocumentosMenuItem.Index = 3;
            this.editarVincularDocumentosMenuItem.Text = "&Vincular documentos digitais...";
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
            this.exibirConfigurarListaMenuItem,
            this.separatorMenuItem,
            this.afastamentoMenuItem,
            this.rubricasMenuItem,
            this.filtrarMenuItem,
            this.exibirBuscarDocumentosMenuitem,
            this.separator7MenuItem});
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
            this.radarCommandList.SetCommand(this.afastamentoMenuItem, this.exibirAfastamentoCommand);
            this.afastamentoMenuItem.Index = 7;
            this.afastamentoMenuItem.Text = "Afas&tamentos";
            // 
            // rubricasMenuItem
            // 
            this.radarCommandList.SetCommand(this.rubricasMenuItem, this.exibirProgramadasCommand);
            this.rubricasMenuItem.Index = 8;
            this.rubricasMenuItem.Text = "&Rubricas Programadas";
            // 
            // filtrarMenuItem
            // 
            this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
            this.filtrarMenuItem.Index = 9;
            this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.filtrarMenuItem.Text = "F&iltro...";
            // 
            // separator7MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator7MenuItem, null);
            this.separator7MenuItem.Index = 10;
            this.separator7MenuItem.Text = "-";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 3;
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
            this.dataCalculoTreeView.SelecionouCompetencia += new ELDETEC.Radar.Windows.CompetenciaTreeViewEventHandler(this.dataCalculoTreeView_SelecionouCompetencia);
            this.dataCalculoTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataCalculoTreeView_SelecionouAno);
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
            this.funcionarioTreeView.DeveExpandir = false;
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
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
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
            // exibirBuscarDocumentosMenuitem
            // 
            this.radarCommandList.SetCommand(this.exibirBuscarDocumentosMenuitem, null);
            this.exibirBuscarDocumentosMenuitem.Index = 11;
            this.exibirBuscarDocumentosMenuitem.Text = "&Filtro documentos digitais...";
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
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.treesTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.funcionarioTabPage.ResumeLayout(false);
            this.treesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region Ações e eventos

        /// <summary>
        /// Ends the whole application; it is wired to the Sair menu and to every content control's
        /// cancel button.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Order matters: menus and editor are reset first, then the control is told about the
        /// company and its data filtered, and only then are the business caches cleared so later
        /// uses build them for the new company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            TabelaGovernoBiz.AtualizarTabelaGoverno(RadarInstance.EmpresaAtual);

            // Visibility is decided per company through the customer code check.
            separador3MenuItem.Visible = HabilitaExportacao;
            arquivoExportacaoMenuItem.Visible = HabilitaExportacao;

            this.Editor.OnInclusao();
            this.ControlBase.InicializouEmpresa(e.Empresa);
            FiltraDataSource();

            // The date tree needs the company's business periods to build its nodes.
            PeriodosEmpresarial pe = this.Editor.FolhaFuncionarioBiz.GetPeriodosEmpresarial();
            dataCalculoTreeView.PeriodosEmpresarial = pe;
            separador3MenuItem.Enabled = true;
            arquivoExportacaoMenuItem.Enabled = true;
            // Disposed and cleared so the next CalculoBiz access creates one for the newly opened
            // company.
            if (calculoBiz != null)
            {
                calculoBiz.Dispose();
                calculoBiz = null;
            }
            funcionarioBiz = null;

            // Captured once per company open; selection handlers copy it to the controls, so a
            // permission change takes effect only after reopening the company.
            podeIncluirRegistros = PodeIncluirRegistros();

            this.LimpaGrid();
        }

        /// <summary>
        /// Rebuilt each time the menu is selected, so it matches the current grid; controleAtual
        /// must implement IConferenciaIndividualControl.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            ((IConferenciaIndividualControl)this.controleAtual).Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Calculation last selected on the Data tab; AtualizaGrid uses it again when returning to
        /// that tab.
        /// </summary>
        Calculo calculo;
        private void dataCalculoTreeView_SelecionouCalculos(object sender, CalculoTreeViewEventArgs e)
        {
            // Events from the date tree are ignored while the employee tab is active, because
            // controleAtual is then a VisualizaFolhaFuncionarioControl and the cast below would
            // fail.
            if (!EhDataTabPageSelected)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            folhasFuncionario = e.Folhas;
            folhasFuncionarioCentroCusto = e.FolhasCentroCusto;
            // Only the first selected node's Tag decides the calculation; all sheets of the event
            // are still shown.
            calculo = e.Nodes[0].Tag as Calculo;
            if (null == calculo)
            {
                // Precondition: the first selected node must carry a Calculo in its Tag.
                throw new InvalidOperationException("Cálculo não definido para o item selecionado.");
            }

            // Redraw is suspended while the sheets are loaded, the fields cleared and the filter
            // applied.
            WKGrid.GridControl.BeginUpdate();
            ((VisualizaFolhasConferenciaIndividualControl)this.controleAtual).ExibeFolhas(calculo, e.Folhas, e.FolhasCentroCusto, false);
            ControlBase.PodeAlterarCalculo = podeIncluirRegistros;
            ControlBase.LimpaCampos();
            FiltraDataSource();
            WKGrid.GridControl.EndUpdate();

            // Shown after EndUpdate, once the grid holds the filtered sheets.
            ControlBase.MostraCalculo(calculo);
            this.Cursor = Cursors.Default;
        }

        private void funcionarioTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
        {
            // Mirror of the date handler: employee selections count only while the employee tab is
            // active.
            if (EhDataTabPageSelected)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            LimpaGrid();

            // Stored so a later tab switch can reload this employee's calculations.
            this.idFuncionario = e.Funcionario.Id;
            WKGrid.GridControl.BeginUpdate();
            this.ExibeCalculosDoFuncionario(e.Funcionario.Id);
            FiltraDataSource();
            WKGrid.GridControl.EndUpdate();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists every calculation of the employee, simulated ones included, sorted by Pagamento
        /// using the CrescenteComNull ordering.
        /// </summary>
        private void ExibeCalculosDoFuncionario(uint idFuncionario)
        {
            this.Cursor = Cursors.WaitCursor;

            CalculoFiltro filtro = new CalculoFiltro();
            filtro.AdicionaFuncionario(idFuncionario);
            filtro.IncluirSimulado = true;

            Calculo[] calculos;
            // This business object is created just for the search and disposed right after it.
            using (CalculoBiz biz = new CalculoBiz())
            {
                calculos = biz.Busca(filtro);
            }
            Array.Sort(calculos, new WK.Comparers.ReflectionComparer(typeof(Calculo), "Pagamento", WK.TipoOrdenacao.CrescenteComNull));

            ((VisualizaFolhaFuncionarioControl)this.controleAtual).ExibeCalculos(idFuncionario, calculos);
            ((VisualizaFolhaFuncionarioControl)this.controleAtual).PodeAlterarCalculo = podeIncluirRegistros;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Window updates are locked while the grid is cleared, the control swapped and the stored
        /// selection loaded again, so the swap is drawn once.
        /// </summary>
        private void treesTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            WK.Windows.Win32.LockWindowUpdate(this);
            LimpaGrid();
            if (EhDataTabPageSelected)
            {
                this.MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));
                AtualizaGrid(true);
            }
            else
            {
                this.MostraControle(typeof(VisualizaFolhaFuncionarioControl));
                AtualizaGrid(false);
            }

            WK.Windows.Win32.UnlockWindowUpdate();
            // After the swap the shared editor goes back to inclusion mode.
            this.Editor.OnInclusao();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the stored selection again for the tab being entered; with nothing stored yet it
        /// only filters the empty grid.
        /// </summary>
        private void AtualizaGrid(bool ehDataTabPage)
        {
            if (ehDataTabPage)
            {
                if ((folhasFuncionario != null) && (calculo != null))
                {
                    ((VisualizaFolhasConferenciaIndividualControl)this.controleAtual).ExibeFolhas(calculo, folhasFuncionario, folhasFuncionarioCentroCusto, false);
                }
            }
            else
            {
                // Zero means no employee has been selected since the form opened.
                if (idFuncionario != 0)
                {
                    ExibeCalculosDoFuncionario(idFuncionario);
                }
            }

            WKGrid.GridControl.BeginUpdate();
            FiltraDataSource();
            WKGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Sheets from the last date-tree selection, kept with the centre-of-cost sheets for the
        /// tab switch and for the holiday lookup in GetArgsLine.
        /// </summary>
        FolhaFuncionarioCollection folhasFuncionario;
        FolhaFuncionarioCollection folhasFuncionarioCentroCusto;

        uint idFuncionario;
        /// <summary>
        /// Stays false until a company is opened and OnInicializouEmpresa sets it.
        /// </summary>
        bool podeIncluirRegistros;

        private void arquivoExportacaoMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal and disposed when it closes.
            using (ExportacaoValoresForm frm = new ExportacaoValoresForm(this))
            {
                frm.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Before any control is shown this does nothing; otherwise it detaches the data source,
        /// reloads the empty grid and clears the detail fields.
        /// </summary>
        private void LimpaGrid()
        {
            if (controleAtual != null)
            {
                ((IConferenciaIndividualControl)controleAtual).Grid.DataSource = null;
                ((IConferenciaIndividualControl)controleAtual).Grid.Reload();
                if (ControlBase != null)
                {
                    ControlBase.LimpaCampos();
                }
            }
        }

        private void dataCalculoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            LimpaGrid();
        }

        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            LimpaGrid();
        }

        private void exibirAfastamentoCommand_CommandExecute(object sender, EventArgs e)
        {
            // On the employee tab, or with no employee typed, the arguments are null and the
            // program starts without an employee.
            Dictionary<string, string> args = this.GetArgsLineFuncionario();
            RadarWinApp.ExecutaProgramaRadar(Modulo.Nenhum, "DFAfast.exe", args);
        }

        private void exibirProgramadasCommand_CommandExecute(object sender, EventArgs e)
        {
            // Uses the fuller argument set: employee, sheet type and competence.
            Dictionary<string, string> args = this.GetArgsLine();
            RadarWinApp.ExecutaProgramaRadar(Modulo.Nenhum, "DFEvProg.exe", args);
        }

        /// <summary>
        /// Only the Data tab control gives an employee; id 57 becomes parameter F with the value
        /// "57" inside double quotes; otherwise null.
        /// </summary>
        private Dictionary<string, string> GetArgsLineFuncionario()
        {
            Dictionary<string, string> args = null;

            if (this.controleAtual is VisualizaFolhasConferenciaIndividualControl)
            {
                uint idFuncionario = ((VisualizaFolhasConferenciaIndividualControl)this.controleAtual).FuncionarioTextBox.IdFuncionario;
                if (idFuncionario != 0)
                {
                    args = BaseForm.GetParametros("F", string.Format("\"{0}\"", idFuncionario.ToString()));
                }
            }
            return args;

        }

        /// <summary>
        /// Always returns a dictionary, empty on the employee tab; on the Data tab it may hold F, T
        /// and C, plus R for holiday sheets.
        /// </summary>
        private Dictionary<string, string> GetArgsLine()
        {
            Dictionary<string, string> args = new Dictionary<string, string>();

            if (this.controleAtual is VisualizaFolhasConferenciaIndividualControl)
            {
                TipoFolha tipoFolhaNode = TipoFolha.NaoDefinido;

                Dictionary<string, string> argsFuncionario = GetArgsLineFuncionario();
                if (argsFuncionario != null)
                {
                    foreach (var item in argsFuncionario)
                    {
                        args.Add(item.Key, item.Value);
                    }
                }

                if (dataCalculoTreeView.SelectedNode != null)
                {
                    // The selected node's text is matched against TipoFolha; a node whose text is
                    // not a TipoFolha value, such as a date node, gives null and adds no T.
                    var res = EnumHelper.GetValor(typeof(TipoFolha), dataCalculoTreeView.SelectedNode.Text);
                    if (res != null)
                    {
                        tipoFolhaNode = (TipoFolha)res;
                        args.Add("T", tipoFolhaNode.ToString());

                        // For holiday sheets C and R come from the calculation read for the
                        // employee's sheet instead of from the tree.
                        if (tipoFolhaNode == TipoFolha.Ferias)
                        {
                            FolhaFuncionario folha = folhasFuncionario.GetFolhaFuncionario(((VisualizaFolhasConferenciaIndividualControl)this.controleAtual).FuncionarioTextBox.IdFuncionario);
                            if (folha != null)
                            {
                                Calculo calc = this.CalculoBiz.Le(folha.IdCalculo);
                                if (calc != null)
                                {
                                    args.Add("C", calc.CompetenciaCalculo.ToString());
                                    args.Add("R", calc.Competencia.ToString());
                                }
                            }
                        }
                    }
                }

                // Any type other than Ferias, including NaoDefinido when no type was found, takes
                // C from the selected competence.
                if (tipoFolhaNode != TipoFolha.Ferias)
                {
                    Competencia competencia = this.GetCompetenciaSelecionada();
                    if (competencia != null && competencia != Competencia.MinValue)
                    {
                        args.Add("C", competencia.ToString());
                    }
                }
            }

            return args;
        }

        /// <summary>
        /// Prefers the tree's competence; if it has none, falls back to the competence held by the
        /// Data tab control.
        /// </summary>
        private Competencia GetCompetenciaSelecionada()
        {
            Competencia competencia = this.dataCalculoTreeView.CompetenciaSelecionada;

            if (competencia == null || competencia == Competencia.MinValue)
            {
                competencia = ((VisualizaFolhasConferenciaIndividualControl)this.controleAtual).Competencia;
            }

            return competencia;
        }

        private void dataCalculoTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            LimpaGrid();
        }

        private void dataCalculoTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            LimpaGrid();
        }

        /// <summary>
        /// Grid of the current content control; controleAtual must implement
        /// IConferenciaIndividualControl.
        /// </summary>
        private WKGrid WKGrid
        {
            get { return ((IConferenciaIndividualControl)this.controleAtual).Grid; }
        }
        #endregion


        /// <summary>
        /// The filter dialog comes from the current content control, so it changes with the tab.
        /// </summary>
        public override Form GetFiltroForm()
        {
            return this.ControlBase.GetForm();
        }

        /// <summary>
        /// Both content control types are used through this base class cast.
        /// </summary>
        private VisualizaFolhasControlBase ControlBase
        {
            get { return (VisualizaFolhasControlBase)this.controleAtual; }
        }

        private bool EhDataTabPageSelected
        {
            get { return this.treesTabControl.SelectedTab == this.dataTabPage; }
        }

        /// <summary>
        /// Applies the current control's filter helper to whatever the grid holds; after LimpaGrid
        /// that is null.
        /// </summary>
        private void FiltraDataSource()
        {
            this.ControlBase.GetFiltroHelper().Filtrar(((IConferenciaIndividualControl)this.controleAtual).Grid.DataSource as IEnumerable);
        }

        #region IGDIntegracaoNet Members

        /// <summary>
        /// Fixed process identifier for every document this form deals with.
        /// </summary>
        public SolsaZo.EGDProcessoNet GetProcesso()
        {
            return SolsaZo.EGDProcessoNet.Folha1047_FolhaPagamento;
        }

        /// <summary>
        /// Fills the document fields from the first selected editor record; with no sheet record or
        /// no employee found it returns without adding any field.
        /// </summary>
        public void GetCamposDoc(ref SolsaZo.GDDocNet docNet)
        {
            VisualizaFolhasControlBase.FolhasRegistro folhaReg = this.Editor.Selecionados[0]?.Editado as VisualizaFolhasControlBase.FolhasRegistro;

            if (folhaReg == null)
                return;

            FolhaFuncionario folhaFuncionario = folhaReg.Folha;

            Funcionario funcionario = this.FuncionarioBiz.Le(folhaFuncionario.IdFuncionario);

            if (funcionario == null)
                return;

            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Fun_Codigo, funcionario.Codigo.ToString());
            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Fun_Nome, funcionario.Nome);
            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Fun_CPF, funcionario.CPFFormatado.ToString());
            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Comp, folhaFuncionario.Competencia.ParaMesAno().ToString());
            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Tip, WK.EnumHelper.GetDescricao<TipoFolha>(folhaFuncionario.TipoFolha));
            docNet.GDAddCampoDocNet(SolsaZo.EGDCampoNet.ConIndividual_Pag, folhaFuncionario.DataPagamento);
            // The document's branch is the employee's IdFilial converted to uint.
            docNet.SetFilial((uint)funcionario.IdFilial);
        }

        /// <summary>
        /// With no company open the integration gets an empty name, and below zero for user and
        /// session.
        /// </summary>
        public string GetEmpresa()
        {
            if (RadarInstance.EmpresaAtual == null)
                return "";
            return RadarInstance.EmpresaAtual.Empresa;
        }

        public uint GetUsuario()
        {
            if (RadarInstance.EmpresaAtual == null)
                return 0;
            return RadarInstance.EmpresaAtual.Usuario.Codigo;
        }

        public int GetNumeroSessao()
        {
            if (RadarInstance.EmpresaAtual == null)
                return 0;
            return RadarInstance.EmpresaAtual.NumeroSessao;
        }

        /// <summary>
        /// The key joins the sheet's competence as month and year with the employee id; MinValue
        /// means no selection or no employee found.
        /// </summary>
        public WK.ChaveComposta GetChave()
        {
            VisualizaFolhasControlBase.FolhasRegistro folhaReg = this.Editor.Selecionados[0]?.Editado as VisualizaFolhasControlBase.FolhasRegistro;

            if (folhaReg == null)
                return WK.ChaveComposta.MinValue;

            Funcionario funcionario = this.FuncionarioBiz.Le(folhaReg.Folha.IdFuncionario);

            if (funcionario == null)
                return WK.ChaveComposta.MinValue;

            return new WK.ChaveComposta(folhaReg.Folha.Competencia.ParaMesAno(), funcionario.Id);
        }

        /// <summary>
        /// Explicit implementation for the base integration interface, forwarding to the public
        /// method.
        /// </summary>
        int SolsaZo.IBaseIntegracaoNet.GetNumeroSessao()
        {
            return GetNumeroSessao();
        }
        #endregion
    }
}
