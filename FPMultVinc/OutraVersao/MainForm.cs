/*
 * A Windows form edits "multiple employment" records (MultiplosVinculos), each tied to either an
 * employee or an external third party, with the list in a grid at the top and the selected
 * record's INSS and IRRF recolhimentos in two tabbed user controls below. Editor.TipoVinculoAtual
 * is the shared state: it decides which code text box is shown and bound, which validator runs,
 * what the grid loads and how grid cells are filled. When a company is initialized, or when the
 * user switches mode, SetPropriedadesControl reconfigures the controls before MontaGrid reloads
 * the grid. The editor's events move data: MostraRegistros copies a record into the controls,
 * RecuperaRegistros copies the controls back into the edited record, and saving or deleting
 * reloads the grid. The OK button validates, recovers, saves and returns the form to inclusion.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Windows.Forms.Validators;

namespace FPMultVinc {
    /// <summary>
    /// Editing goes through the editor object installed by the constructor; the form only wires
    /// controls, commands and events to it.
    /// </summary>
    internal sealed class MainForm : RadarDataForm {
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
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
        private MenuItem separator3MenuItem;
        private MenuItem separadorMenuItem4;
        private MenuItem ajudaMenuItem;
        private MenuItem ajudaAjudaRadarMenuItem;
        private MenuItem ajudaConteudoIndiceMenuItem;
        private MenuItem separator5MenuItem;
        private MenuItem ajudaSobreMenuItem;
        private MenuItem exibirAtualizarMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private MenuItem menuItem2;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        /// <summary>
        /// Copies values between controls and records; every control is bound to nothing except the
        /// one code text box that SetPropriedadesControl binds to IdVinculo at run time.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// Holds the terceiro, funcionario and lancamentos validators; okButton_Click saves only
        /// when all enabled ones pass.
        /// </summary>
        private FormValidator formValidator;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarLimparMenuItem;
        /// <summary>
        /// Lists the records of the current TipoVinculoAtual; its two columns have no mapping and
        /// are filled cell by cell in wkGridVinculo_LoadCellStyle.
        /// </summary>
        private WKGrid wkGridVinculo;
        private WKSplitter wkSplitter;
        private Panel dataPanel;
        private Button cancelarButton;
        private Button okButton;
        private System.ComponentModel.IContainer components;
        private MenuItem exportacaoMenuItem;
        private MenuItem importacaoMenuItem;
        private MenuItem menuItem4;
        private Command importacaoEmpregadosCommand;
        private Command exportacaoEmpregadosCommand;
        private Command importacaoTerceirosCommand;
        private Command exportacaoTerceirosCommand;
        private WKGridColumn codigoColumn;
        private WKGridColumn nomeColumn;
        private Label acaoLabel;
        private ImageList imageList;
        private ToolBarButton toolBarButtonTerceiro;
        private ToolBarButton toolBarButtonFunc;
        private Command cadastroVinculoTerceiro;
        private Command cadastroVinculoFuncionario;
        private WKToolTipLabel labelDescricao;
        private Label terceiroLabel;
        /// <summary>
        /// The terceiro and funcionario text boxes sit at the same position; only the box for the
        /// current mode is visible.
        /// </summary>
        private TerceiroTextBox terceiroTextBox;
        private FuncionarioTextBox funcionarioTextBox;
        private CustomValidator terceiroCustomValidator;
        private CustomValidator funcionarioCustomValidator;
        private MenuItem cadastrosMenuItem;
        private MenuItem cadastroTerceiroMenuItem;
        private MenuItem cadastroEmpregadoMenuItem;
        private WKTabControl multVincTabControl;
        private TabPage inssTabPage;
        private TabPage irrfTabPage;
        private MenuItem arquivoImportacaoEmpMenuItem;
        private MenuItem arquivoImportacaoTerMenuItem;
        private MenuItem arquivoExportacaoEmpMenuItem;
        private MenuItem arquivoExportacaoTerMenuItem;
        /// <summary>
        /// Shows the INSS recolhimentos of the record and supplies them back in
        /// OnRecuperaRegistros.
        /// </summary>
        private RecolhimentoUserControl recolhimentosINSSUserControl;
        /// <summary>
        /// Attached to the OK button, so it checks the lancamentos of both tabs rather than a text
        /// field.
        /// </summary>
        private CustomValidator lancamentosCustomValidator;
        private RecolhimentoUserControl recolhimentosIRRFUserControl;

        /// <summary>
        /// Casts the base editor; the constructor installs a MultiplosVinculosRegistroEditor, so
        /// this is non-null once construction has begun.
        /// </summary>
        internal MultiplosVinculosRegistroEditor Editor {
            get { return base.Editor as MultiplosVinculosRegistroEditor; }
        }

        /// <summary>
        /// The editor is assigned before WKInitializeForm runs, because that method subscribes to
        /// the editor's events and hands it to the grid and status bar.
        /// </summary>
        public MainForm() {
            var editor = new MultiplosVinculosRegistroEditor();
            base.Editor = editor;
            // Subscribes to a static event; Dispose removes the handler so the static event does
            // not keep a disposed form alive or call into it.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            InitializeComponent();

            WKInitializeForm();

            // Must follow InitializeComponent, since it appends images to the toolbar's image list
            // and sets the mode before any company is initialized.
            this.AdicionaBotoes();

            // SetPropriedadesControl repeats these calls each time the mode changes.
            this.recolhimentosINSSUserControl.SetTipoRecolhimento(TipoRecolhimento.Inss);
            this.recolhimentosIRRFUserControl.SetTipoRecolhimento(TipoRecolhimento.Irrf);

            // Restricts the third-party lookup to external third parties.
            this.terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.Externo;
        }

        /// <summary>
        /// Checks the currently open company for the Folha module's MultiplosVinculos permission.
        /// </summary>
        public override bool PossuiPermissao() {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.MultiplosVinculos));
        }

        private void AdicionaBotoes() {
            // The count taken before appending gives the indexes of the two new images; with 12
            // existing images, the terceiro button gets index 12 (imageList[0]) and the employee
            // button gets 13 (imageList[1]).
            int qtdImagens = this.radarToolBar.ImageList.Images.Count;

            //Adiciona imagens para as ferramentas
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);

            //Extende a barra de ferramentas corrente
            this.toolBarButtonTerceiro.ImageIndex = qtdImagens;
            this.toolBarButtonFunc.ImageIndex = qtdImagens + 1;
            bool carregaTerceiro = false;

            // Any command line argument equal to "-TVT", compared after ToUpper so "-tvt" also
            // matches, starts the form in third-party mode; otherwise it starts in employee mode.
            foreach (string commandLineParam in Environment.GetCommandLineArgs()) {
                if (commandLineParam.ToUpper().Equals("-TVT")) {
                    carregaTerceiro = true;
                    break;
                }
            }

            if (carregaTerceiro)
                Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
            else
                Editor.TipoVinculoAtual = TipoVinculo.Funcionario;
        }

        private void WKInitializeForm() {
            // The filter button and menu item are hidden because this form offers no filter.
            radarToolBar.FiltroToolBarButton.Visible = false;
            exibirFiltroMenuItem.Visible = false;
            //Liga o objeto StatusBar do formulario com o respectivo objeto Editor
            this.Editor.StatusBar = this.radarStatusBar;
            //Liga o objeto Grid do formulario com o respectivo objeto Editor
            this.wkGridVinculo.Editor = this.Editor;
            //Declara os metodods que serão chamados pelos eventos do objeto Editor
            this.Editor.MostraRegistros += OnMostraRegistros;
            this.Editor.RecuperaRegistros += OnRecuperaRegistros;
            this.Editor.RegistrosGravados += OnRegistrosGravados;
            this.Editor.RegistrosExcluidos += OnRegistrosExcluidos;
            //Liga os objetos Commands com os respectivos objetos do formulario
            this.radarCommandList.Grid = this.wkGridVinculo;
            // These bindings run after InitializeComponent, so they replace the null commands the
            // designer set on the same items.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            // Gets an empty command because its submenu is rebuilt on Select by
            // exibirConfigurarListaMenuItem_Select.
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
            //Substitui o texto do menu SobreMenuItem para o nome da empresa corrente.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
            //Esconde os botões que não serão utilizados no formulário.
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
        }

        /// <summary>
        /// Besides disposing the components, unsubscribes from RadarInstance.InicializouEmpresa,
        /// pairing the subscription made in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout top to bottom: toolbar, grid, splitter, then a panel holding the code
        /// boxes, the tab control and the OK and Cancelar buttons. The two toolbar buttons and the
        /// Cadastros menu items share the cadastroVinculo commands, and the import and export menu
        /// items use the four import and export commands. The three validators are registered with
        /// formValidator here; which of the first two is enabled is decided later by
        /// SetPropriedadesControl.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.toolBarButtonTerceiro = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonFunc = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.cadastroVinculoTerceiro = new ELDETEC.Windows.Forms.Command(this.components);
            this.cadastroVinculoFuncionario = new ELDETEC.Windows.Forms.Command(this.components);
            this.importacaoEmpregadosCommand = new ELDETEC.Windows.Forms.Command(this.components);
            this.exportacaoEmpregadosCommand = new ELDETEC.Windows.Forms.Command(this.components);
            this.importacaoTerceirosCommand = new ELDETEC.Windows.Forms.Command(this.components);
            this.exportacaoTerceirosCommand = new ELDETEC.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoEmpMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoTerMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoEmpMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoTerMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.wkGridVinculo = new ELDETEC.Windows.Forms.WKGrid();
            this.codigoColumn = new ELDETEC.Windows.Forms.WKGridColumn();
            this.nomeColumn = new ELDETEC.Windows.Forms.WKGridColumn();
            this.wkSplitter = new ELDETEC.Windows.Forms.WKSplitter();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.labelDescricao = new ELDETEC.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroTextBox = new ELDETEC.Radar.Folha.Windows.TerceiroTextBox();
            this.terceiroLabel = new System.Windows.Forms.Label();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroEmpregadoMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroTerceiroMenuItem = new System.Windows.Forms.MenuItem();
            this.multVincTabControl = new ELDETEC.Windows.Forms.WKTabControl();
            this.inssTabPage = new System.Windows.Forms.TabPage();
            this.recolhimentosINSSUserControl = new RecolhimentoUserControl();
            this.irrfTabPage = new System.Windows.Forms.TabPage();
            this.recolhimentosIRRFUserControl = new RecolhimentoUserControl();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new ELDETEC.Windows.Forms.FormDataBinder();
            this.formValidator = new ELDETEC.Windows.Forms.Validators.FormValidator();
            this.terceiroCustomValidator = new ELDETEC.Windows.Forms.Validators.CustomValidator();
            this.funcionarioCustomValidator = new ELDETEC.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lancamentosCustomValidator = new ELDETEC.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).BeginInit();
            this.multVincTabControl.SuspendLayout();
            this.inssTabPage.SuspendLayout();
            this.irrfTabPage.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.radarToolBar, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonFunc,
            this.toolBarButtonTerceiro});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(803, 27);
            this.radarToolBar.TabIndex = 2;
            // 
            // toolBarButtonTerceiro
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonTerceiro, this.cadastroVinculoTerceiro);
            this.toolBarButtonTerceiro.Name = "toolBarButtonTerceiro";
            this.toolBarButtonTerceiro.ToolTipText = "Terceiros";
            // 
            // toolBarButtonFunc
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonFunc, this.cadastroVinculoFuncionario);
            this.toolBarButtonFunc.Name = "toolBarButtonFunc";
            this.toolBarButtonFunc.ToolTipText = "Empregados";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new ELDETEC.Windows.Forms.Command[] {
            this.importacaoEmpregadosCommand,
            this.exportacaoEmpregadosCommand,
            this.importacaoTerceirosCommand,
            this.exportacaoTerceirosCommand,
            this.cadastroVinculoTerceiro,
            this.cadastroVinculoFuncionario});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // cadastroVinculoFuncionario
            // 
            this.cadastroVinculoFuncionario.Description = null;
            this.cadastroVinculoFuncionario.UpdateOnly = false;
            this.cadastroVinculoFuncionario.CommandExecute += new System.EventHandler(this.exibirVinculoFuncionario_CommandExecute);
            this.cadastroVinculoFuncionario.CommandUpdate += new ELDETEC.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoFuncionario_CommandUpdate);
            // 
            // cadastroVinculoTerceiro
            // 
            this.cadastroVinculoTerceiro.Description = null;
            this.cadastroVinculoTerceiro.UpdateOnly = false;
            this.cadastroVinculoTerceiro.CommandExecute += new System.EventHandler(this.exibirVinculoTerceiro_CommandExecute);
            this.cadastroVinculoTerceiro.CommandUpdate += new ELDETEC.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoTerceiro_CommandUpdate);
            // 
            // importacaoEmpregadosCommand
            // 
            this.importacaoEmpregadosCommand.Description = "Importar Múltiplos Vínculos (Empregados)";
            this.importacaoEmpregadosCommand.UpdateOnly = false;
            this.importacaoEmpregadosCommand.CommandExecute += new System.EventHandler(this.importacaoEmpregadosCommand_CommandExecute);
            // 
            // exportacaoEmpregadosCommand
            // 
            this.exportacaoEmpregadosCommand.Description = "Exportar Múltiplos Vínculos (Empregados)";
            this.exportacaoEmpregadosCommand.UpdateOnly = false;
            this.exportacaoEmpregadosCommand.CommandExecute += new System.EventHandler(this.exportacaoEmpregadosCommand_CommandExecute);
            // 
            // importacaoTerceirosCommand
            // 
            this.importacaoTerceirosCommand.Description = "Importar Múltiplos Vínculos (Terceiros)";
            this.importacaoTerceirosCommand.UpdateOnly = false;
            this.importacaoTerceirosCommand.CommandExecute += new System.EventHandler(this.importacaoTerceirosCommand_CommandExecute);
            // 
            // exportacaoTerceirosCommand
            // 
            this.exportacaoTerceirosCommand.Description = "Exportar Múltiplos Vínculos (Terceiros)";
            this.exportacaoTerceirosCommand.UpdateOnly = false;
            this.exportacaoTerceirosCommand.CommandExecute += new System.EventHandler(this.exportacaoTerceirosCommandCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 556);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(803, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem4,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.separator1MenuItem,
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, null);
            this.importacaoMenuItem.Index = 3;
            this.importacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoImportacaoEmpMenuItem,
            this.arquivoImportacaoTerMenuItem});
            this.importacaoMenuItem.Text = "&Importar";
            // 
            // arquivoImportacaoEmpMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoEmpMenuItem, this.importacaoEmpregadosCommand);
            this.arquivoImportacaoEmpMenuItem.Index = 0;
            this.arquivoImportacaoEmpMenuItem.Text = "Empregados...";
            // 
            // arquivoImportacaoTerMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoTerMenuItem, this.importacaoTerceirosCommand);
            this.arquivoImportacaoTerMenuItem.Index = 1;
            this.arquivoImportacaoTerMenuItem.Text = "Terceiros...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
            this.exportacaoMenuItem.Index = 4;
            this.exportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoExportacaoEmpMenuItem,
            this.arquivoExportacaoTerMenuItem});
            this.exportacaoMenuItem.Text = "&Exportar";
            // 
            // arquivoExportacaoEmpMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoEmpMenuItem, this.exportacaoEmpregadosCommand);
            this.arquivoExportacaoEmpMenuItem.Index = 0;
            this.arquivoExportacaoEmpMenuItem.Text = "Empregados...";
            // 
            // arquivoExportacaoTerMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoTerMenuItem, this.exportacaoTerceirosCommand);
            this.arquivoExportacaoTerMenuItem.Index = 1;
            this.arquivoExportacaoTerMenuItem.Text = "Terceiros...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 5;
            this.separator1MenuItem.Text = "-";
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
            // wkGridVinculo
            // 
            this.formDataBinder.SetBindActions(this.wkGridVinculo, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.wkGridVinculo, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.wkGridVinculo, null);
            this.wkGridVinculo.Columns.AddRange(new ELDETEC.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.nomeColumn});
            this.radarCommandList.SetCommand(this.wkGridVinculo, null);
            this.wkGridVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridVinculo.Location = new System.Drawing.Point(0, 27);
            this.wkGridVinculo.Name = "wkGridVinculo";
            this.wkGridVinculo.Size = new System.Drawing.Size(803, 122);
            this.wkGridVinculo.TabIndex = 3;
            this.wkGridVinculo.LoadCellStyle += new ELDETEC.Windows.Forms.LoadCellStyleEventHandler(this.wkGridVinculo_LoadCellStyle);
            // 
            // codigoColumn
            // 
            this.codigoColumn.DefaultWidth = 60;
            this.codigoColumn.MappingName = null;
            this.codigoColumn.Text = "Código";
            // 
            // nomeColumn
            // 
            this.nomeColumn.DefaultWidth = 350;
            this.nomeColumn.MappingName = null;
            this.nomeColumn.Text = "Nome";
            // 
            // wkSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkSplitter, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.wkSplitter, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.radarCommandList.SetCommand(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 149);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(803, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.cancelarButton, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(724, 372);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.okButton, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(643, 372);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.acaoLabel, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(7, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 4;
            this.acaoLabel.Text = "Inclusão";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelDescricao;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(67, 29);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(87, 20);
            this.funcionarioTextBox.TabIndex = 0;
            this.funcionarioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioETerceiroTextBox_Validating);
            // 
            // labelDescricao
            // 
            this.labelDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.formDataBinder.SetBindActions(this.labelDescricao, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.labelDescricao, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDescricao, null);
            this.radarCommandList.SetCommand(this.labelDescricao, null);
            this.labelDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricao.Location = new System.Drawing.Point(160, 35);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(618, 14);
            this.labelDescricao.TabIndex = 6;
            // 
            // terceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.terceiroTextBox, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(67, 29);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
            this.terceiroTextBox.TabIndex = 0;
            this.terceiroTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioETerceiroTextBox_Validating);
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroLabel, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.terceiroLabel, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
            this.radarCommandList.SetCommand(this.terceiroLabel, null);
            this.terceiroLabel.Location = new System.Drawing.Point(14, 36);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(43, 13);
            this.terceiroLabel.TabIndex = 5;
            this.terceiroLabel.Text = "Código:";
            // 
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEmpregadoMenuItem,
            this.cadastroTerceiroMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroEmpregadoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroEmpregadoMenuItem, this.cadastroVinculoFuncionario);
            this.cadastroEmpregadoMenuItem.Index = 0;
            this.cadastroEmpregadoMenuItem.Text = "&Empregados";
            // 
            // cadastroTerceiroMenuItem
            // 
            this.cadastroTerceiroMenuItem.Checked = true;
            this.radarCommandList.SetCommand(this.cadastroTerceiroMenuItem, this.cadastroVinculoTerceiro);
            this.cadastroTerceiroMenuItem.Index = 1;
            this.cadastroTerceiroMenuItem.Text = "&Terceiros";
            // 
            // multVincTabControl
            // 
            this.multVincTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.multVincTabControl, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.multVincTabControl, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.multVincTabControl, null);
            this.radarCommandList.SetCommand(this.multVincTabControl, null);
            this.multVincTabControl.Controls.Add(this.inssTabPage);
            this.multVincTabControl.Controls.Add(this.irrfTabPage);
            this.multVincTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.multVincTabControl.Location = new System.Drawing.Point(3, 62);
            this.multVincTabControl.Name = "multVincTabControl";
            this.multVincTabControl.SelectedIndex = 0;
            this.multVincTabControl.Size = new System.Drawing.Size(789, 302);
            this.multVincTabControl.TabIndex = 1;
            this.multVincTabControl.TabStop = false;
            // 
            // inssTabPage
            // 
            this.inssTabPage.Controls.Add(this.recolhimentosINSSUserControl);
            this.inssTabPage.Location = new System.Drawing.Point(4, 22);
            this.inssTabPage.Name = "inssTabPage";
            this.inssTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inssTabPage.Size = new System.Drawing.Size(781, 276);
            this.inssTabPage.TabIndex = 0;
            this.inssTabPage.Text = "INSS";
            this.inssTabPage.UseVisualStyleBackColor = true;
            // 
            // recolhimentosINSSUserControl
            // 
            this.formDataBinder.SetBindActions(this.recolhimentosINSSUserControl, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.recolhimentosINSSUserControl, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.recolhimentosINSSUserControl, null);
            this.radarCommandList.SetCommand(this.recolhimentosINSSUserControl, null);
            this.recolhimentosINSSUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recolhimentosINSSUserControl.Location = new System.Drawing.Point(3, 3);
            this.recolhimentosINSSUserControl.Name = "recolhimentosINSSUserControl";
            this.recolhimentosINSSUserControl.Size = new System.Drawing.Size(775, 270);
            this.recolhimentosINSSUserControl.TabIndex = 9;
            // 
            // irrfTabPage
            // 
            this.irrfTabPage.Controls.Add(this.recolhimentosIRRFUserControl);
            this.irrfTabPage.Location = new System.Drawing.Point(4, 22);
            this.irrfTabPage.Name = "irrfTabPage";
            this.irrfTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.irrfTabPage.Size = new System.Drawing.Size(781, 276);
            this.irrfTabPage.TabIndex = 1;
            this.irrfTabPage.Text = "IRRF";
            this.irrfTabPage.UseVisualStyleBackColor = true;
            // 
            // recolhimentosIRRFUserControl
            // 
            this.formDataBinder.SetBindActions(this.recolhimentosIRRFUserControl, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this.recolhimentosIRRFUserControl, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.recolhimentosIRRFUserControl, null);
            this.radarCommandList.SetCommand(this.recolhimentosIRRFUserControl, null);
            this.recolhimentosIRRFUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recolhimentosIRRFUserControl.Location = new System.Drawing.Point(3, 3);
            this.recolhimentosIRRFUserControl.Name = "recolhimentosIRRFUserControl";
            this.recolhimentosIRRFUserControl.Size = new System.Drawing.Size(775, 270);
            this.recolhimentosIRRFUserControl.TabIndex = 0;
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
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new ELDETEC.Windows.Forms.Validators.BaseValidator[] {
            this.terceiroCustomValidator,
            this.funcionarioCustomValidator,
            this.lancamentosCustomValidator});
            // 
            // terceiroCustomValidator
            // 
            this.terceiroCustomValidator.ControlToValidate = this.terceiroTextBox;
            this.terceiroCustomValidator.CustomMessage = false;
            this.terceiroCustomValidator.Enabled = true;
            this.terceiroCustomValidator.ErrorMessage = "É necessário informar um Terceiro.";
            this.terceiroCustomValidator.CustomValidation += new ELDETEC.Windows.Forms.Validators.CustomValidationEventHandler(this.terceiroCustomValidator_CustomValidation);
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = "É necessário informar um empregado.";
            this.funcionarioCustomValidator.CustomValidation += new ELDETEC.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.multVincTabControl);
            this.dataPanel.Controls.Add(this.labelDescricao);
            this.dataPanel.Controls.Add(this.terceiroLabel);
            this.dataPanel.Controls.Add(this.terceiroTextBox);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 152);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(803, 404);
            this.dataPanel.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Terceiros.ico");
            this.imageList.Images.SetKeyName(1, "Emp.ico");
            // 
            // lancamentosCustomValidator
            // 
            this.lancamentosCustomValidator.ControlToValidate = this.okButton;
            this.lancamentosCustomValidator.CustomMessage = false;
            this.lancamentosCustomValidator.Enabled = true;
            this.lancamentosCustomValidator.ErrorMessage = "É necessário informar ao menos um lançamento para este vínculo";
            this.lancamentosCustomValidator.CustomValidation += new ELDETEC.Windows.Forms.Validators.CustomValidationEventHandler(this.lancamentosCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, ELDETEC.Windows.Forms.DataBindActions.Nothing);
            this.formDataBinder.SetBindFormat(this, ELDETEC.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(803, 578);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGridVinculo);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).EndInit();
            this.multVincTabControl.ResumeLayout(false);
            this.inssTabPage.ResumeLayout(false);
            this.irrfTabPage.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The order matters: controls and bindings are set for the current mode before the grid
        /// loads, and the editor then enters inclusion with the correct code box bound.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            SetPropriedadesControl();
            MontaGrid();
            this.Editor.OnInclusao();
        }

        /// <summary>
        /// Does nothing while no company is open; otherwise it searches the records of the current
        /// mode and reloads the grid between BeginUpdate and EndUpdate, so it is repainted once.
        /// </summary>
        private void MontaGrid() {
            if (RadarInstance.TemEmpresaAberta) {
                this.wkGridVinculo.GridControl.BeginUpdate();
                wkGridVinculo.DataSource = this.Editor.MultiplosVinculosBiz.Busca(Editor.TipoVinculoAtual);
                this.wkGridVinculo.Reload();
                this.wkGridVinculo.GridControl.EndUpdate();

                //Limpa os objetos de valores
                this.recolhimentosINSSUserControl.LimpaValores();
                this.recolhimentosIRRFUserControl.LimpaValores();
            }
        }

        /// <summary>
        /// Used by both the Sair menu item and the Cancelar button, and ends the whole application
        /// rather than just closing the form.
        /// </summary>
        private void OnSair(object sender, EventArgs e) {
            Application.Exit();
        }

        /// <summary>
        /// The binder first fills the edited record from the bound code box; then the record's type
        /// is set to the current mode and its recolhimentos are replaced by the contents of both
        /// tabs. Only the first record in e.Registros is handled, and nothing more happens if it is
        /// not a MultiplosVinculos.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e) {
            formDataBinder.Recupera(e.Registros);

            var registro = e.Registros[0].Editado as MultiplosVinculos;

            if (registro != null) {
                registro.TipoVinculo = Editor.TipoVinculoAtual;
                // Clearing first prevents recolhimentos already on the record from being added a
                // second time.
                registro.LimpaRecolhimentos();

                //INSS
                registro.AdicionaRecolhimento(recolhimentosINSSUserControl.Recolhimentos.ToArray());

                //IRRF
                registro.AdicionaRecolhimento(recolhimentosIRRFUserControl.Recolhimentos.ToArray());
            }
        }

        /// <summary>
        /// Reloads the grid so a saved record appears or shows its new data.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            MontaGrid();
        }

        /// <summary>
        /// Reloads the grid so a deleted record disappears.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
            MontaGrid();
        }

        /// <summary>
        /// Rebuilds the Configurar Lista submenu each time it is opened: the designer's empty
        /// placeholder child is discarded and replaced by the grid's configuration items, which are
        /// then bound to the grid commands.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e) {
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGridVinculo.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Fills the controls from the first record's initial state (Inicial), the counterpart of
        /// the Editado state written in OnRecuperaRegistros.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e) {
            formDataBinder.Mostra(e.Registros);

            var registro = e.Registros[0].Inicial as MultiplosVinculos;

            if (registro != null) {
                this.recolhimentosINSSUserControl.CarregaValores(registro);
                this.recolhimentosIRRFUserControl.CarregaValores(registro);
            }

            // Both tabs become read-only only when an employee is selected and its DataDemissao is
            // not a zeroed date; with no employee selected they stay editable.
            this.recolhimentosINSSUserControl.SomenteLeitura(this.funcionarioTextBox.FuncionarioSelecionado != null && 
                                                             !DateTimeHelper.EhDataZerada(this.funcionarioTextBox.FuncionarioSelecionado.DataDemissao));
            this.recolhimentosIRRFUserControl.SomenteLeitura(this.funcionarioTextBox.FuncionarioSelecionado != null && 
                                                             !DateTimeHelper.EhDataZerada(this.funcionarioTextBox.FuncionarioSelecionado.DataDemissao));

            // In inclusion mode any grid selection is dropped so no listed row looks like the one
            // being edited, and focus goes to the first control.
            if (Editor.EmInclusao) {
                wkGridVinculo.Selections.Clear();
                SetFocusInPrimeiroControle();
            }
        }

        /// <summary>
        /// Nothing happens if any enabled validator fails, for example when neither tab has a
        /// lancamento.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e) {
            if (formValidator.IsValid) {
                this.Cursor = Cursors.WaitCursor;
                try {
                    Editor.Recupera();
                    Editor.Grava();
                    // After saving, the form returns to inclusion, ready for a new record.
                    Editor.OnInclusao();
                } finally {
                    // The finally block restores the cursor even when Recupera or Grava throws.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        #region Import/Export

        /// <summary>
        /// Opens the import dialog modally for the Folha module under the function code "MvEmpImp",
        /// owned by this form.
        /// </summary>
        private void importacaoEmpregadosCommand_CommandExecute(object sender, System.EventArgs e) {
            var formImportacao = new RadarImportacaoForm();
            formImportacao.Modulo = Modulo.Folha;
            formImportacao.Funcao = "MvEmpImp";
            formImportacao.Controle = this;

            formImportacao.Text = "Importação de Múltiplos Vínculos (Empregados)";
            formImportacao.ShowDialog(this.FindForm());

            // Only a successful import refreshes the application, so the grid can show the
            // imported records.
            if (formImportacao.ImportouRegistros) {
                RadarWinApp.Current.Atualiza();
            }
        }

        private void exportacaoEmpregadosCommand_CommandExecute(object sender, System.EventArgs e) {
            var formExportacao = new RadarExportacaoForm();
            formExportacao.Modulo = Modulo.Folha;
            formExportacao.Funcao = "MvEmpExp";
            // The type handed to the dialog selects which export class produces the employee data.
            formExportacao.ExportacaoType = typeof (ExportacaoMultiplosVinculosEmpregados);
            formExportacao.Controle = this;
            
            formExportacao.Text = "Exportação de Múltiplos Vínculos (Empregados)";
            formExportacao.ShowDialog(this.FindForm());
        }

        private void importacaoTerceirosCommand_CommandExecute(object sender, System.EventArgs e) {
            var formImportacao = new RadarImportacaoForm();
            formImportacao.Modulo = Modulo.Folha;
            formImportacao.Funcao = "MvTerImp";
            formImportacao.Controle = this;
            // The terceiro import also names its import type,
            // ImportacaoMultiplosVinculosTerceiros.
            formImportacao.ImportacaoType = typeof(ImportacaoMultiplosVinculosTerceiros);

            formImportacao.Text = "Importação de Múltiplos Vínculos (Terceiros)";
            formImportacao.ShowDialog(this.FindForm());

            if (formImportacao.ImportouRegistros) {
                RadarWinApp.Current.Atualiza();
            }
        }

        /// <summary>
        /// Same flow as the employee export, with the terceiro function code and export type.
        /// </summary>
        private void exportacaoTerceirosCommandCommand_CommandExecute(object sender, System.EventArgs e) {
            var formExportacao = new RadarExportacaoForm();
            formExportacao.Modulo = Modulo.Folha;
            formExportacao.Funcao = "MvTerExp";
            formExportacao.Controle = this;
            formExportacao.ExportacaoType = typeof(ExportacaoMultiplosVinculosTerceiros);

            formExportacao.Text = "Exportação de Múltiplos Vínculos (Terceiros)";
            formExportacao.ShowDialog(this.FindForm());
        }

        #endregion

        /// <summary>
        /// Puts the form into the current mode: only the matching code box is visible and reachable
        /// by Tab, owns the description label, is checked by its validator and is bound to
        /// IdVinculo. In third-party mode, terceiroTextBox is shown, cleared and bound, while
        /// funcionarioTextBox is hidden, unbound and its validator disabled; employee mode is the
        /// mirror image.
        /// </summary>
        private void SetPropriedadesControl() {
            this.funcionarioTextBox.TabStop = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
            this.funcionarioTextBox.Visible = (this.funcionarioTextBox.TabStop);
            this.terceiroTextBox.TabStop = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
            this.terceiroTextBox.Visible = (this.terceiroTextBox.TabStop);
            // Clears any description left from the other mode's lookup.
            this.labelDescricao.Text = String.Empty;

            //Reconfigura os recolhimentos
            this.recolhimentosINSSUserControl.SetTipoRecolhimento(TipoRecolhimento.Inss);
            // Each tab is reconfigured for the mode, since the available lancamentos can differ
            // between employees and third parties.
            this.recolhimentosINSSUserControl.SetPropriedadesControl(Editor.TipoVinculoAtual);
            this.recolhimentosIRRFUserControl.SetTipoRecolhimento(TipoRecolhimento.Irrf);
            this.recolhimentosIRRFUserControl.SetPropriedadesControl(Editor.TipoVinculoAtual);

            if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro) {
                this.terceiroCustomValidator.Enabled = true;
                this.funcionarioCustomValidator.Enabled = false;
                this.funcionarioTextBox.DescricaoLabel = null;
                this.terceiroTextBox.DescricaoLabel = labelDescricao;
                this.terceiroTextBox.Text = String.Empty;

                //Desfaz o bind do código para que o mesmo não seja setado para NULL.
                //Como o controle estará visível, não altera sua propriedade de valor, e tenta setar para NULL pois a propriedade
                // não existe.
                this.formDataBinder.SetBindProperty(this.funcionarioTextBox, String.Empty);
                this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdVinculo");

            } else {
                this.terceiroCustomValidator.Enabled = false;
                this.funcionarioCustomValidator.Enabled = true;
                this.terceiroTextBox.DescricaoLabel = null;
                this.funcionarioTextBox.DescricaoLabel = labelDescricao;
                this.funcionarioTextBox.Text = String.Empty;

                //Idem descrição acima.
                this.formDataBinder.SetBindProperty(this.terceiroTextBox, String.Empty);
                this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdVinculo");
            }
        }

        /// <summary>
        /// Fills the Código and Nome cells for each row from the person behind IdVinculo: a
        /// simplified employee lookup in employee mode, a terceiro lookup otherwise. Each of the
        /// two columns does its own lookup, and when the lookup returns null the cell keeps its
        /// default text.
        /// </summary>
        private void wkGridVinculo_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
            var recolhimento = e.DataSource as MultiplosVinculos;

            if (recolhimento != null) {
                if (e.Column == nomeColumn) {
                    if (this.Editor.TipoVinculoAtual == TipoVinculo.Funcionario) {
                        FuncionarioSimplificado funcionario = Editor.FuncionarioBiz.LeSimplificado(recolhimento.IdVinculo);
                        if (funcionario != null) {
                            e.Style.Text = funcionario.Nome;
                        }
                    } else {
                        // TerceiroBiz.Le takes a ushort, so IdVinculo is cast down here.
                        ELDETEC.Radar.Objetos.TerceiroBase terceiro = this.Editor.TerceiroBiz.Le((ushort)recolhimento.IdVinculo);
                        if (terceiro != null) {
                            e.Style.Text = terceiro.Nome;
                        }
                    }
                }

                if (e.Column == codigoColumn) {
                    if (this.Editor.TipoVinculoAtual == TipoVinculo.Funcionario) {
                        FuncionarioSimplificado funcionario = this.Editor.FuncionarioBiz.LeSimplificado(recolhimento.IdVinculo);
                        if (funcionario != null) {
                            e.Style.Text = funcionario.Codigo.ToString();
                        }
                    } else {
                        ELDETEC.Radar.Objetos.TerceiroBase terceiro = this.Editor.TerceiroBiz.Le((ushort)recolhimento.IdVinculo);
                        if (terceiro != null) {
                            e.Style.Text = terceiro.Codigo.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The mode is set first because SetPropriedadesControl and MontaGrid both read it; the
        /// search box of the new mode then gets focus.
        /// </summary>
        private void exibirVinculoTerceiro_CommandExecute(object sender, System.EventArgs e) {
            Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
            this.SetPropriedadesControl();
            this.MontaGrid();
            terceiroTextBox.Focus();
        }

        /// <summary>
        /// Mirror of the terceiro switch for employees.
        /// </summary>
        private void exibirVinculoFuncionario_CommandExecute(object sender, EventArgs e) {
            Editor.TipoVinculoAtual = TipoVinculo.Funcionario;
            this.SetPropriedadesControl();
            this.MontaGrid();
            funcionarioTextBox.Focus();
        }

        /// <summary>
        /// Reports the checked state, so the Terceiros button and menu item show as checked only in
        /// third-party mode.
        /// </summary>
        private void exibirVinculoTerceiro_CommandUpdate(object sender, CommandUpdateEventArgs e) {
            e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
        }

        /// <summary>
        /// Reports the checked state for the Empregados button and menu item.
        /// </summary>
        private void exibirVinculoFuncionario_CommandUpdate(object sender, CommandUpdateEventArgs e) {
            e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
        }

        /// <summary>
        /// Passes only when a third party was actually resolved, not merely when text was typed;
        /// enabled only in third-party mode.
        /// </summary>
        private void terceiroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = this.terceiroTextBox.TerceiroSelecionado != null;
        }

        /// <summary>
        /// Same rule for the employee box, enabled only in employee mode.
        /// </summary>
        private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = (this.funcionarioTextBox.FuncionarioSelecionado != null);
        }               
        
        /// <summary>
        /// Runs when the user leaves either code box. The selected id is read from the active box
        /// and converted with a default of 0, so an empty or unconvertible id is treated as 0 and
        /// nothing happens. An existing record for that id and mode is loaded for editing;
        /// otherwise the form goes into inclusion and focus moves to a tab.
        /// </summary>
        private void funcionarioETerceiroTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            uint idRegistroSelecionado = 0; 

            if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro) {
                idRegistroSelecionado = Conversao.ParaUint(terceiroTextBox.IdRegistroSelecionado.ToString(), 0);
            } else {
                idRegistroSelecionado = Conversao.ParaUint(funcionarioTextBox.IdRegistroSelecionado.ToString(), 0);
            }

            //A validação onde "sai" do textBox, deve-se tbm acessar o banco e verificar se o registro existe, caso o 
            //registro exista o ideal é carregá-lo ao invés de inclui-lo, pois as validações de chaveamento (que ocorrem
            //ao clickar no botão de OK) não ocorrem !
            if (idRegistroSelecionado != 0) {
                var multiplosVinculos = Editor.MultiplosVinculosBiz.Le(idRegistroSelecionado,Editor.TipoVinculoAtual);
                if (multiplosVinculos != null) {
                    this.Editor.EditaRegistros(new Object[] { multiplosVinculos });
                } else {
                    // OnInclusao resets the form, which is why the typed code is written back
                    // below. For example, with id 57 and no record, the form is reset, 57 goes
                    // back into the active box, and focus moves to the INSS control if that tab is
                    // selected.
                    this.Editor.OnInclusao();

                    //Restaura o código informado no textBox correspondente
                    if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro) {
                        this.terceiroTextBox.IdRegistroSelecionado = idRegistroSelecionado;
                    } else {
                        this.funcionarioTextBox.IdRegistroSelecionado = idRegistroSelecionado;
                    }

                    //Posiciona o cursor na abas dos usuarios (de acordo com a aba aberta)
                    if (this.multVincTabControl.SelectedTab == this.inssTabPage) {
                        this.recolhimentosINSSUserControl.Focus();
                    } else {
                        this.recolhimentosIRRFUserControl.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Passes when either tab has at least one recolhimento; only when both are empty does the
        /// OK button show this validator's error.
        /// </summary>
        private void lancamentosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = this.recolhimentosINSSUserControl.Recolhimentos.Any() ||
                        this.recolhimentosIRRFUserControl.Recolhimentos.Any();
        }
    }
}
