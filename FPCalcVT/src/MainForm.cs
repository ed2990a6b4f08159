/*
 * Lets the user include, edit and delete transport-voucher calculations for a month and delivery
 * period, either for the current company's selected employees or for several companies at once.
 * The constructor builds a CalculoValeTransporteRegistroEditor and wires its events:
 * MostraRegistros and RecuperaRegistros move data between the record and the controls, while
 * ExcluiRegistros and RegistrosGravados turn the screen selection into a tag and report what came
 * back. The OK button validates, recovers the record, builds a tag and runs Editor.Grava on a
 * thread pool thread while a modal progress dialog is open, then waits and returns the editor to
 * inclusion. The jaSelecionouEmpregados flag decides whether leaving a date box re-picks employees
 * from voucher entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Remoting;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows;

namespace FPCalcVT
{
    /// <summary>
    /// Data form bound to a CalculoValeTransporteRegistroEditor, and the only place that builds the
    /// single- or multi-company tags the editor's save and delete paths read.
    /// </summary>
    internal sealed class MainForm : RadarDataForm
    {
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private CalculoVTGrid wkGrid;
        private WKSplitter horzSplitter;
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
        private FormValidator formValidator;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirLocalizarMenuItem;
        private WKTabControl tabControl;
        private TabPage calculoTabPage;
        private TabPage selecaoTabPage;
        /// <summary>
        /// Bound to the record's MesAno property.
        /// </summary>
        private WKGridColumn mesAnoGridColumn;
        /// <summary>
        /// Has no MappingName, so its text is built in wkGrid_LoadCellStyle from the two delivery
        /// dates.
        /// </summary>
        private WKGridColumn periodoGridColumn;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private DataTextBox dataFinalTextBox;
        private DataTextBox mesAnoTextBox;
        private DataTextBox dataInicialTextBox;
        private DataTextBox dataEntregaTextBox;
        private Label label5;
        private WKTextBox obsTextBox;
        /// <summary>
        /// Provides the employee ids, the selected companies and the MultiEmpresa switch that
        /// choose between the two tag types.
        /// </summary>
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private RequiredFieldValidator mesAnoRequiredFieldValidator;
        private RequiredFieldValidator inicioEntregaRequiredFieldValidator;
        private RequiredFieldValidator terminoEntregaRequiredFieldValidator;
        /// <summary>
        /// Requires the start date typed in dataInicialTextBox to be lower than the end date in
        /// dataFinalTextBox.
        /// </summary>
        private DateValidator inicioInferiorDateValidator;
        private RequiredFieldValidator dataEntregaRequiredFieldValidator;
        private CustomValidator funcionariosCustomValidator;
        private Label descDataLabel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for ResultadoCalculoForm. It holds one result dialog for the form's
        /// lifetime, and Dispose releases it.
        /// </summary>
        private ResultadoCalculoValeTransporteForm form;

        /// <summary>
        /// Typed view of the base editor. It is null until the constructor assigns base.Editor, so
        /// nothing may read it before that.
        /// </summary>
        internal new CalculoValeTransporteRegistroEditor Editor => base.Editor as CalculoValeTransporteRegistroEditor;

        /// <summary>
        /// Creates the result dialog on first access. Every later display reuses the same instance
        /// with new Resultados.
        /// </summary>
        private ResultadoCalculoValeTransporteForm ResultadoCalculoForm
        {
            get
            {
                if (this.form == null)
                {
                    this.form = new ResultadoCalculoValeTransporteForm();
                }
                return this.form;
            }
        }
        /// <summary>
        /// Set to true by any change the user makes to the employee selection. It is reset when a
        /// record is shown or when a save produced no calculation. While it is false, leaving a
        /// date box re-picks employees automatically.
        /// </summary>
        private bool jaSelecionouEmpregados = false;
        /// <summary>
        /// Has no ControlToValidate. It checks the typed month against the posting and lock months
        /// read from the company properties.
        /// </summary>
        private CustomValidator mesAnoCustomValidator;
        /// <summary>
        /// Attached to dataInicialTextBox, but it reads both dates to reject a period that overlaps
        /// a calculation already listed.
        /// </summary>
        private CustomValidator periodoCustomValidator;

        /// <summary>
        /// The editor must be assigned before InitializeComponent and WKInitializeForm, because
        /// WKInitializeForm hands it to the status bar and the grid and subscribes to its events.
        /// </summary>
        public MainForm()
        {
            base.Editor = new CalculoValeTransporteRegistroEditor();

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            WKInitializeForm();

            Editor.RegistrosGravados += new RegistroEventHandler(Editor_RegistrosGravados);
            Editor.ExcluiRegistros += new RegistroEventHandler(Editor_ExcluiRegistros);

            // Static switch that turns off, for the whole process, the check that throws when a
            // control is touched from a thread other than the one that created it. okButton_Click
            // runs Editor.Grava on a pool thread, so any control access made during that call
            // would otherwise throw under the debugger.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Access requires the Folha module's ValeTransporte permission in the currently open
        /// company.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ValeTransporte));
        }

        /// <summary>
        /// Builds the tag that the editor's OnExcluiRegistros uses to delete. In multi-company mode
        /// it passes the selected companies with no progress handler. Otherwise it passes the
        /// employees that are both stored in the record and ticked on screen, and those are the ids
        /// whose calculation is removed.
        /// </summary>
        void Editor_ExcluiRegistros(object sender, RegistroEventArgs e)
        {
            CalculoVTTag calculoTag;
            if (this.selecaoFuncionariosControl.MultiEmpresa)
            {
                calculoTag = new CalculoVTMultiEmpresaTag(this.selecaoFuncionariosControl.EmpresasSelecionadas, null);
            }
            else
            {
                var funcionariosCalculados = new List<uint>();

                // Only the first record is examined. Its initial value must be a
                // CalculoValeTransporte, or the cast gives null and the call throws.
                uint[] funcionariosNoRegistro = (e.Registros[0].Inicial as CalculoValeTransporte).GetFuncionarios();
                uint[] funcionariosNaTela = selecaoFuncionariosControl.Selecionados;

                // Example of the intersection: a stored list of 1, 2 and 3 against a screen list
                // of 2, 3 and 4 gives 2 and 3. The list may come out empty, but it is never null,
                // so the editor's early return on null never applies here.
                foreach (uint id in funcionariosNoRegistro)
                {
                    if (Array.IndexOf(funcionariosNaTela, id) != -1)
                    {
                        funcionariosCalculados.Add(id);
                    }
                }
                calculoTag = new CalculoVTEmpresaUnicaTag(funcionariosCalculados.ToArray(), null);
            }
            Editor.OnExcluiRegistros(calculoTag);
        }

        /// <summary>
        /// Shows the occurrences in a dialog with three columns, mapped to the Empresa, Funcionario
        /// and Message properties of each occurrence.
        /// </summary>
        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            WKGridColumnCollection grCol = new WKGridColumnCollection(new WKGridColumn[]{
                                                                                            new WKGridColumn("Empresa", 120, "Empresa"),
                                                                                            new WKGridColumn(Funcionario.DescricaoTela.FirstCharToUpper(), 120, "Funcionario"),
                                                                                            new WKGridColumn("Descrição", 280, "Message")
                                                                                        });
            OcorrenciaForm.MostraOcorrencias(ocorrencias, grCol, this);
        }

        /// <summary>
        /// Runs after the editor saves. It reads what the editor's OnGravaRegistros stored in the
        /// tag: Resultado for a single company, Resultados for several.
        /// </summary>
        void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
        {
            var ocorrencias = new OcorrenciaCollection();
            var resultados = new List<ResultadoCalculoVT>();

            // Ends the progress process tied to the tag's remote handler before any occurrence or
            // result dialog opens.
            ProgressBarForm.FinalizaProcesso((e.Tag as CalculoVTTag).RemoteEventHandler);

            if (e.Tag is CalculoVTEmpresaUnicaTag)
            {
                var tag = e.Tag as CalculoVTEmpresaUnicaTag;

                // Unlike the multi-company branch, the single result is taken as it is, with no
                // check on its occurrences or its employee count.
                ocorrencias.AddRange(tag.Resultado.Ocorrencias);
                resultados.Add(tag.Resultado);
            }
            else if (e.Tag is CalculoVTMultiEmpresaTag)
            {
                foreach (var resultado in (e.Tag as CalculoVTMultiEmpresaTag).Resultados)
                {
                    if (resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0)
                    {
                        ocorrencias.AddRange(resultado.Ocorrencias);
                    }

                    // A company result is listed only when its calculation has at least one
                    // employee. This keeps companies with nothing calculated out of the result
                    // dialog.
                    if (resultado.CalculoVT != null && resultado.CalculoVT.GetFuncionarios().Length > 0)
                    {
                        resultados.Add(resultado);
                    }
                }
            }

            if (ocorrencias.Count > 0)
            {
                MostraOcorrencias(ocorrencias);
            }
            
            // The result dialog opens only if at least one result is marked Calculado. For
            // example, when every company produced only occurrences, the user sees the
            // occurrences, and then the selection and the flag are reset so the next date edit
            // picks employees again.
            if (resultados.Any(x => x.Calculado))
            {
                bool visualizarMultiEmpresa = (e.Tag is CalculoVTMultiEmpresaTag);
                MostraCalculoValeTransporte(resultados.ToArray(), visualizarMultiEmpresa);
            }
            else
            {
                this.jaSelecionouEmpregados = false;
                selecaoFuncionariosControl.LimpaSelecionados();
                selecaoFuncionariosControl.LimpaEmpresasSelecionadas();
            }
        }

        /// <summary>
        /// Adjusts the designer layout at run time. It hides the print and filter entries, connects
        /// the editor to the status bar and the grid, subscribes to its display and recovery
        /// events, and maps menu items to the command list's commands.
        /// </summary>
        private void WKInitializeForm()
        {
            this.separator1MenuItem.Visible = false;

            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;

            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;

            this.Editor.StatusBar = this.radarStatusBar;

            this.wkGrid.Editor = this.Editor;

            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
            // Static event subscription. Dispose removes it so the form is not kept reachable
            // after it closes.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

            this.radarCommandList.Grid = this.wkGrid;

            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, this.radarCommandList.LocalizarCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            // The About item is labelled with the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // Runs last, after MostraRegistros and RecuperaRegistros are subscribed, so any record
            // display it triggers reaches this form's handlers.
            Editor.OnInclusao();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (this.ResultadoCalculoForm != null)
                {
                    this.ResultadoCalculoForm.Dispose();
                }

                // Must match the subscription made in WKInitializeForm, or the static event keeps
                // calling a disposed form.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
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
            this.wkGrid = new FPCalcVT.CalculoVTGrid();
            this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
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
            this.tabControl = new WK.Windows.Forms.WKTabControl();
            this.calculoTabPage = new System.Windows.Forms.TabPage();
            this.descDataLabel = new System.Windows.Forms.Label();
            this.obsTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.mesAnoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataEntregaTextBox = new WK.Windows.Forms.DataTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.selecaoTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.mesAnoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inicioEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.terminoEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inicioInferiorDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.dataEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.funcionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.mesAnoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.calculoTabPage.SuspendLayout();
            this.selecaoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.mesAnoGridColumn,
            this.periodoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(492, 128);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // mesAnoGridColumn
            // 
            this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mesAnoGridColumn.MappingName = "MesAno";
            this.mesAnoGridColumn.Text = "Mês/Ano";
            // 
            // periodoGridColumn
            // 
            this.periodoGridColumn.DefaultWidth = 200;
            this.periodoGridColumn.MappingName = null;
            this.periodoGridColumn.Text = "Período";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(492, 3);
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(492, 27);
            this.radarToolBar.TabIndex = 1;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 423);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(492, 22);
            this.radarStatusBar.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(324, 227);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(404, 227);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 3;
            this.acaoLabel.Text = "Inclusão";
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
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 5;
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
            this.exibirLocalizarMenuItem,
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
            // exibirLocalizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 2;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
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
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tabControl, null);
            this.radarCommandList.SetCommand(this.tabControl, null);
            this.tabControl.Controls.Add(this.calculoTabPage);
            this.tabControl.Controls.Add(this.selecaoTabPage);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Location = new System.Drawing.Point(10, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(469, 192);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // calculoTabPage
            // 
            this.calculoTabPage.Controls.Add(this.descDataLabel);
            this.calculoTabPage.Controls.Add(this.obsTextBox);
            this.calculoTabPage.Controls.Add(this.label5);
            this.calculoTabPage.Controls.Add(this.dataFinalTextBox);
            this.calculoTabPage.Controls.Add(this.mesAnoTextBox);
            this.calculoTabPage.Controls.Add(this.dataInicialTextBox);
            this.calculoTabPage.Controls.Add(this.dataEntregaTextBox);
            this.calculoTabPage.Controls.Add(this.label4);
            this.calculoTabPage.Controls.Add(this.label3);
            this.calculoTabPage.Controls.Add(this.label2);
            this.calculoTabPage.Controls.Add(this.label1);
            this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.calculoTabPage.Name = "calculoTabPage";
            this.calculoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.calculoTabPage.Size = new System.Drawing.Size(461, 166);
            this.calculoTabPage.TabIndex = 0;
            this.calculoTabPage.Text = "Cálculo";
            this.calculoTabPage.UseVisualStyleBackColor = true;
            // 
            // descDataLabel
            // 
            this.formDataBinder.SetBindActions(this.descDataLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.descDataLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descDataLabel, null);
            this.radarCommandList.SetCommand(this.descDataLabel, null);
            this.descDataLabel.Location = new System.Drawing.Point(194, 65);
            this.descDataLabel.Name = "descDataLabel";
            this.descDataLabel.Size = new System.Drawing.Size(261, 16);
            this.descDataLabel.TabIndex = 10;
            // 
            // obsTextBox
            // 
            this.obsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.obsTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.obsTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.obsTextBox, "Observacoes");
            this.radarCommandList.SetCommand(this.obsTextBox, null);
            this.obsTextBox.Location = new System.Drawing.Point(97, 84);
            this.obsTextBox.Multiline = true;
            this.obsTextBox.Name = "obsTextBox";
            this.obsTextBox.Size = new System.Drawing.Size(358, 70);
            this.obsTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(191, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "a";
            // 
            // dataFinalTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataFinalTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.dataFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataFinalTextBox, "TerminoEntrega");
            this.radarCommandList.SetCommand(this.dataFinalTextBox, null);
            this.dataFinalTextBox.Location = new System.Drawing.Point(210, 32);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataFinalTextBox.TabIndex = 2;
            this.dataFinalTextBox.Text = "00/00/0000";
            this.dataFinalTextBox.Leave += new System.EventHandler(this.dataTextBox_Leave);
            // 
            // mesAnoTextBox
            // 
            this.formDataBinder.SetBindActions(this.mesAnoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.mesAnoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.mesAnoTextBox, "MesAno");
            this.radarCommandList.SetCommand(this.mesAnoTextBox, null);
            this.mesAnoTextBox.Location = new System.Drawing.Point(97, 6);
            this.mesAnoTextBox.Name = "mesAnoTextBox";
            this.mesAnoTextBox.Size = new System.Drawing.Size(68, 20);
            this.mesAnoTextBox.TabIndex = 0;
            this.mesAnoTextBox.Text = "00/0000";
            this.mesAnoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.mesAnoTextBox.Leave += new System.EventHandler(this.mesAnoTextBox_Leave);
            // 
            // dataInicialTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataInicialTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.dataInicialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataInicialTextBox, "InicioEntrega");
            this.radarCommandList.SetCommand(this.dataInicialTextBox, null);
            this.dataInicialTextBox.Location = new System.Drawing.Point(97, 32);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/00/0000";
            this.dataInicialTextBox.Leave += new System.EventHandler(this.dataTextBox_Leave);
            // 
            // dataEntregaTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataEntregaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.dataEntregaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataEntregaTextBox, "DataEntrega");
            this.radarCommandList.SetCommand(this.dataEntregaTextBox, null);
            this.dataEntregaTextBox.DescricaoLabel = this.descDataLabel;
            this.dataEntregaTextBox.Location = new System.Drawing.Point(97, 58);
            this.dataEntregaTextBox.Name = "dataEntregaTextBox";
            this.dataEntregaTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataEntregaTextBox.TabIndex = 3;
            this.dataEntregaTextBox.Text = "00/00/0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(6, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Observações:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Data Entrega:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Período:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Mês/Ano:";
            // 
            // selecaoTabPage
            // 
            this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoTabPage.Name = "selecaoTabPage";
            this.selecaoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.selecaoTabPage.Size = new System.Drawing.Size(461, 166);
            this.selecaoTabPage.TabIndex = 1;
            this.selecaoTabPage.Text = "Seleção";
            this.selecaoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.radarCommandList.SetCommand(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.IdsFiliaisSelecionadas = new ushort[0];
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
            this.selecaoFuncionariosControl.MultiEmpresa = false;
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(449, 154);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
            this.selecaoFuncionariosControl.Selecionou += new ELDETEC.Radar.Windows.SelecaoFuncionariosEventHandler(this.selecaoFuncionariosControl_Selecionou);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.tabControl);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(492, 265);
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
            this.mesAnoRequiredFieldValidator,
            this.inicioEntregaRequiredFieldValidator,
            this.terminoEntregaRequiredFieldValidator,
            this.inicioInferiorDateValidator,
            this.dataEntregaRequiredFieldValidator,
            this.funcionariosCustomValidator,
            this.mesAnoCustomValidator,
            this.periodoCustomValidator});
            // 
            // mesAnoRequiredFieldValidator
            // 
            this.mesAnoRequiredFieldValidator.ControlToValidate = this.mesAnoTextBox;
            this.mesAnoRequiredFieldValidator.CustomMessage = false;
            this.mesAnoRequiredFieldValidator.Enabled = true;
            this.mesAnoRequiredFieldValidator.ErrorMessage = "O mês/ano do cálculo do vale-transporte deve ser informado.";
            // 
            // inicioEntregaRequiredFieldValidator
            // 
            this.inicioEntregaRequiredFieldValidator.ControlToValidate = this.dataInicialTextBox;
            this.inicioEntregaRequiredFieldValidator.CustomMessage = false;
            this.inicioEntregaRequiredFieldValidator.Enabled = true;
            this.inicioEntregaRequiredFieldValidator.ErrorMessage = "A data de início da entrega do vale-transporte deve ser informada.";
            // 
            // terminoEntregaRequiredFieldValidator
            // 
            this.terminoEntregaRequiredFieldValidator.ControlToValidate = this.dataFinalTextBox;
            this.terminoEntregaRequiredFieldValidator.CustomMessage = false;
            this.terminoEntregaRequiredFieldValidator.Enabled = true;
            this.terminoEntregaRequiredFieldValidator.ErrorMessage = "A data de término da entrega do vale-transporte deve ser informada.";
            // 
            // inicioInferiorDateValidator
            // 
            this.inicioInferiorDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.inicioInferiorDateValidator.ControlToCompare = this.dataFinalTextBox;
            this.inicioInferiorDateValidator.ControlToValidate = this.dataInicialTextBox;
            this.inicioInferiorDateValidator.CustomMessage = false;
            this.inicioInferiorDateValidator.Enabled = true;
            this.inicioInferiorDateValidator.ErrorMessage = "A data de início da entrega do vale-transporte deve ser inferior à data de término" +
                ".";
            this.inicioInferiorDateValidator.TipoComparacao = WK.TipoComparacao.Inferior;
            // 
            // dataEntregaRequiredFieldValidator
            // 
            this.dataEntregaRequiredFieldValidator.ControlToValidate = this.dataEntregaTextBox;
            this.dataEntregaRequiredFieldValidator.CustomMessage = false;
            this.dataEntregaRequiredFieldValidator.Enabled = true;
            this.dataEntregaRequiredFieldValidator.ErrorMessage = "A data de entrega do vale-transporte deve ser informada.";
            // 
            // funcionariosCustomValidator
            // 
            this.funcionariosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.funcionariosCustomValidator.CustomMessage = false;
            this.funcionariosCustomValidator.Enabled = true;
            this.funcionariosCustomValidator.ErrorMessage = null;
            this.funcionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionariosCustomValidator_CustomValidation);
            // 
            // mesAnoCustomValidator
            // 
            this.mesAnoCustomValidator.ControlToValidate = null;
            this.mesAnoCustomValidator.CustomMessage = false;
            this.mesAnoCustomValidator.Enabled = true;
            this.mesAnoCustomValidator.ErrorMessage = null;
            this.mesAnoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.mesAnoCustomValidator_CustomValidation);
            // 
            // periodoCustomValidator
            // 
            this.periodoCustomValidator.ControlToValidate = this.dataInicialTextBox;
            this.periodoCustomValidator.CustomMessage = false;
            this.periodoCustomValidator.Enabled = true;
            this.periodoCustomValidator.ErrorMessage = null;
            this.periodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodoCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(492, 445);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.calculoTabPage.ResumeLayout(false);
            this.calculoTabPage.PerformLayout();
            this.selecaoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Both the Cancel button and the Sair menu item end the whole application, not only this
        /// form.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // The binder copies MesAno, InicioEntrega, TerminoEntrega, DataEntrega and Observacoes
            // into the record, following the bind properties set in InitializeComponent. The
            // employees are handled separately below.
            this.formDataBinder.Recupera(e.Registros);
            var calculoTela = e.Registros[0].Editado as CalculoValeTransporte;
            if (calculoTela != null)
            {
                // The record's employee list is rebuilt from the screen selection, not merged, so
                // unticked employees drop out.
                calculoTela.LimpaFuncionarios();
                var funcionariosSelecionados = this.selecaoFuncionariosControl.FuncionariosSelecionados;
                // Employees are sorted by code before being stored, so the record keeps them in a
                // fixed order whatever the order on screen.
                Array.Sort(funcionariosSelecionados, ELDETEC.Radar.Objetos.FuncionarioSimplificado.CodigoComparer.CreateInstance());
                calculoTela.AdicionaFuncionario(Array.ConvertAll(funcionariosSelecionados, func => func.Id));
            }
        }

        /// <summary>
        /// Fills the controls from the record, then rebuilds the employee list for the record's own
        /// delivery period and ticks the employees stored in it.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Showing a record resets the manual-selection flag, so later date edits may re-pick
            // employees again.
            this.jaSelecionouEmpregados = false;
            this.formDataBinder.Mostra(e.Registros);
            var calculoTela = e.Registros[0].Editado as CalculoValeTransporte;
            if (calculoTela != null)
            {
                var regraFiltro = new FuncionarioFiltroRegraFolha13Integral(calculoTela.InicioEntrega, calculoTela.TerminoEntrega);
                this.selecaoFuncionariosControl.BeginUpdate();
                // Mostra refills the list from the filter, so the stored ids are assigned
                // afterwards. Assigned earlier, they would be lost.
                this.selecaoFuncionariosControl.Mostra(regraFiltro);
                this.selecaoFuncionariosControl.Selecionados = calculoTela.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();
            }

            // In inclusion the grid selection is cleared and focus moves to the first data
            // control, ready for a new entry.
            if (Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
            }
        }

        /// <summary>
        /// Lets OnGravaVT be started asynchronously with BeginInvoke, so the save runs off the UI
        /// thread.
        /// </summary>
        private delegate void GravaCalculosEventHandler(CalculoVTTag calculoTag);
        private void okButton_Click(object sender, EventArgs e)
        {
            // Runs all eight validators. If any fails, nothing is recovered or saved.
            if (this.formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // Runs first, so the edited record holds the screen's values. The employee
                    // comparison below reads the screen list from Editado.
                    Editor.Recupera();
                    CalculoVTTag calculoTag;

                    using (ProgressBarForm progressBarForm = new ProgressBarForm())
                    {
                        progressBarForm.FormPodeAbortar = true;
                        // Aborting from the dialog calls OnAbortouCalculo, which asks the editor
                        // to stop the save in progress.
                        progressBarForm.Abortou += new EventHandler(OnAbortouCalculo);

                        // This handler travels in the tag. The editor attaches it to a listener
                        // for each record it saves, and Editor_RegistrosGravados uses it to end
                        // the progress process.
                        var remoteEventHandler = progressBarForm.GetRemoteEventHandler();
                        if (this.selecaoFuncionariosControl.MultiEmpresa)
                        {
                            // The multi-company tag carries no removal list, so the editor takes
                            // the collective path across the selected companies.
                            calculoTag = new CalculoVTMultiEmpresaTag(this.selecaoFuncionariosControl.EmpresasSelecionadas, remoteEventHandler);
                        }
                        else
                        {
                            // The list of employees whose earlier results are discarded stays
                            // empty unless the user answers No. An empty list reaches the tag when
                            // nothing was removed, when there is no selected record, or when the
                            // user answers Yes.
                            ArrayList novosSelecionados = new ArrayList();
                            // The result form is created on first use and reused for every later
                            // display.
                            if (Editor.Selecionados.Count > 0)
                            {
                                CalculoValeTransporte calculoTela = (CalculoValeTransporte)Editor.Selecionados[0].Editado;

                                // Inicial is the record as loaded, before the user's changes.
                                // Editado holds the selection just recovered from the screen.
                                uint[] funcionariosNoRegistro = ((CalculoValeTransporte)Editor.Selecionados[0].Inicial).GetFuncionarios();
                                uint[] funcionariosNaTela = calculoTela.GetFuncionarios();

                                // The question is asked once, on the first stored employee missing
                                // from the screen. The inner loop then gathers every missing
                                // employee, and break ends the outer scan.
                                foreach (uint id in funcionariosNoRegistro)
                                {
                                    if (Array.IndexOf(funcionariosNaTela, id) == -1)
                                    {
                                        // Calls the form's own MessageBox helper with text, icon
                                        // and buttons, which returns the user's DialogResult.
                                        DialogResult dr = MessageBox("Alguns " + Funcionario.DescricaoTelaPlural + " foram retirados da seleção para o cálculo do vale-transporte." + Environment.NewLine + "Deseja manter os cálculos de vale-transporte anteriores para esses " + Funcionario.DescricaoTelaPlural + "?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                                        if (dr == DialogResult.Cancel)
                                        {
                                            // Cancel returns before any calculation starts. The
                                            // finally still resets the cursor, and the using block
                                            // disposes the progress dialog.
                                            return;
                                        }
                                        else if (dr == DialogResult.No)
                                        {
                                            foreach (uint idAux in funcionariosNoRegistro)
                                            {
                                                if (Array.IndexOf(funcionariosNaTela, idAux) == -1)
                                                {
                                                    novosSelecionados.Add(idAux);
                                                }
                                            }
                                        }
                                        break;
                                    }
                                }
                            }

                            // Example: stored employees 1, 2 and 3 with 1 and 3 on screen.
                            // Answering No gives a list holding 2, and the editor then re-adds
                            // only 1 and 3. Answering Yes leaves the list empty, so the editor
                            // adds all three back and employee 2's calculation is kept.
                            calculoTag = new CalculoVTEmpresaUnicaTag((uint[])novosSelecionados.ToArray(typeof(uint)), remoteEventHandler);
                        }

                        GravaCalculosEventHandler gecalc = new GravaCalculosEventHandler(this.OnGravaVT);

                        // The calculation runs on a thread pool thread through the delegate, while
                        // the modal progress dialog keeps the UI responsive and lets the user
                        // abort. The dialog gets the remote handler so it can report progress.
                        IAsyncResult result = gecalc.BeginInvoke(calculoTag, null, null);

                        // Blocks until the progress dialog closes, either when the process is
                        // finished or when the user aborts. The save may still be running at that
                        // point.
                        progressBarForm.ShowDialog(FindForm());

                        // The cursor is set again because showing the modal dialog can reset it.
                        this.Cursor = Cursors.WaitCursor;

                        //Enquanto não terminar o cálculo
                        while (!result.IsCompleted)
                        {
                            // Keeps the message loop running while the pool thread finishes.
                            // Without it, the form would not repaint until EndInvoke returns.
                            Application.DoEvents();
                        }
                        //Após o término do cálculo deve-se chamar este método 
                        //para liberar os recursos relacionados a objetos de sincronização.
                        gecalc.EndInvoke(result);

                        //Após o término do cálculo deve-se preparar a tela para a próxima inclusão
                        Editor.OnInclusao();
                    }
                }
                catch (Exception ex)
                {
                    // Rethrowing with "throw ex" resets the stack trace to this line. The finally
                    // still restores the cursor.
                    throw ex;
                }
                finally
                {
                    // Runs on every exit, including the return on Cancel and a rethrown exception.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void OnAbortouCalculo(object sender, EventArgs e)
        {
            Editor.AbortaGravacao();
        }

        /// <summary>
        /// Runs on the pool thread. The tag it passes is what the editor's handlers receive as
        /// e.Tag, which picks the single- or multi-company path.
        /// </summary>
        private void OnGravaVT(CalculoVTTag calculoTag)
        {
            Editor.Grava(calculoTag);
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt on each open, so the grid's column settings are current.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The grid fills the submenu with its column options, and the command list then
            // attaches its grid commands to those new items.
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Builds the text of the period column, which has no mapped property. The text takes the
        /// form "start a end" from the two delivery dates.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Only companies that produced problems or a calculation with at least one employee
            // are collected. This keeps empty companies out of the result view.
            if (e.Column == this.periodoGridColumn)
            {
                CalculoValeTransporte calculoVT = e.DataSource as CalculoValeTransporte;
                if (calculoVT != null)
                {
                    // The period column stays blank unless both delivery dates are set.
                    if (!calculoVT.InicioEntrega.EhDataZerada() && !calculoVT.TerminoEntrega.EhDataZerada())
                    {
                        e.Style.Text = calculoVT.InicioEntrega.FormatDateTimeToString() + " a " + calculoVT.TerminoEntrega.FormatDateTimeToString();
                    }
                }
            }
        }

        private void funcionariosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Multi-company runs skip this check, since employees are chosen per company and not
            // in this list.
            if (selecaoFuncionariosControl.MultiEmpresa)
            {
                e.IsValid = true;
            }
            else
            {
                // A null or empty selection fails the check. The message names the month currently
                // typed, read when the check runs.
                uint[] selecionados = this.selecaoFuncionariosControl.Selecionados;
                // The message is set even when the check passes. The validator shows it only when
                // IsValid is false.
                e.IsValid = selecionados != null && selecionados.Length > 0;
                e.ErrorMessage = String.Format("Nenhum {0} foi selecionado para o período {1}", Funcionario.DescricaoTela, this.mesAnoTextBox.MesAno.ToString());
            }
        }

        private void mesAnoTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving a valid month fills the delivery period with that month's first and last
            // day, which overwrites any dates already typed.
            if (this.mesAnoTextBox.MesAno != MesAno.MinValue)
            {
                this.dataInicialTextBox.Data = this.mesAnoTextBox.MesAno.DataInicial;
                this.dataFinalTextBox.Data = this.mesAnoTextBox.MesAno.DataFinal; 
            }
        }

        /// <summary>
        /// Wraps a stored calculation in results for the result dialog. Single-company mode uses
        /// the open company only. Multi-company mode looks the calculation up in each company of
        /// the office.
        /// </summary>
        public void MostraCalculoValeTransporte(CalculoValeTransporte calculoVT, bool multiEmpresa = false)
        {
            List<ResultadoCalculoVT> resultados = new List<ResultadoCalculoVT>();
            if (!multiEmpresa)
            {
                ResultadoCalculoVT resultado = new ResultadoCalculoVT(RadarInstance.EmpresaAtual, calculoVT, null, null, false);
                resultados.Add(resultado);
            }
            else
            {
                // The multi-company view loads the calculation with the same month and period from
                // each company of the office. Companies without one are left out.
                var empresas = RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual).ToList();
                foreach(var empresa in empresas)
                {
                    // A new biz is built for each company so the lookup runs against that
                    // company's data. Existe returns null when the company has no calculation for
                    // the same month and delivery dates.
                    var calculoVTResultado = new CalculoValeTransporteBiz(empresa).Existe(calculoVT.MesAno, calculoVT.InicioEntrega, calculoVT.TerminoEntrega);
                    if (calculoVTResultado != null)
                    {
                        resultados.Add(new ResultadoCalculoVT(empresa, calculoVTResultado, null, null, false));
                    }
                }
            }
            MostraCalculoValeTransporte(resultados.ToArray(), multiEmpresa);
        }

        /// <summary>
        /// Both properties are set before ShowDialog because the one reused dialog keeps whatever
        /// it was given last. The call is modal, with this form as its owner.
        /// </summary>
        public void MostraCalculoValeTransporte(ResultadoCalculoVT[] resultados, bool multiEmpresa = false)
        {
            this.ResultadoCalculoForm.Resultados = resultados;
            this.ResultadoCalculoForm.VisualizarMultiEmpresa = multiEmpresa;
            this.ResultadoCalculoForm.ShowDialog(this);
        }

        /// <summary>
        /// Attached to the Leave event of both date boxes, so editing either date can refresh the
        /// list and the ticked employees.
        /// </summary>
        private void dataTextBox_Leave(object sender, EventArgs e)
        {
            // The employees are picked automatically only while including and before the user has
            // changed the selection by hand. This stops a date edit from wiping a manual choice.
            if (RadarInstance.TemEmpresaAberta
                    && Editor.EmInclusao
                    && !this.jaSelecionouEmpregados)
            {
                //Recupera o filtro
                LancamentoValeTransporteFiltro filtro = new LancamentoValeTransporteFiltro();
                // Voucher entries are searched by validity from the typed start date to the typed
                // end date.
                filtro.InicioVigencia = dataInicialTextBox.Data;
                filtro.TerminoVigencia = dataFinalTextBox.Data;

                //Executa o filtro e seleciona os itens
                LancamentoValeTransporte[] lancamentos = Editor.LancamentoValeTransporteBiz.Busca(filtro);

                // The same rule type used in OnMostraRegistros. Here it takes the typed dates
                // instead of the stored ones.
                var regraFiltro = new FuncionarioFiltroRegraFolha13Integral(dataInicialTextBox.Data, dataFinalTextBox.Data);
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.Mostra(regraFiltro);
                this.selecaoFuncionariosControl.EndUpdate();
                // The selection is cleared after the list is refilled by the filter. Then only
                // employees with a transport-voucher entry in the period are ticked.
                this.selecaoFuncionariosControl.LimpaSelecionados();

                foreach (LancamentoValeTransporte lancamento in lancamentos)
                {
                    // Ticks each employee found in an entry. An employee with several entries is
                    // simply ticked again.
                    this.selecaoFuncionariosControl.Seleciona(lancamento.IdFuncionario, true);
                }
            }
        }

        /// <summary>
        /// Any selection change raised by the control counts as a manual choice and blocks the
        /// automatic re-pick in dataTextBox_Leave.
        /// </summary>
        private void selecaoFuncionariosControl_Selecionou(object sender, SelecaoFuncionariosEventArgs e)
        {
            this.jaSelecionouEmpregados = true;
        }

        private void mesAnoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            // The lock and posting months are read from the company properties each time
            // validation runs, so a change to those properties is seen at once.
            PeriodoMovimentacaoBloqueio periodopropriedade = this.Editor.CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

            // While including, the month must fall inside the posting period and after the lock
            // month. When a check fails, its message replaces the earlier one, so the lock message
            // wins. While editing, only the lock month is checked.
            if (Editor.EmInclusao)
            {
                // Valida se período está dentro do período de movimentação
                if (this.mesAnoTextBox.MesAno < periodopropriedade.InicioMovimentacao)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodopropriedade.InicioMovimentacao.ToString());
                }
                if (this.mesAnoTextBox.MesAno > periodopropriedade.TerminoMovimentacao)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodopropriedade.TerminoMovimentacao.ToString());
                }

                // Compared as month and year. A month equal to BloquearAte is refused as well.
                if (this.mesAnoTextBox.MesAno <= periodopropriedade.BloquearAte)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodopropriedade.BloquearAte.ToString());
                }
            }
            else
            {
                // In edit mode only the lock is checked. The editor's Exclui applies a similar
                // lock rule to the record's first day before it asks for confirmation.
                if (this.mesAnoTextBox.MesAno <= periodopropriedade.BloquearAte)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido calcular mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodopropriedade.BloquearAte.ToString());
                }
            }
        }

        private void periodoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Overlap is checked only against the editor's DataSource, the list AtualizaRegistros
            // fills with the calculations in the visualization range. While editing, the record
            // whose Id matches the selected one is skipped, so it does not clash with itself. The
            // first overlap sets the message, and break ends the scan.
            e.IsValid = true;
            DateTime inicioNovo = this.dataFinalTextBox.Data;
            // Names are crossed: inicioNovo holds the end date and fimNovo the start date. They
            // are passed back in start, end order below, so the intersection test still gets the
            // range as typed.
            DateTime fimNovo = this.dataInicialTextBox.Data;

            // Valida se os períodos não se sobrepõem
            foreach (CalculoValeTransporte calculoVT in (ArrayList)this.Editor.DataSource)
            {
                //Verifica se a intersecção dos períodos comparados é diferente de vazio
                if (this.Editor.EmInclusao || calculoVT.Id != ((CalculoValeTransporte)this.Editor.Selecionados[0].Editado).Id)
                {
                    if (DateTimeHelper.TemInterseccaoPeriodo(fimNovo, inicioNovo, calculoVT.InicioEntrega, calculoVT.TerminoEntrega))
                    {
                        e.IsValid = false;
                        e.ErrorMessage = String.Format("Já existe um cálculo ‘Mês/Ano’ definido para este período ({0}). Você deve excluí-lo antes de prosseguir.", Conversao.ParaString(calculoVT.MesAno));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the grid after a company is initialized and scrolls to its last row. The
        /// editor subscribes to the same event in its constructor, which runs before
        /// WKInitializeForm, and reloads its list there.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.wkGrid.Reload();
            this.wkGrid.ScrollToLastRow();
            // Multi-company selection becomes available only once a company has been initialized.
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = true;
        }
    }
}
