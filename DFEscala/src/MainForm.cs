/*
 * Main window for maintaining schedules, with a grid of the company's schedules above a tabbed
 * editor for general fields, timetables and crews. EscalaRegistroEditor supplies the records.
 * OnMostraRegistros fills the controls, and OnRecuperaRegistros reads them back into the edited
 * schedule. okButton_Click validates, reads back, saves and returns to add mode. The
 * selected-timetables grid list is what the schedule's timetables are rebuilt from, while crews
 * are written straight into the edited schedule by the items editor. Opening a company reloads the
 * available timetables, permissions, filter data and the suggested code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Linq;

namespace DFEscala
{
    public partial class MainForm : EscalaMainForm
	{
        /// <summary>
        /// Schedule id taken from a "-I" argument; 0 means none and is restored after MainForm_Load
        /// uses it.
        /// </summary>
        private int itemSelecionado;
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private HistoricoAtivacaoGrid wkGrid;
        private Splitter horzSplitter;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        private Panel dataPanel;
        private Button okButton;
        private Button cancelarButton;
        private Label acaoLabel;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoImprimirMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem menuItem3;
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
        /// <summary>
        /// Moves values between controls and the edited schedule by property name: Mostra fills
        /// controls, Recupera reads them back.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// Checked by okButton_Click before anything is read or saved; the crew fields use
        /// turmaFormValidator instead.
        /// </summary>
        private FormValidator formValidator;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.Label codigoLabel;
        private System.Windows.Forms.Label novoCodigoLabel;
        private System.Windows.Forms.Label descricaoLabel;
        private System.Windows.Forms.Label inicioEscalaLabel;
        private System.Windows.Forms.Label diaSemanaLabel;
        private HorarioTextBox horarioTextBox;
        private WKGridColumn descricaoDisponivelGridColumn;
        private WKGridColumn codigoEscalaGridColumn;
        private WKGridColumn inativoGridColumn;
        private WKGridColumn descricaoEscalaGridColumn;
        private WKGridColumn dataInicioGridColumn;
        private WKGridColumn codigoDisponivelGridColumn;
        private WKGrid horariosDisponiveisGrid;
        private WKTextBox codigoTextBox;
        private WKTextBox novoCodigoTextBox;
        private WKTextBox descricaoTextBox;
        private DataTextBox dataInicioTextBox;
        private RequiredFieldValidator codigoRequiredFieldValidator;
        private RequiredFieldValidator novoCodigoRequiredFieldValidator;
        private NumericValidator codigoNumericValidator;
        private NumericValidator novoCodigoNumericValidator;
        private RequiredFieldValidator descricaoRequiredFieldValidator;
        private CustomValidator dataInicioCustomValidator;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button adicionaHorarioButton;
        private System.Windows.Forms.Button removeHorarioButton;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A new simulation dialog is created for each click and disposed when it closes.
        /// </summary>
        private SimulacaoForm simulacaoForm;
        /// <summary>
        /// Set when the activation dates failed during the last read-back; while true,
        /// okButton_Click reads but does not save.
        /// </summary>
        private bool estadoAtivacaoInvalido;
        private CustomValidator horarioDSRValidator;
        /// <summary>
        /// Attached to the add button but checks the selected-timetables list, so a schedule with
        /// no timetable cannot pass the form validation.
        /// </summary>
        private CustomValidator selecaoEscalaValidator;
        private MenuItem exportacaoMenuItem;
        private MenuItem importacaoMenuItem;
        private MenuItem menuItem5;
        private Command importacaoCommand;
        private Command exportacaoCommand;
        private RequiredFieldValidator fimSimulacaoRequiredFieldValidator;
        private LinkLabel horariosLinkLabel;
        private WKTabControl wkTabControl;
        private TabPage principalTabPage;
        private TabPage horariosTabPage;
        private SplitContainer splitContainer;
        private TabPage turmasTabPage;
        private DataTextBox dataInicioTurmaTextBox;
        private Label label4;
        private Label label2;
        private WKGrid turmasGrid;
        private WKGridColumn turmaNomeGridColumn;
        private WKGridColumn turmaDataInicioGridColumn;
        private TipoTurmaComboBox tipoTurmaComboBox;
        private Button removerTurmasButton;
        private Button alterarTurmasButton;
        private Button adicionarTurmasButton;
        private HoraTextBox horasDSRTextBox;
        private Label label5;
        private Button simularButton;
        /// <summary>
        /// Drives the crew grid and its three buttons and reports each step through
        /// turmasItensEditor_Acao.
        /// </summary>
        private ItensEditor turmasItensEditor;
        /// <summary>
        /// Validates only the crew type and crew start date, independently of the main form
        /// validator.
        /// </summary>
        private FormValidator turmaFormValidator;
        private CompareValidator tipoTurmaCompareValidator;
        private RequiredFieldValidator dataInicioTurmaRequiredFieldValidator;
        private WKGridColumn diaBaseDisponivelGridColumn;
        private WKGridColumn tipoDisponivelGridColumn;
        private WKGridColumn totalHorasDisponivelGridColumn;
        private HoraTextBox horasSemanaTextBox;
        private Label label6;
        private HoraTextBox horasMesTextBox;
        private Label label1;
        private TipoTurnoComboBox tipoTurnoComboBox;
        private System.Windows.Forms.Label label7;
        private Label diaSemanaTurmaLabel;
        /// <summary>
        /// Its DataSource list is the editable set of chosen timetables, in order; add and remove
        /// change that list directly.
        /// </summary>
        private WKGrid horariosSelecionadosGrid;
        private WKGridColumn codigoSelecionadoGridColumn;
        private WKGridColumn descricaoSelecionadoGridColumn;
        private WKGridColumn diaBaseSelecionadoGridColumn;
        private WKGridColumn tipoSelecionadoGridColumn;
        private WKGridColumn totalHorasSelecionadoGridColumn;
        private WKGridColumn turnoGridColumn;
        private WKGridColumn horasMesGridColumn;
        private WKGridColumn horasSemanaGridColumn;
        private WKGridColumn horasDSRGridColumn;
        private WKGridColumn dataInicioSelecionadoGridColumn;
        private WKGridColumn diaSemanaSelecionadoGridColumn;
        private RequiredFieldValidator horasMesRequiredFieldValidator;
        private RequiredFieldValidator horasSemanaRequiredFieldValidator;
        private RequiredFieldValidator horasDSRRequiredFieldValidator;
        private DateValidator fimSimulacaoDateValidator;
        private GroupBox revezamentoGroupBox;
        private CheckBox divisor210CheckBox;
        private GroupBox turmaGroupBox;
        /// <summary>
        /// Supplies the activation and inactivation dates applied to the schedule in
        /// OnRecuperaRegistros.
        /// </summary>
        private HistoricoAtivacaoUserControl historicoAtivacaoUserControl;
        private MenuItem exibirFiltroMenuItem;

        /// <summary>
        /// Typed view of the base editor; it is the EscalaRegistroEditor assigned in the
        /// constructor.
        /// </summary>
        public new EscalaRegistroEditor Editor => base.Editor as EscalaRegistroEditor;
        #region "Propriedades"

        public int ItemSelecionado
        {
            get { return itemSelecionado; }
            set { itemSelecionado = value; }
        }

        #endregion
        public MainForm()
        {
            // Assigned before WKInitializeForm, which wires this editor's events and hands it to
            // the grid and status bar.
            var registroEditor = new EscalaRegistroEditor();
            base.Editor = registroEditor;

            // The first argument is the program path; each "-I" argument overwrites the id, so
            // with "-I7 -I12" the id is 12.
            foreach (var lpszArgument in Environment.GetCommandLineArgs())
			{
                // A "-I<id>" argument preselects a schedule by id. The id is only stored here and
                // applied once the form has loaded.
                if (lpszArgument.IndexOf("-I") == 0)
                {
                    var itemSelecionado = lpszArgument.Remove(0, 2);
                    ItemSelecionado = Conversao.ParaInt(itemSelecionado);
                }
            }

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Set after InitializeComponent, which resets it to null, and it must match the
            // TurmaEscala cast in turmasItensEditor_Acao.
            turmasItensEditor.TipoDadoEdicao = typeof(Escala.TurmaEscala);

            // Runs after InitializeComponent because it uses the created controls and menu items.
            WKInitializeForm();
        }

        public override bool PossuiPermissao()
        {
            // Users with add permission get access even without the plain schedule permission.
            return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.LancamentoJornadaRH, TipoPermissaoEmpresarialRH.Escala));
        }

        public override bool PodeIncluirRegistros()
        {
            // Also decides whether crew editing is read-only when a company opens.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.LancamentoJornadaRH, TipoPermissaoEmpresarialRH.EscalaIncluir));
        }

        private void WKInitializeForm()
        {
            Editor.StatusBar = radarStatusBar;
            wkGrid.Editor = Editor;
            // These three handlers are the form's side of the editor cycle: show a record, read it
            // back, and react after saving.
            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;
            Editor.RegistrosGravados += OnRegistrosGravados;

            // Passa os valores para a lista de comandos
            radarCommandList.Grid = wkGrid;
            // Each menu item or label is bound to a standard command of the command list, which
            // then handles its click and enabled state.
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            // Replaces the generic "&Sobre" text given to this item when the menu was built.
            ajudaSobreMenuItem.Text = "&Sobre Escalas";

            // The editor subscribes in its own constructor, before this, so with an ordinary event
            // its list is refilled before wkGrid.Reload runs here.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            // Delete, find and about are hidden from the toolbar, since this form does not delete
            // schedules.
            radarToolBar.ExcluirToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The available timetables are reloaded for each company, and crew editing is
            // read-only without add permission.
            horariosDisponiveisGrid.DataSource = new List<Horario>(Editor.HorarioBiz.Busca(null));
            // Reload is needed after replacing DataSource so the grid shows the new company's
            // timetables.
            horariosDisponiveisGrid.Reload();
            turmasItensEditor.ReadOnly = !PodeIncluirRegistros();
            // Add mode is set before a code is suggested, so the suggestion goes into a blank new
            // record.
            Editor.OnInclusao();
            SetDataSourceFiltro();
            SugereCodigo();
            // Redraws the schedule grid from the editor's list, which the editor refilled for this
            // company.
            wkGrid.Reload();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the command list, its commands and the main menu, so they are
            // released with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MainForm));
			this.wkGrid = new HistoricoAtivacaoGrid();
			this.codigoEscalaGridColumn = new WKGridColumn();
			this.inativoGridColumn = new WKGridColumn();
			this.descricaoEscalaGridColumn = new WKGridColumn();
			this.dataInicioGridColumn = new WKGridColumn();
			this.turnoGridColumn = new WKGridColumn();
			this.horasMesGridColumn = new WKGridColumn();
			this.horasSemanaGridColumn = new WKGridColumn();
			this.horasDSRGridColumn = new WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new System.Windows.Forms.Splitter();
			this.radarToolBar = new RadarToolBar();
			this.radarCommandList = new RadarCommandList(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new WKTextBox();
			this.novoCodigoLabel = new System.Windows.Forms.Label();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.novoCodigoTextBox = new WKTextBox();
			this.descricaoTextBox = new WKTextBox();
			this.inicioEscalaLabel = new System.Windows.Forms.Label();
			this.dataInicioTextBox = new DataTextBox();
			this.diaSemanaLabel = new System.Windows.Forms.Label();
			this.horariosDisponiveisGrid = new WKGrid();
			this.codigoDisponivelGridColumn = new WKGridColumn();
			this.descricaoDisponivelGridColumn = new WKGridColumn();
			this.diaBaseDisponivelGridColumn = new WKGridColumn();
			this.tipoDisponivelGridColumn = new WKGridColumn();
			this.totalHorasDisponivelGridColumn = new WKGridColumn();
			this.label3 = new System.Windows.Forms.Label();
			this.adicionaHorarioButton = new System.Windows.Forms.Button();
			this.removeHorarioButton = new System.Windows.Forms.Button();
			this.horariosLinkLabel = new System.Windows.Forms.LinkLabel();
			this.wkTabControl = new WKTabControl();
			this.principalTabPage = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.tipoTurnoComboBox = new TipoTurnoComboBox();
			this.horasSemanaTextBox = new HoraTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.horasMesTextBox = new HoraTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.horasDSRTextBox = new HoraTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.horariosTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.horariosSelecionadosGrid = new WKGrid();
			this.dataInicioSelecionadoGridColumn = new WKGridColumn();
			this.diaSemanaSelecionadoGridColumn = new WKGridColumn();
			this.codigoSelecionadoGridColumn = new WKGridColumn();
			this.descricaoSelecionadoGridColumn = new WKGridColumn();
			this.diaBaseSelecionadoGridColumn = new WKGridColumn();
			this.tipoSelecionadoGridColumn = new WKGridColumn();
			this.totalHorasSelecionadoGridColumn = new WKGridColumn();
			this.turmasTabPage = new System.Windows.Forms.TabPage();
			this.turmaGroupBox = new System.Windows.Forms.GroupBox();
			this.removerTurmasButton = new System.Windows.Forms.Button();
			this.alterarTurmasButton = new System.Windows.Forms.Button();
			this.adicionarTurmasButton = new System.Windows.Forms.Button();
			this.tipoTurmaComboBox = new TipoTurmaComboBox();
			this.dataInicioTurmaTextBox = new DataTextBox();
			this.diaSemanaTurmaLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.turmasGrid = new WKGrid();
			this.turmaNomeGridColumn = new WKGridColumn();
			this.turmaDataInicioGridColumn = new WKGridColumn();
			this.revezamentoGroupBox = new System.Windows.Forms.GroupBox();
			this.divisor210CheckBox = new System.Windows.Forms.CheckBox();
			this.simularButton = new System.Windows.Forms.Button();
			this.horarioTextBox = new HorarioTextBox();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.codigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.novoCodigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataInicioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.horasMesRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.horasSemanaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.horasDSRRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.horarioDSRValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.selecaoEscalaValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.fimSimulacaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.fimSimulacaoDateValidator = new WK.Windows.Forms.Validators.DateValidator();
			this.turmasItensEditor = new WK.Windows.Forms.ItensEditor();
			this.turmaFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.tipoTurmaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.dataInicioTurmaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.historicoAtivacaoUserControl = new HistoricoAtivacaoUserControl();
			((System.ComponentModel.ISupportInitialize) (this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.horariosDisponiveisGrid)).BeginInit();
			this.wkTabControl.SuspendLayout();
			this.principalTabPage.SuspendLayout();
			this.horariosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.horariosSelecionadosGrid)).BeginInit();
			this.turmasTabPage.SuspendLayout();
			this.turmaGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.turmasGrid)).BeginInit();
			this.revezamentoGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WKGridColumn[] {
					this.codigoEscalaGridColumn,
					this.descricaoEscalaGridColumn,
					this.dataInicioGridColumn,
					this.turnoGridColumn,
					this.horasMesGridColumn,
					this.horasSemanaGridColumn,
					this.horasDSRGridColumn,
					this.inativoGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(768, 128);
			this.wkGrid.TabIndex = 3;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoEscalaGridColumn
			// 
			this.codigoEscalaGridColumn.DefaultWidth = 50;
			this.codigoEscalaGridColumn.MappingName = "CodEscala";
			this.codigoEscalaGridColumn.Text = "Código";
			// 
			// inativoGridColumn
			// 
			this.inativoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inativoGridColumn.DefaultWidth = 50;
			this.inativoGridColumn.MappingName = null;
			this.inativoGridColumn.Text = "Inativo";
			// 
			// descricaoEscalaGridColumn
			// 
			this.descricaoEscalaGridColumn.DefaultWidth = 300;
			this.descricaoEscalaGridColumn.MappingName = "Descricao";
			this.descricaoEscalaGridColumn.Text = "Descrição";
			// 
			// dataInicioGridColumn
			// 
			this.dataInicioGridColumn.DefaultWidth = 75;
			this.dataInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataInicioGridColumn.MappingName = "DataInicio";
			this.dataInicioGridColumn.Text = "Data Início";
			// 
			// turnoGridColumn
			// 
			this.turnoGridColumn.DefaultWidth = 90;
			this.turnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.turnoGridColumn.MappingName = "TipoTurno";
			this.turnoGridColumn.Text = "Turno";
			// 
			// horasMesGridColumn
			// 
			this.horasMesGridColumn.DefaultWidth = 75;
			this.horasMesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.horasMesGridColumn.MappingName = null;
			this.horasMesGridColumn.Text = "Horas Mês";
			// 
			// horasSemanaGridColumn
			// 
			this.horasSemanaGridColumn.DefaultWidth = 75;
			this.horasSemanaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.horasSemanaGridColumn.MappingName = null;
			this.horasSemanaGridColumn.Text = "Horas Semana";
			// 
			// horasDSRGridColumn
			// 
			this.horasDSRGridColumn.DefaultWidth = 75;
			this.horasDSRGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.horasDSRGridColumn.MappingName = null;
			this.horasDSRGridColumn.Text = "Horas DSR";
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
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(768, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(768, 27);
			this.radarToolBar.TabIndex = 4;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
					this.importacaoCommand,
					this.exportacaoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "Importar escalas";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "Exportar escalas";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 595);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(768, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(600, 405);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(680, 405);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 3;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 4;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.arquivoAbrirEmpresaMenuItem,
					this.arquivoFecharEmpresaMenuItem,
					this.menuItem5,
					this.importacaoMenuItem,
					this.exportacaoMenuItem,
					this.separator1MenuItem,
					this.arquivoImprimirMenuItem,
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
			// menuItem5
			// 
			this.radarCommandList.SetCommand(this.menuItem5, null);
			this.menuItem5.Index = 2;
			this.menuItem5.Text = "-";
			// 
			// importacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.importacaoMenuItem, this.importacaoCommand);
			this.importacaoMenuItem.Index = 3;
			this.importacaoMenuItem.Text = "&Importar...";
			// 
			// exportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportacaoMenuItem, this.exportacaoCommand);
			this.exportacaoMenuItem.Index = 4;
			this.exportacaoMenuItem.Text = "&Exportar...";
			// 
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 5;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 6;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "I&mprimir...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 7;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 8;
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
					this.menuItem3,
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
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.menuItem3.Text = "Co&lar";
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
			this.editarIncluirMenuItem.Click += new System.EventHandler(this.editarIncluirMenuItem_Click);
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
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.exibirBarraFerramentasMenuItem,
					this.exibirBarraStatusMenuItem,
					this.separadorMenuItem4,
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
			this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.exibirFiltroMenuItem.Text = "F&iltro...";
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
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.radarCommandList.SetCommand(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(6, 13);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 8;
			this.codigoLabel.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "CodEscala");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(104, 6);
			this.codigoTextBox.MaxLength = 3;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.Leave += new System.EventHandler(this.codigoTextBox_Leave);
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// novoCodigoLabel
			// 
			this.novoCodigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
			this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
			this.novoCodigoLabel.Location = new System.Drawing.Point(253, 13);
			this.novoCodigoLabel.Name = "novoCodigoLabel";
			this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
			this.novoCodigoLabel.TabIndex = 9;
			this.novoCodigoLabel.Text = "Novo Código:";
			// 
			// descricaoLabel
			// 
			this.descricaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.descricaoLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.descricaoLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.descricaoLabel, null);
			this.radarCommandList.SetCommand(this.descricaoLabel, null);
			this.descricaoLabel.Location = new System.Drawing.Point(6, 39);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.Size = new System.Drawing.Size(58, 13);
			this.descricaoLabel.TabIndex = 10;
			this.descricaoLabel.Text = "Descrição:";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "CodEscala");
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Enabled = false;
			this.novoCodigoTextBox.Location = new System.Drawing.Point(340, 6);
			this.novoCodigoTextBox.MaxLength = 3;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Size = new System.Drawing.Size(80, 20);
			this.novoCodigoTextBox.TabIndex = 1;
			this.novoCodigoTextBox.Leave += new System.EventHandler(this.novoCodigoTextBox_Leave);
			// 
			// descricaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(104, 32);
			this.descricaoTextBox.MaxLength = 255;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(615, 20);
			this.descricaoTextBox.TabIndex = 2;
			// 
			// inicioEscalaLabel
			// 
			this.inicioEscalaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.inicioEscalaLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.inicioEscalaLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.inicioEscalaLabel, null);
			this.radarCommandList.SetCommand(this.inicioEscalaLabel, null);
			this.inicioEscalaLabel.Location = new System.Drawing.Point(6, 92);
			this.inicioEscalaLabel.Name = "inicioEscalaLabel";
			this.inicioEscalaLabel.Size = new System.Drawing.Size(63, 13);
			this.inicioEscalaLabel.TabIndex = 12;
			this.inicioEscalaLabel.Text = "Data Início:";
			// 
			// dataInicioTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataInicioTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.dataInicioTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.dataInicioTextBox, "");
			this.radarCommandList.SetCommand(this.dataInicioTextBox, null);
			this.dataInicioTextBox.DescricaoLabel = this.diaSemanaLabel;
			this.dataInicioTextBox.Location = new System.Drawing.Point(104, 85);
			this.dataInicioTextBox.Name = "dataInicioTextBox";
			this.dataInicioTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataInicioTextBox.TabIndex = 4;
			this.dataInicioTextBox.Text = "00/00/0000";
			this.dataInicioTextBox.Leave += new System.EventHandler(this.dataInicioTextBox_Leave);
			// 
			// diaSemanaLabel
			// 
			this.diaSemanaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diaSemanaLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.diaSemanaLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.diaSemanaLabel, null);
			this.radarCommandList.SetCommand(this.diaSemanaLabel, null);
			this.diaSemanaLabel.Location = new System.Drawing.Point(198, 88);
			this.diaSemanaLabel.Name = "diaSemanaLabel";
			this.diaSemanaLabel.Size = new System.Drawing.Size(0, 13);
			this.diaSemanaLabel.TabIndex = 13;
			// 
			// horariosDisponiveisGrid
			// 
			this.horariosDisponiveisGrid.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.horariosDisponiveisGrid, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horariosDisponiveisGrid, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horariosDisponiveisGrid, null);
			this.horariosDisponiveisGrid.Columns.AddRange(new WKGridColumn[] {
					this.codigoDisponivelGridColumn,
					this.descricaoDisponivelGridColumn,
					this.diaBaseDisponivelGridColumn,
					this.tipoDisponivelGridColumn,
					this.totalHorasDisponivelGridColumn});
			this.radarCommandList.SetCommand(this.horariosDisponiveisGrid, null);
			this.horariosDisponiveisGrid.Location = new System.Drawing.Point(3, 22);
			this.horariosDisponiveisGrid.Name = "horariosDisponiveisGrid";
			this.horariosDisponiveisGrid.Size = new System.Drawing.Size(320, 315);
			this.horariosDisponiveisGrid.TabIndex = 1;
			this.horariosDisponiveisGrid.TabStop = false;
			this.horariosDisponiveisGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.horariosDisponiveisGrid_LoadCellStyle);
			this.horariosDisponiveisGrid.DoubleClick += new System.EventHandler(this.horariosDisponiveisGrid_DoubleClick);
			// 
			// codigoDisponivelGridColumn
			// 
			this.codigoDisponivelGridColumn.DefaultWidth = 50;
			this.codigoDisponivelGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.codigoDisponivelGridColumn.MappingName = "Codigo";
			this.codigoDisponivelGridColumn.Text = "Código";
			// 
			// descricaoDisponivelGridColumn
			// 
			this.descricaoDisponivelGridColumn.DefaultWidth = 180;
			this.descricaoDisponivelGridColumn.MappingName = "Descricao";
			this.descricaoDisponivelGridColumn.Text = "Descrição";
			// 
			// diaBaseDisponivelGridColumn
			// 
			this.diaBaseDisponivelGridColumn.DefaultWidth = 60;
			this.diaBaseDisponivelGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diaBaseDisponivelGridColumn.MappingName = "TipoDiaBaseApuracao";
			this.diaBaseDisponivelGridColumn.Text = "Dia Base";
			// 
			// tipoDisponivelGridColumn
			// 
			this.tipoDisponivelGridColumn.DefaultWidth = 60;
			this.tipoDisponivelGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoDisponivelGridColumn.MappingName = "TipoMarcacao";
			this.tipoDisponivelGridColumn.Text = "Tipo";
			// 
			// totalHorasDisponivelGridColumn
			// 
			this.totalHorasDisponivelGridColumn.DefaultWidth = 75;
			this.totalHorasDisponivelGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.totalHorasDisponivelGridColumn.MappingName = null;
			this.totalHorasDisponivelGridColumn.Text = "Total Horas";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(38, 2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(116, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Horários Selecionados:";
			// 
			// adicionaHorarioButton
			// 
			this.formDataBinder.SetBindActions(this.adicionaHorarioButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.adicionaHorarioButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.adicionaHorarioButton, null);
			this.radarCommandList.SetCommand(this.adicionaHorarioButton, null);
			this.adicionaHorarioButton.Location = new System.Drawing.Point(0, 108);
			this.adicionaHorarioButton.Name = "adicionaHorarioButton";
			this.adicionaHorarioButton.Size = new System.Drawing.Size(32, 23);
			this.adicionaHorarioButton.TabIndex = 0;
			this.adicionaHorarioButton.Text = ">";
			this.adicionaHorarioButton.Click += new System.EventHandler(this.AdicionaHorarioButton_Click);
			// 
			// removeHorarioButton
			// 
			this.formDataBinder.SetBindActions(this.removeHorarioButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.removeHorarioButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.removeHorarioButton, null);
			this.radarCommandList.SetCommand(this.removeHorarioButton, null);
			this.removeHorarioButton.Location = new System.Drawing.Point(0, 140);
			this.removeHorarioButton.Name = "removeHorarioButton";
			this.removeHorarioButton.Size = new System.Drawing.Size(32, 23);
			this.removeHorarioButton.TabIndex = 1;
			this.removeHorarioButton.Text = "<";
			this.removeHorarioButton.Click += new System.EventHandler(this.RemoveHorarioButton_Click);
			// 
			// horariosLinkLabel
			// 
			this.horariosLinkLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.horariosLinkLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horariosLinkLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horariosLinkLabel, null);
			this.radarCommandList.SetCommand(this.horariosLinkLabel, null);
			this.horariosLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.horariosLinkLabel.Location = new System.Drawing.Point(3, 2);
			this.horariosLinkLabel.Name = "horariosLinkLabel";
			this.horariosLinkLabel.Size = new System.Drawing.Size(108, 13);
			this.horariosLinkLabel.TabIndex = 0;
			this.horariosLinkLabel.TabStop = true;
			this.horariosLinkLabel.Text = "Horários Disponíveis:";
			this.horariosLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.horariosLinkLabel_LinkClicked);
			// 
			// wkTabControl
			// 
			this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.wkTabControl, null);
			this.radarCommandList.SetCommand(this.wkTabControl, null);
			this.wkTabControl.Controls.Add(this.principalTabPage);
			this.wkTabControl.Controls.Add(this.horariosTabPage);
			this.wkTabControl.Controls.Add(this.turmasTabPage);
			this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTabControl.Location = new System.Drawing.Point(10, 27);
			this.wkTabControl.Name = "wkTabControl";
			this.wkTabControl.SelectedIndex = 0;
			this.wkTabControl.Size = new System.Drawing.Size(745, 372);
			this.wkTabControl.TabIndex = 0;
			this.wkTabControl.TabStop = false;
			// 
			// principalTabPage
			// 
			this.principalTabPage.Controls.Add(this.historicoAtivacaoUserControl);
			this.principalTabPage.Controls.Add(this.label7);
			this.principalTabPage.Controls.Add(this.tipoTurnoComboBox);
			this.principalTabPage.Controls.Add(this.horasSemanaTextBox);
			this.principalTabPage.Controls.Add(this.label6);
			this.principalTabPage.Controls.Add(this.horasMesTextBox);
			this.principalTabPage.Controls.Add(this.label1);
			this.principalTabPage.Controls.Add(this.horasDSRTextBox);
			this.principalTabPage.Controls.Add(this.label5);
			this.principalTabPage.Controls.Add(this.novoCodigoTextBox);
			this.principalTabPage.Controls.Add(this.codigoTextBox);
			this.principalTabPage.Controls.Add(this.descricaoTextBox);
			this.principalTabPage.Controls.Add(this.diaSemanaLabel);
			this.principalTabPage.Controls.Add(this.dataInicioTextBox);
			this.principalTabPage.Controls.Add(this.codigoLabel);
			this.principalTabPage.Controls.Add(this.novoCodigoLabel);
			this.principalTabPage.Controls.Add(this.descricaoLabel);
			this.principalTabPage.Controls.Add(this.inicioEscalaLabel);
			this.principalTabPage.Location = new System.Drawing.Point(4, 22);
			this.principalTabPage.Name = "principalTabPage";
			this.principalTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.principalTabPage.Size = new System.Drawing.Size(737, 346);
			this.principalTabPage.TabIndex = 0;
			this.principalTabPage.Text = "Principal";
			this.principalTabPage.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(6, 66);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "Turno:";
			// 
			// tipoTurnoComboBox
			// 
			this.tipoTurnoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoTurnoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTurnoComboBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.tipoTurnoComboBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.tipoTurnoComboBox, "TipoTurno");
			this.radarCommandList.SetCommand(this.tipoTurnoComboBox, null);
			this.tipoTurnoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoTurnoComboBox.Filtro = new string[0];
			this.tipoTurnoComboBox.FormattingEnabled = true;
			this.tipoTurnoComboBox.Location = new System.Drawing.Point(104, 58);
			this.tipoTurnoComboBox.Name = "tipoTurnoComboBox";
			this.tipoTurnoComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoTurnoComboBox.TabIndex = 3;
			// 
			// horasSemanaTextBox
			// 
			this.formDataBinder.SetBindActions(this.horasSemanaTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horasSemanaTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horasSemanaTextBox, "HorasSemana");
			this.radarCommandList.SetCommand(this.horasSemanaTextBox, null);
			this.horasSemanaTextBox.Location = new System.Drawing.Point(104, 137);
			this.horasSemanaTextBox.Mask = "000:00";
			this.horasSemanaTextBox.Name = "horasSemanaTextBox";
			this.horasSemanaTextBox.PromptChar = '0';
			this.horasSemanaTextBox.Size = new System.Drawing.Size(45, 20);
			this.horasSemanaTextBox.TabIndex = 6;
			this.horasSemanaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.horasSemanaTextBox.Tipo = WK.Windows.Forms.TipoHoraTextBox.HoraHHHMM;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(6, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "Horas Semana:";
			// 
			// horasMesTextBox
			// 
			this.formDataBinder.SetBindActions(this.horasMesTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horasMesTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horasMesTextBox, "HorasMes");
			this.radarCommandList.SetCommand(this.horasMesTextBox, null);
			this.horasMesTextBox.Location = new System.Drawing.Point(104, 111);
			this.horasMesTextBox.Mask = "000:00";
			this.horasMesTextBox.Name = "horasMesTextBox";
			this.horasMesTextBox.PromptChar = '0';
			this.horasMesTextBox.Size = new System.Drawing.Size(45, 20);
			this.horasMesTextBox.TabIndex = 5;
			this.horasMesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.horasMesTextBox.Tipo = WK.Windows.Forms.TipoHoraTextBox.HoraHHHMM;
			this.horasMesTextBox.Validated += new System.EventHandler(this.horasMesTextBox_Validated);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(6, 118);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Horas Mês:";
			// 
			// horasDSRTextBox
			// 
			this.formDataBinder.SetBindActions(this.horasDSRTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horasDSRTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horasDSRTextBox, "HorasDSR");
			this.radarCommandList.SetCommand(this.horasDSRTextBox, null);
			this.horasDSRTextBox.Location = new System.Drawing.Point(104, 163);
			this.horasDSRTextBox.Mask = "00:00";
			this.horasDSRTextBox.Name = "horasDSRTextBox";
			this.horasDSRTextBox.PromptChar = '0';
			this.horasDSRTextBox.Size = new System.Drawing.Size(45, 20);
			this.horasDSRTextBox.TabIndex = 7;
			this.horasDSRTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(6, 170);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Horas DSR:";
			// 
			// horariosTabPage
			// 
			this.horariosTabPage.Controls.Add(this.splitContainer);
			this.horariosTabPage.Location = new System.Drawing.Point(4, 22);
			this.horariosTabPage.Name = "horariosTabPage";
			this.horariosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.horariosTabPage.Size = new System.Drawing.Size(737, 346);
			this.horariosTabPage.TabIndex = 1;
			this.horariosTabPage.Text = "Horários";
			this.horariosTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer
			// 
			this.formDataBinder.SetBindActions(this.splitContainer, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.splitContainer, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.splitContainer, null);
			this.radarCommandList.SetCommand(this.splitContainer, null);
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(3, 3);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.horariosDisponiveisGrid);
			this.splitContainer.Panel1.Controls.Add(this.horariosLinkLabel);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.horariosSelecionadosGrid);
			this.splitContainer.Panel2.Controls.Add(this.label3);
			this.splitContainer.Panel2.Controls.Add(this.removeHorarioButton);
			this.splitContainer.Panel2.Controls.Add(this.adicionaHorarioButton);
			this.splitContainer.Size = new System.Drawing.Size(731, 340);
			this.splitContainer.SplitterDistance = 326;
			this.splitContainer.TabIndex = 0;
			this.splitContainer.TabStop = false;
			// 
			// horariosSelecionadosGrid
			// 
			this.horariosSelecionadosGrid.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.horariosSelecionadosGrid, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horariosSelecionadosGrid, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horariosSelecionadosGrid, null);
			this.horariosSelecionadosGrid.Columns.AddRange(new WKGridColumn[] {
					this.dataInicioSelecionadoGridColumn,
					this.diaSemanaSelecionadoGridColumn,
					this.codigoSelecionadoGridColumn,
					this.descricaoSelecionadoGridColumn,
					this.diaBaseSelecionadoGridColumn,
					this.tipoSelecionadoGridColumn,
					this.totalHorasSelecionadoGridColumn});
			this.radarCommandList.SetCommand(this.horariosSelecionadosGrid, null);
			this.horariosSelecionadosGrid.Location = new System.Drawing.Point(38, 22);
			this.horariosSelecionadosGrid.Name = "horariosSelecionadosGrid";
			this.horariosSelecionadosGrid.Size = new System.Drawing.Size(360, 315);
			this.horariosSelecionadosGrid.TabIndex = 3;
			this.horariosSelecionadosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.horariosSelecionadosGrid_LoadCellStyle);
			this.horariosSelecionadosGrid.DoubleClick += new System.EventHandler(this.horariosSelecionadosGrid_DoubleClick);
			// 
			// dataInicioSelecionadoGridColumn
			// 
			this.dataInicioSelecionadoGridColumn.DefaultWidth = 75;
			this.dataInicioSelecionadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataInicioSelecionadoGridColumn.MappingName = null;
			this.dataInicioSelecionadoGridColumn.Text = "Data";
			// 
			// diaSemanaSelecionadoGridColumn
			// 
			this.diaSemanaSelecionadoGridColumn.DefaultWidth = 90;
			this.diaSemanaSelecionadoGridColumn.MappingName = null;
			this.diaSemanaSelecionadoGridColumn.Text = "Dia Semana";
			// 
			// codigoSelecionadoGridColumn
			// 
			this.codigoSelecionadoGridColumn.DefaultWidth = 50;
			this.codigoSelecionadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.codigoSelecionadoGridColumn.MappingName = "Codigo";
			this.codigoSelecionadoGridColumn.Text = "Código";
			// 
			// descricaoSelecionadoGridColumn
			// 
			this.descricaoSelecionadoGridColumn.DefaultWidth = 180;
			this.descricaoSelecionadoGridColumn.MappingName = "Descricao";
			this.descricaoSelecionadoGridColumn.Text = "Descrição";
			// 
			// diaBaseSelecionadoGridColumn
			// 
			this.diaBaseSelecionadoGridColumn.DefaultWidth = 60;
			this.diaBaseSelecionadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diaBaseSelecionadoGridColumn.MappingName = "TipoDiaBaseApuracao";
			this.diaBaseSelecionadoGridColumn.Text = "Dia Base";
			// 
			// tipoSelecionadoGridColumn
			// 
			this.tipoSelecionadoGridColumn.DefaultWidth = 60;
			this.tipoSelecionadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoSelecionadoGridColumn.MappingName = "TipoMarcacao";
			this.tipoSelecionadoGridColumn.Text = "Tipo";
			// 
			// totalHorasSelecionadoGridColumn
			// 
			this.totalHorasSelecionadoGridColumn.DefaultWidth = 75;
			this.totalHorasSelecionadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.totalHorasSelecionadoGridColumn.MappingName = null;
			this.totalHorasSelecionadoGridColumn.Text = "Total Horas";
			// 
			// turmasTabPage
			// 
			this.turmasTabPage.Controls.Add(this.turmaGroupBox);
			this.turmasTabPage.Controls.Add(this.revezamentoGroupBox);
			this.turmasTabPage.Controls.Add(this.diaSemanaTurmaLabel);
			this.turmasTabPage.Location = new System.Drawing.Point(4, 22);
			this.turmasTabPage.Name = "turmasTabPage";
			this.turmasTabPage.Size = new System.Drawing.Size(737, 346);
			this.turmasTabPage.TabIndex = 2;
			this.turmasTabPage.Text = "Turmas";
			this.turmasTabPage.UseVisualStyleBackColor = true;
			// 
			// turmaGroupBox
			// 
			this.turmaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.turmaGroupBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.turmaGroupBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.turmaGroupBox, null);
			this.radarCommandList.SetCommand(this.turmaGroupBox, null);
			this.turmaGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.removerTurmasButton,
					this.alterarTurmasButton,
					this.adicionarTurmasButton,
					this.tipoTurmaComboBox,
					this.dataInicioTurmaTextBox,
					this.label4,
					this.label2,
					this.turmasGrid});
			this.turmaGroupBox.Location = new System.Drawing.Point(3, 3);
			this.turmaGroupBox.Name = "turmaGroupBox";
			this.turmaGroupBox.Size = new System.Drawing.Size(731, 284);
			this.turmaGroupBox.TabIndex = 10;
			this.turmaGroupBox.TabStop = false;
			this.turmaGroupBox.Text = "Turma";
			// 
			// removerTurmasButton
			// 
			this.removerTurmasButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerTurmasButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.removerTurmasButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.removerTurmasButton, null);
			this.radarCommandList.SetCommand(this.removerTurmasButton, null);
			this.removerTurmasButton.Location = new System.Drawing.Point(649, 256);
			this.removerTurmasButton.Name = "removerTurmasButton";
			this.removerTurmasButton.Size = new System.Drawing.Size(75, 23);
			this.removerTurmasButton.TabIndex = 17;
			this.removerTurmasButton.Text = "&Remover";
			this.removerTurmasButton.UseVisualStyleBackColor = true;
			// 
			// alterarTurmasButton
			// 
			this.alterarTurmasButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarTurmasButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.alterarTurmasButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.alterarTurmasButton, null);
			this.radarCommandList.SetCommand(this.alterarTurmasButton, null);
			this.alterarTurmasButton.Location = new System.Drawing.Point(568, 256);
			this.alterarTurmasButton.Name = "alterarTurmasButton";
			this.alterarTurmasButton.Size = new System.Drawing.Size(75, 23);
			this.alterarTurmasButton.TabIndex = 16;
			this.alterarTurmasButton.Text = "A&lterar";
			this.alterarTurmasButton.UseVisualStyleBackColor = true;
			// 
			// adicionarTurmasButton
			// 
			this.adicionarTurmasButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarTurmasButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.adicionarTurmasButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.adicionarTurmasButton, null);
			this.radarCommandList.SetCommand(this.adicionarTurmasButton, null);
			this.adicionarTurmasButton.Location = new System.Drawing.Point(487, 256);
			this.adicionarTurmasButton.Name = "adicionarTurmasButton";
			this.adicionarTurmasButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarTurmasButton.TabIndex = 15;
			this.adicionarTurmasButton.Text = "Adicionar";
			this.adicionarTurmasButton.UseVisualStyleBackColor = true;
			// 
			// tipoTurmaComboBox
			// 
			this.tipoTurmaComboBox.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tipoTurmaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoTurmaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTurmaComboBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.tipoTurmaComboBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.tipoTurmaComboBox, null);
			this.radarCommandList.SetCommand(this.tipoTurmaComboBox, null);
			this.tipoTurmaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoTurmaComboBox.Enabled = false;
			this.tipoTurmaComboBox.Filtro = new string[0];
			this.tipoTurmaComboBox.FormattingEnabled = true;
			this.tipoTurmaComboBox.Location = new System.Drawing.Point(75, 206);
			this.tipoTurmaComboBox.Name = "tipoTurmaComboBox";
			this.tipoTurmaComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoTurmaComboBox.TabIndex = 12;
			// 
			// dataInicioTurmaTextBox
			// 
			this.dataInicioTurmaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.dataInicioTurmaTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.dataInicioTurmaTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.dataInicioTurmaTextBox, null);
			this.radarCommandList.SetCommand(this.dataInicioTurmaTextBox, null);
			this.dataInicioTurmaTextBox.DescricaoLabel = this.diaSemanaTurmaLabel;
			this.dataInicioTurmaTextBox.Location = new System.Drawing.Point(75, 233);
			this.dataInicioTurmaTextBox.Name = "dataInicioTurmaTextBox";
			this.dataInicioTurmaTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataInicioTurmaTextBox.TabIndex = 14;
			this.dataInicioTurmaTextBox.Text = "00/00/0000";
			// 
			// diaSemanaTurmaLabel
			// 
			this.diaSemanaTurmaLabel.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.diaSemanaTurmaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diaSemanaTurmaLabel, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.diaSemanaTurmaLabel, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.diaSemanaTurmaLabel, null);
			this.radarCommandList.SetCommand(this.diaSemanaTurmaLabel, null);
			this.diaSemanaTurmaLabel.Location = new System.Drawing.Point(164, 233);
			this.diaSemanaTurmaLabel.Name = "diaSemanaTurmaLabel";
			this.diaSemanaTurmaLabel.Size = new System.Drawing.Size(0, 13);
			this.diaSemanaTurmaLabel.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(6, 240);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(63, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Data Início:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(6, 214);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Turma:";
			// 
			// turmasGrid
			// 
			this.turmasGrid.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.turmasGrid, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.turmasGrid, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.turmasGrid, null);
			this.turmasGrid.Columns.AddRange(new WKGridColumn[] {
					this.turmaNomeGridColumn,
					this.turmaDataInicioGridColumn});
			this.radarCommandList.SetCommand(this.turmasGrid, null);
			this.turmasGrid.Location = new System.Drawing.Point(8, 19);
			this.turmasGrid.Name = "turmasGrid";
			this.turmasGrid.Size = new System.Drawing.Size(716, 181);
			this.turmasGrid.TabIndex = 10;
			this.turmasGrid.TabStop = false;
			// 
			// turmaNomeGridColumn
			// 
			this.turmaNomeGridColumn.DefaultWidth = 80;
			this.turmaNomeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.turmaNomeGridColumn.MappingName = "TipoTurma";
			this.turmaNomeGridColumn.Text = "Turma";
			// 
			// turmaDataInicioGridColumn
			// 
			this.turmaDataInicioGridColumn.DefaultWidth = 80;
			this.turmaDataInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.turmaDataInicioGridColumn.MappingName = "DataInicio";
			this.turmaDataInicioGridColumn.Text = "Data Início";
			// 
			// revezamentoGroupBox
			// 
			this.revezamentoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.revezamentoGroupBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.revezamentoGroupBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.revezamentoGroupBox, null);
			this.radarCommandList.SetCommand(this.revezamentoGroupBox, null);
			this.revezamentoGroupBox.Controls.Add(this.divisor210CheckBox);
			this.revezamentoGroupBox.Location = new System.Drawing.Point(3, 292);
			this.revezamentoGroupBox.Name = "revezamentoGroupBox";
			this.revezamentoGroupBox.Size = new System.Drawing.Size(731, 46);
			this.revezamentoGroupBox.TabIndex = 6;
			this.revezamentoGroupBox.TabStop = false;
			this.revezamentoGroupBox.Text = "Revezamento 12 x 36";
			// 
			// divisor210CheckBox
			// 
			this.divisor210CheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.divisor210CheckBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.divisor210CheckBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.divisor210CheckBox, "ConsiderarDivisor210Horas");
			this.radarCommandList.SetCommand(this.divisor210CheckBox, null);
			this.divisor210CheckBox.Location = new System.Drawing.Point(9, 21);
			this.divisor210CheckBox.Name = "divisor210CheckBox";
			this.divisor210CheckBox.Size = new System.Drawing.Size(159, 17);
			this.divisor210CheckBox.TabIndex = 0;
			this.divisor210CheckBox.Text = "Considerar divisor 210 horas";
			this.divisor210CheckBox.UseVisualStyleBackColor = true;
			// 
			// simularButton
			// 
			this.simularButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.simularButton, null);
			this.radarCommandList.SetCommand(this.simularButton, null);
			this.simularButton.Location = new System.Drawing.Point(10, 405);
			this.simularButton.Name = "simularButton";
			this.simularButton.Size = new System.Drawing.Size(75, 23);
			this.simularButton.TabIndex = 1;
			this.simularButton.Text = "&Simular...";
			this.simularButton.UseVisualStyleBackColor = true;
			this.simularButton.Click += new System.EventHandler(this.simularButton_Click);
			// 
			// horarioTextBox
			// 
			this.formDataBinder.SetBindActions(this.horarioTextBox, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.horarioTextBox, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.horarioTextBox, null);
			this.radarCommandList.SetCommand(this.horarioTextBox, null);
			this.horarioTextBox.GeneroMasculino = true;
			this.horarioTextBox.Location = new System.Drawing.Point(0, 0);
			this.horarioTextBox.Name = "horarioTextBox";
			this.horarioTextBox.Size = new System.Drawing.Size(100, 20);
			this.horarioTextBox.TabIndex = 0;
			this.horarioTextBox.TrazerHorariosSistema = false;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.simularButton);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.wkTabControl);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(768, 437);
			this.dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.arquivoMenuItem,
					this.editarMenuItem,
					this.exibirMenuItem,
					this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
						this.codigoRequiredFieldValidator,
						this.novoCodigoRequiredFieldValidator,
						this.codigoNumericValidator,
						this.novoCodigoNumericValidator,
						this.descricaoRequiredFieldValidator,
						this.dataInicioCustomValidator,
						this.horasMesRequiredFieldValidator,
						this.horasSemanaRequiredFieldValidator,
						this.horasDSRRequiredFieldValidator,
						this.horarioDSRValidator,
						this.selecaoEscalaValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
			// 
			// novoCodigoRequiredFieldValidator
			// 
			this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoRequiredFieldValidator.CustomMessage = false;
			this.novoCodigoRequiredFieldValidator.Enabled = true;
			this.novoCodigoRequiredFieldValidator.ErrorMessage = "Campo \"Novo Código\" deve ser informado.";
			// 
			// codigoNumericValidator
			// 
			this.codigoNumericValidator.ControlToValidate = this.codigoTextBox;
			this.codigoNumericValidator.CustomMessage = false;
			this.codigoNumericValidator.Enabled = true;
			this.codigoNumericValidator.ErrorMessage = "Campo \"Código\" possui um valor que excede o tamanho permitido.";
			this.codigoNumericValidator.MaxValue = "999";
			this.codigoNumericValidator.MinValue = "1";
			this.codigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Ushort;
			// 
			// novoCodigoNumericValidator
			// 
			this.novoCodigoNumericValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoNumericValidator.CustomMessage = false;
			this.novoCodigoNumericValidator.Enabled = true;
			this.novoCodigoNumericValidator.ErrorMessage = "Campo \"Novo Código\" possui um valor que excede o tamanho permitido.";
			this.novoCodigoNumericValidator.MaxValue = "999";
			this.novoCodigoNumericValidator.MinValue = "1";
			this.novoCodigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Ushort;
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" deve ser informado.";
			// 
			// dataInicioCustomValidator
			// 
			this.dataInicioCustomValidator.ControlToValidate = this.dataInicioTextBox;
			this.dataInicioCustomValidator.CustomMessage = false;
			this.dataInicioCustomValidator.Enabled = true;
			this.dataInicioCustomValidator.ErrorMessage = "";
			this.dataInicioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataInicioCustomValidator_CustomValidation);
			// 
			// horasMesRequiredFieldValidator
			// 
			this.horasMesRequiredFieldValidator.ControlToValidate = this.horasMesTextBox;
			this.horasMesRequiredFieldValidator.CustomMessage = false;
			this.horasMesRequiredFieldValidator.Enabled = true;
			this.horasMesRequiredFieldValidator.ErrorMessage = "Campo \"Horas Mês\" deve ser informado.";
			// 
			// horasSemanaRequiredFieldValidator
			// 
			this.horasSemanaRequiredFieldValidator.ControlToValidate = this.horasSemanaTextBox;
			this.horasSemanaRequiredFieldValidator.CustomMessage = false;
			this.horasSemanaRequiredFieldValidator.Enabled = true;
			this.horasSemanaRequiredFieldValidator.ErrorMessage = "Campo \"Horas Semana\" deve ser informado.";
			// 
			// horasDSRRequiredFieldValidator
			// 
			this.horasDSRRequiredFieldValidator.ControlToValidate = this.horasDSRTextBox;
			this.horasDSRRequiredFieldValidator.CustomMessage = false;
			this.horasDSRRequiredFieldValidator.Enabled = true;
			this.horasDSRRequiredFieldValidator.ErrorMessage = "Campo \"Horas DSR\" deve ser informado.";
			// 
			// horarioDSRValidator
			// 
			this.horarioDSRValidator.ControlToValidate = this.horarioTextBox;
			this.horarioDSRValidator.CustomMessage = false;
			this.horarioDSRValidator.Enabled = true;
			this.horarioDSRValidator.ErrorMessage = null;
			// 
			// selecaoEscalaValidator
			// 
			this.selecaoEscalaValidator.ControlToValidate = this.adicionaHorarioButton;
			this.selecaoEscalaValidator.CustomMessage = false;
			this.selecaoEscalaValidator.Enabled = true;
			this.selecaoEscalaValidator.ErrorMessage = "Ao menos um horário deve ser selecionado para a escala.";
			this.selecaoEscalaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.selecaoEscalaValidator_CustomValidation);
			// 
			// fimSimulacaoRequiredFieldValidator
			// 
			this.fimSimulacaoRequiredFieldValidator.ControlToValidate = null;
			this.fimSimulacaoRequiredFieldValidator.CustomMessage = false;
			this.fimSimulacaoRequiredFieldValidator.Enabled = true;
			this.fimSimulacaoRequiredFieldValidator.ErrorMessage = "Campo \"Fim\" deve ser informado.";
			// 
			// fimSimulacaoDateValidator
			// 
			this.fimSimulacaoDateValidator.CompareDate = new System.DateTime(((long) (0)));
			this.fimSimulacaoDateValidator.ControlToCompare = null;
			this.fimSimulacaoDateValidator.ControlToValidate = null;
			this.fimSimulacaoDateValidator.CustomMessage = false;
			this.fimSimulacaoDateValidator.Enabled = true;
			this.fimSimulacaoDateValidator.ErrorMessage = "A data final de simulação deve ser maior do que a data inicial.";
			this.fimSimulacaoDateValidator.TipoComparacao = WK.TipoComparacao.e_Maior;
			// 
			// turmasItensEditor
			// 
			this.turmasItensEditor.AdicionarButton = this.adicionarTurmasButton;
			this.turmasItensEditor.AlterarButton = this.alterarTurmasButton;
			this.turmasItensEditor.Grid = this.turmasGrid;
			this.turmasItensEditor.RemoverButton = this.removerTurmasButton;
			this.turmasItensEditor.TipoDadoEdicao = null;
			this.turmasItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.turmasItensEditor_Acao);
			// 
			// turmaFormValidator
			// 
			this.turmaFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
						this.tipoTurmaCompareValidator,
						this.dataInicioTurmaRequiredFieldValidator});
			// 
			// tipoTurmaCompareValidator
			// 
			this.tipoTurmaCompareValidator.ControlToValidate = this.tipoTurmaComboBox;
			this.tipoTurmaCompareValidator.CustomMessage = false;
			this.tipoTurmaCompareValidator.Enabled = true;
			this.tipoTurmaCompareValidator.ErrorMessage = "Campo \"Turma\" deve ser informado.";
			this.tipoTurmaCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// dataInicioTurmaRequiredFieldValidator
			// 
			this.dataInicioTurmaRequiredFieldValidator.ControlToValidate = this.dataInicioTurmaTextBox;
			this.dataInicioTurmaRequiredFieldValidator.CustomMessage = false;
			this.dataInicioTurmaRequiredFieldValidator.Enabled = true;
			this.dataInicioTurmaRequiredFieldValidator.ErrorMessage = "Campo \"Data Início\" deve ser informado.";
			// 
			// historicoAtivacaoUserControl
			// 
			this.historicoAtivacaoUserControl.AutoSize = true;
			this.formDataBinder.SetBindActions(this.historicoAtivacaoUserControl, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this.historicoAtivacaoUserControl, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this.historicoAtivacaoUserControl, null);
			this.radarCommandList.SetCommand(this.historicoAtivacaoUserControl, null);
			this.historicoAtivacaoUserControl.TextBoxLocation = 100;
			this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(4, 189);
			this.historicoAtivacaoUserControl.Name = "historicoAtivacaoUserControl";
			this.historicoAtivacaoUserControl.Size = new System.Drawing.Size(421, 23);
			this.historicoAtivacaoUserControl.TabIndex = 8;
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Reload);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.ShowDataControl);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(768, 617);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = (Control) this.dataPanel;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(776, 615);
			this.Name = "MainForm";
			this.Text = "Escalas";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize) (this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.horariosDisponiveisGrid)).EndInit();
			this.wkTabControl.ResumeLayout(false);
			this.principalTabPage.ResumeLayout(false);
			this.principalTabPage.PerformLayout();
			this.horariosTabPage.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.horariosSelecionadosGrid)).EndInit();
			this.turmasTabPage.ResumeLayout(false);
			this.turmasTabPage.PerformLayout();
			this.turmaGroupBox.ResumeLayout(false);
			this.turmaGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.turmasGrid)).EndInit();
			this.revezamentoGroupBox.ResumeLayout(false);
			this.revezamentoGroupBox.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region "Eventos"


        private void OnSair(object sender, EventArgs e)
        {
            // Wired to both Sair and Cancelar, so Cancel ends the whole application rather than
            // only discarding the edit.
            Application.Exit();
        }

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
		    // The bound fields are read first, then the selected timetables are rebuilt, then the
		    // activation state is applied to the same edited record.
		    estadoAtivacaoInvalido = false;
		    // Copies every bound control into the records; fields without a bound property are
		    // handled by the steps that follow.
		    formDataBinder.Recupera(e.Registros);
            // Reads Editor.Selecionados[0], which must be the same record as e.Registros[0].
            RecuperaHorariosSelecionadosGrid();
            // Only the first record is handled; the form edits one schedule at a time.
            Escala escala = (Escala) e.Registros[0].Editado;
		    try
		    {
		        // A consistency failure in the activation dates is only shown to the user; the
		        // rest of the values read stay applied.
		        escala.SetEstado(historicoAtivacaoUserControl.GetDataAtivacao(), historicoAtivacaoUserControl.GetDataInativacao());
		    }
            catch (WKConsistenciaException ex)
            {
                // okButton_Click checks this flag and skips saving.
                estadoAtivacaoInvalido = true;
                MessageBox(ex.Message);
            }
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
		    // Bound fields are shown first; the controls below are filled by hand from the same
		    // schedule.
		    formDataBinder.Mostra(e.Registros);

            Escala escala = e.Registros[0].Editado as Escala;

			// Set before the timetable grid is filled, because that grid's date and weekday cells
			// are computed from this box.
			dataInicioTextBox.Data = escala.DataInicio;
			AtualizaGridHorariosEscalaSelecionados(escala.GetHorariosEscala());
            // The grid is bound to the array returned by GetTurmasEscala, so it has to be rebound
            // after every crew change.
            turmasGrid.DataSource = escala.GetTurmasEscala();
            turmasGrid.Reload();
            AtualizaCamposRevezamento(escala);

            historicoAtivacaoUserControl.SetHistoricos(escala);

            // Puts the crew editor back into adding a new crew, with its fields enabled.
            turmasItensEditor.OnInclusao();

            // When adding, only the code box and its required rule are active. When editing, only
            // the new-code box is, so the existing code can be changed.
            if (Editor.EmInclusao)
			{
				// No schedule row stays highlighted while a new one is being entered.
				wkGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
				// The chained assignment enables or disables each box together with its
				// required-field rule.
				codigoTextBox.Enabled = codigoRequiredFieldValidator.Enabled = true;
				novoCodigoTextBox.Enabled = novoCodigoRequiredFieldValidator.Enabled = false;

                // A code is suggested only when a company is open, since the suggestion is read
                // from that company's data.
                if (RadarInstance.TemEmpresaAberta)
				    SugereCodigo();
			}
			else
			{
				codigoTextBox.Enabled = codigoRequiredFieldValidator.Enabled = false;
				novoCodigoTextBox.Enabled = novoCodigoRequiredFieldValidator.Enabled = true;
			}
		}


		private void okButton_Click(object sender, EventArgs e)
		{
			// When any validator fails, nothing is read back or saved.
			if (formValidator.IsValid)
			{
			    try
			    {
			        Cursor = Cursors.WaitCursor;
			        // Form values are copied into the record before saving. The form then returns
			        // to add mode for the next entry.
			        Editor.Recupera();
			        // On invalid activation dates the values read stay in the record, nothing is
			        // saved, and the form stays on the current schedule.
			        if (!estadoAtivacaoInvalido)
			        {
			            Editor.Grava();
			            // After a save the editor raises RegistrosGravados, whose handler suggests
			            // the next code.
			            Editor.OnInclusao();
			        }
			    }
			    finally
			    {
			        // Runs in finally so the wait cursor is reset even if saving throws.
			        Cursor = Cursors.Default;
			    }
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt each time it is selected, so it reflects the grid's current
			// column setup.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			// Commands are attached to the freshly built items so they respond like the other menu
			// entries.
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Columns with no mapping name (hours and inactive) get their text here; mapped columns
		/// come straight from the schedule.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			var escala = e.DataSource as Escala;
			if (escala != null)
			{
                if (e.Column == horasMesGridColumn)
			    {
			        // Minutes are padded to two digits and hours are not, e.g. 7 hours 5 minutes
			        // shows as "7:05".
			        e.Style.Text = string.Format("{0}:{1:00}", escala.HorasMes.Horas, escala.HorasMes.Minutos);
			    }
                else if (e.Column == horasSemanaGridColumn)
                {
                    // Same format as monthly hours; 44 hours and 0 minutes shows as "44:00".
                    e.Style.Text = string.Format("{0}:{1:00}", escala.HorasSemana.Horas, escala.HorasSemana.Minutos);
                }
                else if (e.Column == horasDSRGridColumn)
                {
                    // Same format; 7 hours 20 minutes shows as "7:20".
                    e.Style.Text = string.Format("{0}:{1:00}", escala.HorasDSR.Horas, escala.HorasDSR.Minutos);
                }
                else if (e.Column == inativoGridColumn)
                {
                    HistoricoAtivacao ativo = escala.GetHistoricoAtivacao(DateTime.MaxValue);
                    // The state is queried at DateTime.MaxValue to get the latest entry. A
                    // schedule with no activation history counts as active.
                    e.Style.Text = (ativo == null || ativo.Ativo) ? "Não" : "Sim";
                }
			}
		}

		private void codigoTextBox_Leave(object sender, System.EventArgs e)
		{
			// Both code boxes are bound to CodEscala, so whichever box the user leaves is copied
			// into the other to keep them equal.
			novoCodigoTextBox.Text = codigoTextBox.Text;
		}

		private void codigoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// While adding a record, typing a code that already exists switches the form to
			// editing that schedule instead of creating a duplicate.
			if(Editor.EmInclusao && codigoTextBox.Enabled)
			{
				ushort codigo = Conversao.ParaUshort(codigoTextBox.Text);
				// A zero result means the text is empty or does not parse, so no lookup is made.
				if(codigo > 0)
				{
                    // Returns the schedule with that code, or null when the code is free.
                    Escala postoEscala = Editor.EscalaBiz.Existe(codigo);
					if(postoEscala != null)
					{
						// Loads the found schedule into the editor in place of the blank new
						// record.
						Editor.EditaRegistros(new object[] { postoEscala }, true);
					}
				}
			}
		}

		private void dataInicioCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// The message is set before each test, so a failure reports the rule that failed.
			e.ErrorMessage = "Campo \"Início da Escala\" deve ser informado.";
			e.IsValid = !DateTimeHelper.EhDataZerada(dataInicioTextBox.Data);
			if(e.IsValid)
			{
				e.ErrorMessage = string.Format("Campo \"Início da Escala\" deve ser informado entre 01/01/1927 e 31/12/2026!", Environment.NewLine);
                // Both limits are inclusive: 01/01/1927 passes, while 31/12/1926 passes the first
                // test and fails this one.
                e.IsValid = dataInicioTextBox.Data >= new DateTime(1927, 1, 1) && dataInicioTextBox.Data <= new DateTime(2026, 12, 31);
			}
		}

	    private void AtualizaGridHorariosEscalaSelecionados(Escala.HorarioEscala[] horariosEscala)
	    {
	        // A new List is built so the selected grid holds a changeable IList for the add and
	        // remove methods.
	        List<Horario> listaHorarios = new List<Horario>();
	        foreach (Escala.HorarioEscala horariosEscalaSelecionado in horariosEscala)
	        {
                // Timetable ids that no longer resolve to a timetable are left out of the grid.
                Horario horario = Editor.HorarioBiz.Le(horariosEscalaSelecionado.IdHorario);
	            if (horario != null)
	            {
	                listaHorarios.Add(horario);
	            }
	        }

            horariosSelecionadosGrid.DataSource = listaHorarios;
            horariosSelecionadosGrid.Reload();
	    }

	    private void RecuperaHorariosSelecionadosGrid()
	    {
	        // The schedule's timetables are always cleared and rebuilt from the grid list, so the
	        // grid is the only source of which timetables are saved.
	        Escala escala = Editor.Selecionados[0].Editado as Escala;
	        // The list is cleared first, so removals in the grid are saved as well as additions.
	        escala.LimpaHorariosEscala();

	        // Assumes DataSource is the list set by AtualizaGridHorariosEscalaSelecionados; the
	        // grid order becomes the order of the timetables.
	        foreach (Horario horario in (IList) horariosSelecionadosGrid.DataSource)
	        {
	            // One entry per grid row, so a timetable listed twice in the grid is stored twice.
	            Escala.HorarioEscala horarioEscala = new Escala.HorarioEscala
	            {
	                IdHorario = horario.Id,
	                TipoHorarioSistema = horario.TipoHorarioSistema
	            };
	            escala.AdicionaHorarioEscala(horarioEscala);
	        }
	    }

        private void AdicionaHorarioEscala()
        {
            // Timetables can only be added once a valid start date is present; otherwise a message
            // is shown and the lists are not changed.
            if (dataInicioCustomValidator.IsValid)
            {
                int[] indexSelecionado = horariosDisponiveisGrid.GetSelectedRows();
                if (indexSelecionado != null && indexSelecionado.Length > 0)
                {
                    IList listaHorariosDisponiveis = horariosDisponiveisGrid.DataSource as IList;
                    IList HorariosEscolhidos = horariosSelecionadosGrid.DataSource as IList;

                    // The chosen item stays in the available list, so the same timetable can be
                    // picked again and appended again.
                    if (listaHorariosDisponiveis != null && HorariosEscolhidos != null)
                    {
                        for (int i = 0; i < indexSelecionado.Length; i++)
                        {
                            // Grid row numbers start at 1 and list indexes at 0, so each selected
                            // row maps to index row minus one.
                            HorariosEscolhidos.Add(listaHorariosDisponiveis[indexSelecionado[i] - 1]);
                        }
                    }
                }

                // Both grids are redrawn because their lists changed directly rather than through
                // the grids.
                horariosDisponiveisGrid.Reload();
                horariosSelecionadosGrid.Reload();
            }
            else
                MessageBox("Campo \"Data Início\" deve ser informado.");
            // Scrolls to the last row so newly added timetables are visible. This also runs when
            // the add was refused.
            horariosSelecionadosGrid.GridControl.ScrollCellInView(horariosSelecionadosGrid.RowCount, 1);
        }

        private void RemoveHorarioEscala()
        {
            // Unlike adding, removal does not require a start date.
            int[] indexSelecionado = horariosSelecionadosGrid.GetSelectedRows();

            if (indexSelecionado != null && indexSelecionado.Length > 0)
            {
                IList listaHorariosEscolhidos = horariosSelecionadosGrid.DataSource as IList;

                if (listaHorariosEscolhidos != null)
                {
                    // Rows are removed from the last selected to the first, so earlier indexes
                    // still point at the same items after each RemoveAt.
                    for (int i = indexSelecionado.Length - 1; i >= 0; i--)
                    {
                        // Same 1-based row to 0-based index shift as when adding.
                        listaHorariosEscolhidos.RemoveAt(indexSelecionado[i] - 1);
                    }
                }
            }

            horariosDisponiveisGrid.Reload();
            horariosSelecionadosGrid.Reload();
        }

        private void AdicionaHorarioButton_Click(object sender, EventArgs e)
        {
            AdicionaHorarioEscala();
        }

        private void RemoveHorarioButton_Click(object sender, EventArgs e)
        {
            RemoveHorarioEscala();
        }

        /// <summary>
        /// Double-clicking an available timetable does the same add as the "&gt;" button;
        /// double-clicking a selected one removes it like "&lt;".
        /// </summary>
        private void horariosDisponiveisGrid_DoubleClick(object sender, EventArgs e)
        {
            AdicionaHorarioEscala();
        }

        private void horariosSelecionadosGrid_DoubleClick(object sender, EventArgs e)
        {
            RemoveHorarioEscala();
        }

		private void SugereCodigo()
		{
			// Fills the code box with the business layer's suggestion and moves focus there; used
			// on company open, new record, add mode and after saves.
			codigoTextBox.Text = Editor.EscalaBiz.SugereCodigo().ToString();
			SetFocusIn(codigoTextBox);
		}

		private void editarIncluirMenuItem_Click(object sender, System.EventArgs e)
		{
			// Add mode first, so the suggested code lands in a blank record.
			Editor.OnInclusao();
			SugereCodigo();
		}

        private void simularButton_Click(object sender, EventArgs e)
        {
            // Uses the timetables held in the record, which are rebuilt from the selected grid
            // only when the form is read back in OnRecuperaRegistros.
            var escala = Editor.Selecionados[0].Editado as Escala;
            // The simulation needs at least one timetable; an empty schedule only gets a message.
            if (escala.GetHorariosEscala().Length > 0)
            {
                // A new dialog for each run, disposed right after it closes.
                simulacaoForm = new SimulacaoForm();
                simulacaoForm.Escala = escala;
                simulacaoForm.ShowDialog(FindForm());
                simulacaoForm.Dispose();
            }
            else
            {
                MessageBox("A escala ainda não possui horários.", MessageBoxIcon.Information, MessageBoxButtons.OK);
            }
        }

        private void novoCodigoTextBox_Leave(object sender, System.EventArgs e)
		{
			// Mirror of codigoTextBox_Leave; the new code replaces the bound value.
			codigoTextBox.Text = novoCodigoTextBox.Text;
		}

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // After every save the next free code is suggested for the following entry.
            SugereCodigo();
        }

        private void importacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            var form = new RadarImportacaoForm();
            form.Funcao = "Escala_Imp";
            // ImportacaoEscala supplies the per-field handling used to read schedules.
            form.ImportacaoType = typeof(ImportacaoEscala);
            form.Modulo = Modulo.CentralPrincipal;
            form.Controle = this;
            form.Text = "Importação de Escalas";
            form.ShowDialog(FindForm());

            // The application is refreshed only when the import stored records, so a cancelled
            // import changes nothing on screen.
            if (form.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
            form.Dispose();
        }

        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            var form = new RadarExportacaoForm();
            form.Funcao = "Escala_Exp";
            // ExportacaoEscala supplies the per-field handling, including timetable codes.
            form.ExportacaoType = typeof(ExportacaoEscala);
            form.Modulo = Modulo.CentralPrincipal;
            form.Controle = this;
            form.Text = "Exportação de Escalas";
            form.ShowDialog(FindForm());
            form.Dispose();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // After the selection is applied the id is reset to 0, so later loads do not jump back
            // to it.
            if (ItemSelecionado != 0)
            {
                SelecionaRegistro(ItemSelecionado);
                ItemSelecionado = 0;
            }
        }

        private void SelecionaRegistro(int ItemSelecionado)
        {
            // Nothing is selected when the editor data is not an ArrayList.
            var value = (Editor.DataSource as ArrayList);

            // No match and no list both leave the form in its current state.
            if (value == null)
            {
                return;
            }

            // Every loaded schedule whose Id matches is opened for editing.
            foreach (var escala in value.OfType<Escala>().Where(escala => escala.Id == ItemSelecionado))
            {
                Editor.EditaRegistros(new object[] { escala }, true);
            }
        }

        private void horariosLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the separate timetable program; its changes reach the available grid only when
            // a company is opened again.
            RadarWinApp.ExecutaProgramaRadar(Modulo.CentralPrincipal, "DFHorario.exe");
        }

        private void turmasItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            // The items editor creates and passes TurmaEscala objects, as set by TipoDadoEdicao in
            // the constructor.
            Escala.TurmaEscala turmaEscala = (Escala.TurmaEscala) e.ObjetoEmEdicao;
            switch (e.Acao)
            {
                // Editar loads the item into the crew controls.
                case TipoAcaoItensEditor.Editar:

                    if (turmaEscala.TipoTurma != TipoTurma.Nenhum)
                    {
                        tipoTurmaComboBox.TipoTurmaSelecionado = turmaEscala.TipoTurma;
                    }
                    else
                    {
                        Escala escala = ((Escala) Editor.Selecionados[0].Editado);
                        if (escala.QuantidadeTurmasEscala < 10)
                        {
                            // With no crew type on the item and fewer than 10 crews, the combo is
                            // moved to index count + 1, which follows the crews already present.
                            // At 10 or more it falls back to Nenhum.
                            tipoTurmaComboBox.SelectedIndex = escala.QuantidadeTurmasEscala + 1;
                        }
                        else
                        {
                            tipoTurmaComboBox.TipoTurmaSelecionado = TipoTurma.Nenhum;
                        }
                    }

                    //Para nao aparecer a mensagem de erro de data igual a 00/00/0000 - Foi trocado a ordem das atribuições para não deixar que se acerte a lista com a turma
                    dataInicioTurmaTextBox.Data = turmaEscala.DataInicio;

                    // Focus moves to the date only when the update came from a button, not from
                    // grid navigation.
                    if (e.ControleOrigem is Button)
                    {
                        SetFocusIn(dataInicioTurmaTextBox);
                    }
                    break;

                // LimparEdicao copies the controls back into the item; .Date drops any time of day
                // from the start date.
                case TipoAcaoItensEditor.LimparEdicao:

                    turmaEscala.DataInicio = dataInicioTurmaTextBox.Data.Date;
                    turmaEscala.TipoTurma = tipoTurmaComboBox.TipoTurmaSelecionado;
                    break;

                // Alterar and Adicionar share one path; e.ItemIndex tells AdicionaTurmaEscala
                // which position the item is for.
                case TipoAcaoItensEditor.Alterar:
                case TipoAcaoItensEditor.Adicionar:

                    try
                    {
                        // A crew is added only when both its type and its start date pass
                        // validation.
                        if (turmaFormValidator.IsValid) // Critica do formulario (valida se foi informado corretamente o DataInicio e Turma)
                        {
                            Escala escala = (Escala) Editor.Selecionados[0].Editado;
                            // A consistency error from the schedule skips the grid refresh below
                            // and shows the message in the catch.
                            escala.AdicionaTurmaEscala(e.ItemIndex, turmaEscala);
                            turmasGrid.DataSource = escala.GetTurmasEscala();
                            turmasGrid.Reload();
                            // Scrolls to the last row so the crew just added is visible.
                            turmasGrid.GridControl.ScrollCellInView(turmasGrid.RowCount, 1);
                            // The crew count may have changed the rotation flag, so the rotation
                            // fields are refreshed.
                            AtualizaCamposRevezamento(escala);
                            //habilita a combo e o data ao incluir a outra turma pois estao desabilitados
                            turmasItensEditor.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException consistencia)
                    {
                        ((BaseForm) FindForm()).MessageBox(consistencia.Message, "Não foi possível adicionar a turma.",
                            MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }

                    break;

                case TipoAcaoItensEditor.Remover:
                    Escala escalaTemp = (Escala) Editor.Selecionados[0].Editado;
                    try
                    {
                        // If removal is refused, the grid keeps its previous contents and only the
                        // message is shown.
                        escalaTemp.RemoveTurmaEscala(e.ItemIndex);
                        turmasGrid.DataSource = escalaTemp.GetTurmasEscala();
                        turmasGrid.Reload();
                    }
                    catch (WKConsistenciaException wke)
                    {
                        ((BaseForm) FindForm()).MessageBox(wke.Message, "Não foi possível remover a turma.", MessageBoxIcon.Stop,
                            MessageBoxButtons.OK);
                    }
                    // Runs even when removal failed, so the rotation fields and the item editor
                    // reflect the current crews either way.
                    AtualizaCamposRevezamento(escalaTemp);
                    turmasItensEditor.OnInclusao();
                    break;
            }
        }

        public void AtualizaCamposRevezamento(Escala escala)
        {
            // The 210-hour divisor applies only to rotation schedules. When disabled it is also
            // unchecked, so a stale true is not saved.
            divisor210CheckBox.Enabled = escala.EhEscalaRevezamento();
            if (!divisor210CheckBox.Enabled)
            {
                divisor210CheckBox.Checked = false;
            }
        }

        private void dataInicioTextBox_Leave(object sender, EventArgs e)
        {
            // A blank date has no turma to derive, so the crew list is left alone.
            if (dataInicioTextBox.Data == DateTime.MinValue)
            {
                return;
            }

            // Example: a schedule whose only crew matches a start of 01/03, with the date changed
            // to 05/03, loses that crew and gets a new Turma1 starting 05/03.
            Escala escala = ((Escala) Editor.Selecionados[0].Editado);

            // A schedule with a single crew has its crew list rebuilt whenever the start date
            // changes, so the crew stays aligned with the schedule start.
            if (escala.QuantidadeTurmasEscala == 1 && dataInicioTextBox.Data != escala.DataInicio)
            {
                escala.LimpaTurmasEscala();
            }

            // With no crews left, a Turma1 starting on the schedule start date is created so the
            // schedule always has at least one crew.
            if (escala.QuantidadeTurmasEscala == 0)
            {
                // Turma1 is used because it is the first crew type; the date is copied from the
                // box rather than from the record.
                var turmaEscala = new Escala.TurmaEscala { TipoTurma = TipoTurma.Turma1 };
                turmaEscala.DataInicio = dataInicioTextBox.Data;

                escala.AdicionaTurmaEscala(turmaEscala);
                turmasGrid.DataSource = escala.GetTurmasEscala();
                turmasGrid.Reload();
                turmasItensEditor.OnInclusao();
            }
        }

        private void horasMesTextBox_Validated(object sender, EventArgs e)
        {
            // Hours per week is derived only while it is still zero, so a value the user typed is
            // never overwritten. Example: 220:00 a month divided by 5 gives 44:00.
            if (horasSemanaTextBox.HoraValue.Equals(Hora.Zero))
            {
                horasSemanaTextBox.HoraValue = DivideHora(horasMesTextBox.HoraValue, 5);
            }
            // This runs after the weekly value is set, so a freshly derived week feeds the
            // rest-day value. Example: 44:00 divided by 6 gives 7:20.
            if (horasDSRTextBox.HoraValue.Equals(Hora.Zero))
            {
                horasDSRTextBox.HoraValue = DivideHora(horasSemanaTextBox.HoraValue, 6);
            }
        }

        private Hora DivideHora(Hora hora, int divisor)
        {
            // Divides the total hour count, so minutes carry over into the result instead of being
            // cut off per part.
            return new Hora(hora.TotalHoras / divisor);
        }

        private void horariosDisponiveisGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Only the total hours column is computed; the others use their mapping names.
            if (e.Column == totalHorasDisponivelGridColumn)
            {
                Horario horario = e.DataSource as Horario;
                if (horario != null)
                {
                    e.Style.Text = horario.TotalHorasFormatado;
                }
            }
        }

        private void selecaoEscalaValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            IList HorariosEscolhidos = horariosSelecionadosGrid.DataSource as IList;
            // At least one timetable must be selected before the schedule can be saved.
            e.IsValid = HorariosEscolhidos != null && HorariosEscolhidos.Count > 0;
        }

        #endregion

        #region Filtro
        /// <summary>
        /// Each field is tied to a named filter control; Turma and Horário use custom handlers
        /// because they match against a schedule's crew and timetable lists rather than one
        /// property.
        /// </summary>
        public override void AdicionaCamposFiltro()
        {
            filtroHelper.AdicionaCampo(x => x.CodEscala).ComDescricao("Código: ").ParaFiltragem().ComControl("esc_cod").NumericTextBox<ushort>();
            filtroHelper.AdicionaCampo(x => x.Descricao).ComDescricao("Descrição: ").ParaFiltragem(TipoFiltro.Contem).ComControl("esc_des").WKTextBox();
            filtroHelper.AdicionaCampo(x => x.TipoTurno).ComDescricao("Turno: ").ComControl("esc_tTurno").CheckableTextBox<TipoTurno>(1);
            filtroHelper.AdicionaCampo(x => x.DataInicio).ComDescricao("Data Início: ").ParaFiltragem().ComControl("esc_dtIni").DataTextBox();
            filtroHelper.AdicionaCampo(x => x.HorasMes.ToString()).ComDescricao("Horas Mês: ").ParaFiltragem().ComControl("esc_hrMeS").HoraTextBox(TipoHoraTextBox.HoraHHHMM);
            filtroHelper.AdicionaCampo(x => x.HorasSemana.ToStringFiltro()).ComDescricao("Horas Semana: ").ParaFiltragem().ComControl("esc_hrSemana").HoraTextBox(TipoHoraTextBox.HoraHHHMM);
            filtroHelper.AdicionaCampo(x => x.HorasDSR.ToString()).ComDescricao("Horas DSR: ").ParaFiltragem().ComControl("esc_hrDSR").HoraTextBox();
            filtroHelper.AdicionaCampo(x => x.TipoTurno).ComDescricao("Turma: ").FiltroCustom(OnFiltrarTurma).ComControl("esc_turma").CheckableTextBox<TipoTurma>(1);
            filtroHelper.AdicionaCampo(x => x.TipoTurno).ComDescricao("Horário: ").FiltroCustom(OnFiltrarHorario).ComControl("esc_hr").F4TextBoxSelecaoMultipla<Horario, HorarioTextBoxSelecaoMultipla>((x) => x.Id);
        }

        /// <summary>
        /// Gives the base form the schedule grid that the filter applies to.
        /// </summary>
        public override WKGrid WKGrid => wkGrid;

        private static IEnumerable<Escala> OnFiltrarTurma(object sender, OnFiltrarCustomEventArgs<Escala> args)
        {
            // Only values of type TipoTurma are kept; for example, filtering by Turma2 keeps a
            // schedule with crews Turma1 and Turma2.
            IEnumerable<TipoTurma> listTurmas = args.CampoFiltro.Valores.OfType<TipoTurma>();
            // A schedule passes when any of its crew types is among the selected values.
            return args.ListaFiltrada.Where((evento) => CollectionHelper.ContemGeneric(listTurmas, (from turmaEscala in evento.TurmasEscala
                                           select turmaEscala.TipoTurma)));
        }

        private static IEnumerable<Escala> OnFiltrarHorario(object sender, OnFiltrarCustomEventArgs<Escala> args)
        {
            // Timetables are compared by id; a selected timetable with Id 5 matches any schedule
            // holding an entry with IdHorario 5.
            IEnumerable<ushort> listHorarios = args.CampoFiltro.Valores.OfType<Horario>().Select((x) => x.Id);
            // A schedule passes when any of its timetable ids is among the selected timetables.
            return args.ListaFiltrada.Where((evento) => CollectionHelper.ContemGeneric(listHorarios, (from horarioEscala in evento.GetHorariosEscala()
                                           select horarioEscala.IdHorario)));
        }
        #endregion
    }
}
