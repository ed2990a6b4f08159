/*
 * Lists the financial entries of the open company in a grid driven by a competence tree and a
 * filter. The selected entry is shown in a mostly read-only detail panel. On OK, the entry is
 * saved and its postings are integrated in the background while a progress dialog runs. The
 * constructor wires the editor, the toolbar images and an optional "-P" start-up key.
 * WKInitializeForm subscribes to the editor's events, and each company initialisation builds the
 * filter and tree and loads the list. Tree nodes and filtering both replace the editor's data
 * source and reload the grid. The integration commands start other programs with the company,
 * user, session and title codes of the selected entry.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

#endregion

namespace FPFinanc
{
    /// <summary>
    /// Tela Principal
    /// </summary>
    public class MainForm : RadarDataForm
    {
        #region Campos e Construtor

        /// <summary>
        /// Code of the entry to select when the form loads. MinValue means none. It is set from a
        /// "-P" argument in the constructor and cleared in MainForm_Load after one use.
        /// </summary>
        public ChaveComposta ChaveRegistro { get; set; } = ChaveComposta.MinValue;

        /// <summary>
        /// Null if Editor is not a FinanceiroRegistroEditor. Every use below assumes it is one, as
        /// set in the constructor.
        /// </summary>
        private FinanceiroRegistroEditor FinanceiroEditor => Editor as FinanceiroRegistroEditor;

        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private WKGrid wkGrid;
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
        private MenuItem menuItem3;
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
        private WKSplitter vertSplitter;
        private RadarDataTreeView dataTreeView;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private MascaraTextBox codigoTextBox;
        private CompetenciaTextBox competenciaTextBox;
        private BotaoEstendidoTextBox valorTituloTextBox;
        private FilialTextBox filialTextBox;
        private WKGridColumn codigoGridColumn;
        private WKGridColumn movimentoGridColumn;
        private WKGridColumn dataEmissaoGridColumn;
        private WKGridColumn dataVencimentoGridColumn;
        private WKGridColumn situacaoGridColumn;
        private WKGridColumn tipoGridColumn;
        private System.Windows.Forms.Label situacaoLabel;
        private MenuItem exibirBarraFerramentasMenuItem;
        private Command exibirConfigurarListaCommand;
        private System.Windows.Forms.Label descricaoSituacaoLabel;
        private System.Windows.Forms.Label label6;
        private WKTextBox tipoMovimentoTextBox;
        private DataTextBox vencimentoTextBox;
        private System.Windows.Forms.Label label8;
        private DataTextBox emissaoTextBox;
        private Label label7;
        private WKToolTipLabel descricaoMovimentoLabel;
        private System.Windows.Forms.Label descricaoFilialLabel;
        private WKGridColumn filialGridColumn;
        private WKGridColumn competenciaGridColumn;
        private System.Windows.Forms.CheckBox agruparLancamentoscheckBox;
        private Label label5;
        private Label descricaoTipoLabel;
        private WKGridColumn centroCustoGridColumn;
        private WKGridColumn cnpjFilialGridColumn;
        private GradeTextBox gradeTextBox;
        private Label label9;
        private Label descricaoGradeLabel;

        /// <summary>
        /// Three-state: Indeterminate when the entry's integration infos disagree on the forecast
        /// flag, as computed by GetPrevisao.
        /// </summary>
        private CheckBox previsaoCheckBox;

        /// <summary>
        /// Built by CriaFiltro for the open company and returned by GetFiltroForm. Null before a
        /// company is initialised.
        /// </summary>
        private Form filtroForm;

        private WKTextBox nroDocumentoTextBox;
        private Label labelNroDocumento;
        /// <summary>
        /// Requires the document number before OK saves.
        /// </summary>
        private RequiredFieldValidator nroDocumentoRequiredFieldValidator;
        private ImageList imageList;
        /// <summary>
        /// The three integration buttons get their images at construction, appended to the
        /// toolbar's image list.
        /// </summary>
        private ToolBarButton ToolBarButtonTitulos;
        private ToolBarButton toolBarButtonSeparador;
        private ToolBarButton ToolBarButtonBaixas;
        private ToolBarButton ToolBarButtonTesouraria;
        private Command commandTitulos;
        private Command commandBaixas;
        private Command commandTesouraria;
        private MenuItem menuItem4;
        private MenuItem exibirIntegracoesMenuItem;
        private MenuItem exibirIntegracoesContasPagarMenuItem;
        private MenuItem exibirIntegracoesBaixasContasPagarMenuItem;
        private MenuItem exibirIntegracoesTesourariaMenuItem;
        private WKGridColumn nroDoctoGridColumn;
        /// <summary>
        /// Rebuilt only when a different company is opened. Holds the loaded entries that the
        /// filter fields are applied to.
        /// </summary>
        private FiltroHelper<Financeiro> filtroHelper;
        /// <summary>
        /// Fails when the emission date is after the due date. See
        /// DataEmissaoCustomValidatorOnCustomValidation.
        /// </summary>
        private CustomValidator dataEmissaoCustomValidator;
        /// <summary>
        /// Container dos componentes
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Construtor da tela Principal
        /// </summary>
        public MainForm()
        {
            // The designer components must exist before the editor, image list and buttons below
            // are touched.
            InitializeComponent();

            FinanceiroRegistroEditor editor = new FinanceiroRegistroEditor();
            Editor = editor;

            // The three images are appended after the toolbar's existing images, so the button
            // indexes start at the old count. Reading the count before the Add calls is what keeps
            // those indexes pointing at the new images.
            int totalImages = radarToolBar.ImageList.Images.Count;
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            radarToolBar.ImageList.Images.Add(imageList.Images[2]);
            ToolBarButtonTitulos.ImageIndex = totalImages;
            ToolBarButtonBaixas.ImageIndex = totalImages + 1;
            ToolBarButtonTesouraria.ImageIndex = totalImages + 2;
            // The treasury shortcut is hidden both on the toolbar and in the menu. Its command and
            // handlers stay wired.
            ToolBarButtonTesouraria.Visible = false;
            exibirIntegracoesTesourariaMenuItem.Visible = false;

            // Looks for a "-P" argument that names one entry to open at start-up. An example
            // argument is "-P1223-000045". The first four characters after "-P" ("1223") are read
            // as the month/year. The six characters after the first '-' ("000045") are read as the
            // number. Substring throws if fewer than six characters follow the dash. If several
            // "-P" arguments are given, the last one wins.
            foreach (string param in Environment.GetCommandLineArgs())
            {
                // Only arguments that start with "-P" are read.
                if (param.IndexOf("-P") == 0)
                {
                    string chaveRegistro = param.Remove(0, 2);
                    string mesAno = chaveRegistro.Substring(0, 4);
                    ChaveRegistro = new ChaveComposta(Conversao.ParaMesAno(mesAno), Conversao.ParaUint(chaveRegistro.Substring(chaveRegistro.IndexOf('-') + 1, 6)));
                }
            }
            //insere icone padrão do botão estendido
            valorTituloTextBox.BotaoEstendido.SetDefaultImage(TipoBotao.DetalhesSimples);
            // The extended button only opens a detail window. OnMostraRegistros enables it only
            // for GRRF entries.
            valorTituloTextBox.BotaoEstendido.Click += BotaoEstendido_Click;
            // Must run after Editor is assigned, because it casts Editor and subscribes to its
            // events.
            WKInitializeForm();
        }

        /// <summary>
        /// Verifica permissões
        /// </summary>
        /// <returns></returns>
        public override bool PossuiPermissao()
        {
            // Access is checked for the open company, against the security module with the payroll
            // financial permission.
            PermissaoAcesso permissao = new PermissaoAcesso(Modulo.SEGURANCA, TipoPermissaoFolha.FinanceiroFolha);

            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, permissao);
        }

        /// <summary>
        /// Inicializa o formulário principal.
        /// </summary>
        private void WKInitializeForm()
        {
            ((RadarRegistroEditor) Editor).StatusBar = radarStatusBar;
            // The grid works through the same editor as the form, so a row selected in the grid is
            // the record the editor shows.
            wkGrid.Editor = Editor;

            // These handlers move data between the editor and the form's controls. Each one casts
            // e.Registros[0] to Financeiro, so the editor is expected to always pass at least one
            // record.
            this.Editor.MostraRegistros += OnMostraRegistros;
            this.Editor.RecuperaRegistros += OnRecuperaRegistros;
            this.Editor.RegistrosGravados += this.OnRegistrosGravados;

            // This event exists only on the financial editor, hence the subscription through
            // FinanceiroEditor.
            FinanceiroEditor.MostraOcorrencias += this.OnMostraOcorrencias;
            this.Editor.RegistrosExcluidos += this.OnRegistrosExcluidos;

            // The command list acts on this grid. Each SetCommand below binds a menu item or label
            // to one of the standard commands.
            radarCommandList.Grid = wkGrid;
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, this.exibirConfigurarListaCommand);
            radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);

            // The About item's text carries the running application's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Locate, Insert and About are hidden on the toolbar, and the filter button and menu
            // item are shown. Insert is hidden in the menu as well.
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.FiltroToolBarButton.Visible = true;
            exibirFiltroMenuItem.Visible = true;
            radarToolBar.IncluirToolBarButton.Visible = false;
            editarIncluirMenuItem.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            // The filter and the period tree depend on the open company, so they are built only
            // when a company is initialised.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        }

        /// <summary>
        /// Libera os recursos utilizados pela tela.
        /// </summary>
        /// <param name="disposing">True para liberar recursos gerenciados e não gerenciados, senão false para liberar apenas recursos não gerenciados</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the command list, the commands, the menu, the image list and the
            // tooltip label created on it, so disposing it releases them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Método necessário para suporte do Designer - não utilize o editor de códigos para modificar
        /// o conteúdo deste método.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.movimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataEmissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataVencimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.cnpjFilialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nroDoctoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.toolBarButtonSeparador = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonTitulos = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonBaixas = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonTesouraria = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.commandTitulos = new WK.Windows.Forms.Command(this.components);
            this.commandBaixas = new WK.Windows.Forms.Command(this.components);
            this.commandTesouraria = new WK.Windows.Forms.Command(this.components);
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
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirIntegracoesMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirIntegracoesContasPagarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirIntegracoesBaixasContasPagarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirIntegracoesTesourariaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.valorTituloTextBox = new ELDETEC.Radar.Windows.BotaoEstendidoTextBox();
            this.situacaoLabel = new System.Windows.Forms.Label();
            this.descricaoSituacaoLabel = new System.Windows.Forms.Label();
            this.previsaoCheckBox = new System.Windows.Forms.CheckBox();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.descricaoFilialLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
            this.tipoMovimentoTextBox = new WK.Windows.Forms.WKTextBox();
            this.emissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.vencimentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.descricaoMovimentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.agruparLancamentoscheckBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.descricaoTipoLabel = new System.Windows.Forms.Label();
            this.gradeTextBox = new ELDETEC.Radar.Windows.GradeTextBox();
            this.descricaoGradeLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelNroDocumento = new System.Windows.Forms.Label();
            this.nroDocumentoTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.nroDocumentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataEmissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.exibirConfigurarListaCommand = new WK.Windows.Forms.Command(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.movimentoGridColumn,
            this.dataEmissaoGridColumn,
            this.dataVencimentoGridColumn,
            this.filialGridColumn,
            this.cnpjFilialGridColumn,
            this.centroCustoGridColumn,
            this.competenciaGridColumn,
            this.nroDoctoGridColumn,
            this.tipoGridColumn,
            this.situacaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(124, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(662, 208);
            this.wkGrid.TabIndex = 3;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // movimentoGridColumn
            // 
            this.movimentoGridColumn.DefaultWidth = 200;
            this.movimentoGridColumn.MappingName = null;
            this.movimentoGridColumn.Text = "Movimento";
            // 
            // dataEmissaoGridColumn
            // 
            this.dataEmissaoGridColumn.DefaultWidth = 80;
            this.dataEmissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataEmissaoGridColumn.MappingName = "DataEmissao";
            this.dataEmissaoGridColumn.Text = "Emissão";
            // 
            // dataVencimentoGridColumn
            // 
            this.dataVencimentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataVencimentoGridColumn.MappingName = "DataVencimento";
            this.dataVencimentoGridColumn.Text = "Vencimento";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 120;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // cnpjFilialGridColumn
            // 
            this.cnpjFilialGridColumn.DefaultWidth = 120;
            this.cnpjFilialGridColumn.MappingName = null;
            this.cnpjFilialGridColumn.Text = "CNPJ Filial";
            // 
            // centroCustoGridColumn
            // 
            this.centroCustoGridColumn.DefaultWidth = 120;
            this.centroCustoGridColumn.MappingName = null;
            this.centroCustoGridColumn.Text = "Centro de Custo";
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.MappingName = "Competencia";
            this.competenciaGridColumn.Text = "Competência";
            // 
            // nroDoctoGridColumn
            // 
            this.nroDoctoGridColumn.MappingName = "NumeroTitulo";
            this.nroDoctoGridColumn.Text = "Nº Docto.";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo";
            // 
            // situacaoGridColumn
            // 
            this.situacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.situacaoGridColumn.MappingName = "Situacao";
            this.situacaoGridColumn.Text = "Situação";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(124, 235);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(662, 3);
            this.horzSplitter.TabIndex = 1;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(121, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 609);
            this.vertSplitter.TabIndex = 2;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonSeparador,
            this.ToolBarButtonTitulos,
            this.ToolBarButtonBaixas,
            this.ToolBarButtonTesouraria});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(786, 27);
            this.radarToolBar.TabIndex = 4;
            // 
            // toolBarButtonSeparador
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonSeparador, null);
            this.toolBarButtonSeparador.Name = "toolBarButtonSeparador";
            this.toolBarButtonSeparador.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // ToolBarButtonTitulos
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonTitulos, this.commandTitulos);
            this.ToolBarButtonTitulos.Name = "ToolBarButtonTitulos";
            // 
            // ToolBarButtonBaixas
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonBaixas, this.commandBaixas);
            this.ToolBarButtonBaixas.Name = "ToolBarButtonBaixas";
            // 
            // ToolBarButtonTesouraria
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonTesouraria, this.commandTesouraria);
            this.ToolBarButtonTesouraria.Name = "ToolBarButtonTesouraria";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.commandTitulos,
            this.commandBaixas,
            this.commandTesouraria});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // commandTitulos
            // 
            this.commandTitulos.Description = "Visualização Integração - Contas a pagar";
            this.commandTitulos.ToolTipText = "Contas a Pagar";
            this.commandTitulos.UpdateOnly = false;
            this.commandTitulos.CommandExecute += new System.EventHandler(this.commandTitulos_CommandExecute);
            this.commandTitulos.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.commandContasPagar_CommandUpdate);
            // 
            // commandBaixas
            // 
            this.commandBaixas.Description = "Visualização Integração - Baixa Contas a pagar";
            this.commandBaixas.ToolTipText = "Baixa Contas a Pagar";
            this.commandBaixas.UpdateOnly = false;
            this.commandBaixas.CommandExecute += new System.EventHandler(this.commandBaixas_CommandExecute);
            this.commandBaixas.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.commandContasPagar_CommandUpdate);
            // 
            // commandTesouraria
            // 
            this.commandTesouraria.Description = "Visualização Integração - Tesouraria";
            this.commandTesouraria.ToolTipText = "Tesouraria";
            this.commandTesouraria.UpdateOnly = false;
            this.commandTesouraria.CommandExecute += new System.EventHandler(this.commandTesouraria_CommandExecute);
            this.commandTesouraria.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.commandTesouraria_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 636);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(786, 22);
            this.radarStatusBar.TabIndex = 6;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(493, 367);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 17;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(573, 367);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 18;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(9, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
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
            this.menuItem3,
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
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem,
            this.menuItem4,
            this.exibirIntegracoesMenuItem});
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 7;
            this.menuItem4.Text = "-";
            // 
            // exibirIntegracoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirIntegracoesMenuItem, null);
            this.exibirIntegracoesMenuItem.Index = 8;
            this.exibirIntegracoesMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirIntegracoesContasPagarMenuItem,
            this.exibirIntegracoesBaixasContasPagarMenuItem,
            this.exibirIntegracoesTesourariaMenuItem});
            this.exibirIntegracoesMenuItem.Text = "I&ntegrações";
            // 
            // exibirIntegracoesContasPagarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirIntegracoesContasPagarMenuItem, this.commandTitulos);
            this.exibirIntegracoesContasPagarMenuItem.Index = 0;
            this.exibirIntegracoesContasPagarMenuItem.Text = "Financeiro - &Lançamentos de Contas a Pagar...";
            // 
            // exibirIntegracoesBaixasContasPagarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirIntegracoesBaixasContasPagarMenuItem, this.commandBaixas);
            this.exibirIntegracoesBaixasContasPagarMenuItem.Index = 1;
            this.exibirIntegracoesBaixasContasPagarMenuItem.Text = "Financeiro - &Baixas de Contas a Pagar...";
            // 
            // exibirIntegracoesTesourariaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirIntegracoesTesourariaMenuItem, this.commandTesouraria);
            this.exibirIntegracoesTesourariaMenuItem.Index = 2;
            this.exibirIntegracoesTesourariaMenuItem.Text = "Financeiro - &Tesouraria...";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(9, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Código:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(9, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Filial:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(9, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Competência:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(9, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Valor do Título:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(110, 32);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(89, 20);
            this.codigoTextBox.TabIndex = 1;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.ValidaZero = true;
            // 
            // valorTituloTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorTituloTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.valorTituloTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorTituloTextBox, null);
            this.radarCommandList.SetCommand(this.valorTituloTextBox, null);
            this.valorTituloTextBox.GeneroMasculino = true;
            this.valorTituloTextBox.Location = new System.Drawing.Point(110, 241);
            this.valorTituloTextBox.Name = "valorTituloTextBox";
            this.valorTituloTextBox.ReadOnly = true;
            this.valorTituloTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorTituloTextBox.TabIndex = 12;
            this.valorTituloTextBox.TemBotaoF4 = false;
            this.valorTituloTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // situacaoLabel
            // 
            this.situacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.situacaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.situacaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.situacaoLabel, null);
            this.radarCommandList.SetCommand(this.situacaoLabel, null);
            this.situacaoLabel.Location = new System.Drawing.Point(9, 297);
            this.situacaoLabel.Name = "situacaoLabel";
            this.situacaoLabel.Size = new System.Drawing.Size(52, 13);
            this.situacaoLabel.TabIndex = 26;
            this.situacaoLabel.Text = "Situação:";
            // 
            // descricaoSituacaoLabel
            // 
            this.descricaoSituacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoSituacaoLabel, "");
            this.radarCommandList.SetCommand(this.descricaoSituacaoLabel, null);
            this.descricaoSituacaoLabel.Location = new System.Drawing.Point(110, 297);
            this.descricaoSituacaoLabel.Name = "descricaoSituacaoLabel";
            this.descricaoSituacaoLabel.Size = new System.Drawing.Size(487, 13);
            this.descricaoSituacaoLabel.TabIndex = 15;
            // 
            // previsaoCheckBox
            // 
            this.previsaoCheckBox.AutoCheck = false;
            this.previsaoCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.previsaoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.previsaoCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.previsaoCheckBox, "Previsao");
            this.radarCommandList.SetCommand(this.previsaoCheckBox, null);
            this.previsaoCheckBox.Location = new System.Drawing.Point(205, 245);
            this.previsaoCheckBox.Name = "previsaoCheckBox";
            this.previsaoCheckBox.Size = new System.Drawing.Size(67, 17);
            this.previsaoCheckBox.TabIndex = 13;
            this.previsaoCheckBox.Text = "Previsão";
            this.previsaoCheckBox.UseVisualStyleBackColor = true;
            this.previsaoCheckBox.Click += new System.EventHandler(this.previsaoCheckBox_Click);
            // 
            // filialTextBox
            // 
            this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.radarCommandList.SetCommand(this.filialTextBox, null);
            this.filialTextBox.DescricaoLabel = this.descricaoFilialLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(110, 58);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ReadOnly = true;
            this.filialTextBox.Size = new System.Drawing.Size(89, 20);
            this.filialTextBox.TabIndex = 2;
            this.filialTextBox.ZeroComoTodos = true;
            // 
            // descricaoFilialLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoFilialLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoFilialLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoFilialLabel, null);
            this.radarCommandList.SetCommand(this.descricaoFilialLabel, null);
            this.descricaoFilialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoFilialLabel.Location = new System.Drawing.Point(205, 64);
            this.descricaoFilialLabel.Name = "descricaoFilialLabel";
            this.descricaoFilialLabel.Size = new System.Drawing.Size(380, 13);
            this.descricaoFilialLabel.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(9, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Movimento:";
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataTreeView, null);
            this.dataTreeView.CausesValidation = false;
            this.radarCommandList.SetCommand(this.dataTreeView, null);
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(0, 27);
            this.dataTreeView.MostrarData = false;
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Competências";
            this.dataTreeView.Size = new System.Drawing.Size(121, 609);
            this.dataTreeView.TabIndex = 5;
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // tipoMovimentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.tipoMovimentoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.tipoMovimentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoMovimentoTextBox, null);
            this.radarCommandList.SetCommand(this.tipoMovimentoTextBox, null);
            this.tipoMovimentoTextBox.Location = new System.Drawing.Point(110, 84);
            this.tipoMovimentoTextBox.Name = "tipoMovimentoTextBox";
            this.tipoMovimentoTextBox.ReadOnly = true;
            this.tipoMovimentoTextBox.Size = new System.Drawing.Size(261, 20);
            this.tipoMovimentoTextBox.TabIndex = 4;
            // 
            // emissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.emissaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.emissaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.emissaoTextBox, "DataEmissao");
            this.radarCommandList.SetCommand(this.emissaoTextBox, null);
            this.emissaoTextBox.Location = new System.Drawing.Point(110, 134);
            this.emissaoTextBox.Name = "emissaoTextBox";
            this.emissaoTextBox.Size = new System.Drawing.Size(89, 20);
            this.emissaoTextBox.TabIndex = 7;
            this.emissaoTextBox.Text = "00/00/0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(9, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Emissão:";
            // 
            // vencimentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.vencimentoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.vencimentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.vencimentoTextBox, "DataVencimento");
            this.radarCommandList.SetCommand(this.vencimentoTextBox, null);
            this.vencimentoTextBox.Location = new System.Drawing.Point(110, 160);
            this.vencimentoTextBox.Name = "vencimentoTextBox";
            this.vencimentoTextBox.ReadOnly = true;
            this.vencimentoTextBox.Size = new System.Drawing.Size(89, 20);
            this.vencimentoTextBox.TabIndex = 8;
            this.vencimentoTextBox.Text = "00/00/0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(9, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Vencimento:";
            // 
            // descricaoMovimentoLabel
            // 
            this.descricaoMovimentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoMovimentoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoMovimentoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoMovimentoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoMovimentoLabel, null);
            this.descricaoMovimentoLabel.Location = new System.Drawing.Point(378, 90);
            this.descricaoMovimentoLabel.Name = "descricaoMovimentoLabel";
            this.descricaoMovimentoLabel.Size = new System.Drawing.Size(277, 13);
            this.descricaoMovimentoLabel.TabIndex = 5;
            // 
            // competenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.competenciaTextBox, "Competencia");
            this.radarCommandList.SetCommand(this.competenciaTextBox, null);
            this.competenciaTextBox.Location = new System.Drawing.Point(110, 108);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.ReadOnly = true;
            this.competenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.competenciaTextBox.TabIndex = 6;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // agruparLancamentoscheckBox
            // 
            this.agruparLancamentoscheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.agruparLancamentoscheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.agruparLancamentoscheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.agruparLancamentoscheckBox, "AgruparLancamentos");
            this.radarCommandList.SetCommand(this.agruparLancamentoscheckBox, null);
            this.agruparLancamentoscheckBox.Location = new System.Drawing.Point(12, 326);
            this.agruparLancamentoscheckBox.Name = "agruparLancamentoscheckBox";
            this.agruparLancamentoscheckBox.Size = new System.Drawing.Size(378, 17);
            this.agruparLancamentoscheckBox.TabIndex = 16;
            this.agruparLancamentoscheckBox.Text = "Agrupar lançamentos com contas, formas de pagamento e históricos iguais";
            this.agruparLancamentoscheckBox.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(9, 273);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Tipo:";
            // 
            // descricaoTipoLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoTipoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoTipoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoTipoLabel, "");
            this.radarCommandList.SetCommand(this.descricaoTipoLabel, null);
            this.descricaoTipoLabel.Location = new System.Drawing.Point(110, 273);
            this.descricaoTipoLabel.Name = "descricaoTipoLabel";
            this.descricaoTipoLabel.Size = new System.Drawing.Size(90, 14);
            this.descricaoTipoLabel.TabIndex = 14;
            // 
            // gradeTextBox
            // 
            this.formDataBinder.SetBindActions(this.gradeTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.gradeTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.gradeTextBox, "GradeContabil");
            this.radarCommandList.SetCommand(this.gradeTextBox, null);
            this.gradeTextBox.DescricaoLabel = this.descricaoGradeLabel;
            this.gradeTextBox.GeneroMasculino = true;
            this.gradeTextBox.Location = new System.Drawing.Point(110, 214);
            this.gradeTextBox.Modulo = ELDETEC.Radar.Modulo.BASEEMPRESAS;
            this.gradeTextBox.Name = "gradeTextBox";
            this.gradeTextBox.Numerico = true;
            this.gradeTextBox.Processo = ((ushort)(1));
            this.gradeTextBox.ReadOnly = true;
            this.gradeTextBox.Size = new System.Drawing.Size(89, 20);
            this.gradeTextBox.TabIndex = 10;
            // 
            // descricaoGradeLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoGradeLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoGradeLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descricaoGradeLabel, null);
            this.radarCommandList.SetCommand(this.descricaoGradeLabel, null);
            this.descricaoGradeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoGradeLabel.Location = new System.Drawing.Point(206, 220);
            this.descricaoGradeLabel.Name = "descricaoGradeLabel";
            this.descricaoGradeLabel.Size = new System.Drawing.Size(380, 13);
            this.descricaoGradeLabel.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(9, 222);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Grade Contábil:";
            // 
            // labelNroDocumento
            // 
            this.labelNroDocumento.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelNroDocumento, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelNroDocumento, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelNroDocumento, null);
            this.radarCommandList.SetCommand(this.labelNroDocumento, null);
            this.labelNroDocumento.Location = new System.Drawing.Point(9, 194);
            this.labelNroDocumento.Name = "labelNroDocumento";
            this.labelNroDocumento.Size = new System.Drawing.Size(57, 13);
            this.labelNroDocumento.TabIndex = 28;
            this.labelNroDocumento.Text = "Nº Docto.:";
            // 
            // nroDocumentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.nroDocumentoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.nroDocumentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.nroDocumentoTextBox, "NumeroTitulo");
            this.radarCommandList.SetCommand(this.nroDocumentoTextBox, null);
            this.nroDocumentoTextBox.Location = new System.Drawing.Point(110, 187);
            this.nroDocumentoTextBox.Name = "nroDocumentoTextBox";
            this.nroDocumentoTextBox.Size = new System.Drawing.Size(89, 20);
            this.nroDocumentoTextBox.TabIndex = 9;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 172);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.nroDocumentoTextBox);
            this.dataPanel.Controls.Add(this.labelNroDocumento);
            this.dataPanel.Controls.Add(this.descricaoGradeLabel);
            this.dataPanel.Controls.Add(this.label9);
            this.dataPanel.Controls.Add(this.gradeTextBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.descricaoTipoLabel);
            this.dataPanel.Controls.Add(this.agruparLancamentoscheckBox);
            this.dataPanel.Controls.Add(this.descricaoFilialLabel);
            this.dataPanel.Controls.Add(this.vencimentoTextBox);
            this.dataPanel.Controls.Add(this.label8);
            this.dataPanel.Controls.Add(this.emissaoTextBox);
            this.dataPanel.Controls.Add(this.label7);
            this.dataPanel.Controls.Add(this.tipoMovimentoTextBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.previsaoCheckBox);
            this.dataPanel.Controls.Add(this.filialTextBox);
            this.dataPanel.Controls.Add(this.descricaoMovimentoLabel);
            this.dataPanel.Controls.Add(this.valorTituloTextBox);
            this.dataPanel.Controls.Add(this.competenciaTextBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.situacaoLabel);
            this.dataPanel.Controls.Add(this.descricaoSituacaoLabel);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(124, 238);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(662, 398);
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
            this.nroDocumentoRequiredFieldValidator,
            this.dataEmissaoCustomValidator});
            // 
            // nroDocumentoRequiredFieldValidator
            // 
            this.nroDocumentoRequiredFieldValidator.ControlToValidate = this.nroDocumentoTextBox;
            this.nroDocumentoRequiredFieldValidator.CustomMessage = false;
            this.nroDocumentoRequiredFieldValidator.Enabled = true;
            this.nroDocumentoRequiredFieldValidator.ErrorMessage = "Número deve ser informado.";
            // 
            // dataEmissaoCustomValidator
            // 
            this.dataEmissaoCustomValidator.ControlToValidate = this.emissaoTextBox;
            this.dataEmissaoCustomValidator.CustomMessage = false;
            this.dataEmissaoCustomValidator.Enabled = true;
            this.dataEmissaoCustomValidator.ErrorMessage = "Data de emissão deve ser menor ou igual à data de vencimento.";
            this.dataEmissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.DataEmissaoCustomValidatorOnCustomValidation);
            // 
            // exibirConfigurarListaCommand
            // 
            this.exibirConfigurarListaCommand.Description = " ";
            this.exibirConfigurarListaCommand.UpdateOnly = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Teal;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(786, 658);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.dataTreeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Eventos

        /// <summary>
        /// Eventos chamados ao ocorrer validação 
        /// caso o campo esteja maior que a data de vencimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="customValidationEventArgs"></param>
        private void DataEmissaoCustomValidatorOnCustomValidation(object sender, CustomValidationEventArgs customValidationEventArgs)
        {
            // Equal emission and due dates are valid; only an emission date after the due date
            // fails.
            customValidationEventArgs.IsValid = true;
            // Both dates are compared as values. With both empty (MinValue) they are equal, so the
            // form is valid.
            if (emissaoTextBox.Data > vencimentoTextBox.Data)
            {
                customValidationEventArgs.IsValid = false;
            }
        }

        /// <summary>
        /// Sai do programa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSair(object sender, EventArgs e)
        {
            // Cancel and the Sair menu item both run this, so either one exits the whole
            // application, not just this form.
            Application.Exit();
        }

        /// <summary>
        /// Recupera dados da Tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // Copies the control values back into the records before the integration infos are
            // reconciled below.
            formDataBinder.Recupera(e.Registros);
            
            // Reconciles the integration infos with the current configuration of the movement
            // type. Infos that are no longer configured are dropped.
            Financeiro financeiro = (Financeiro)e.Registros[0].Editado;
            AtualizaInfosIntegracao(ref financeiro, true);
        }

        /// <summary>
        /// Chamado quando os registros forem excluídos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // When the editor leaves no edited record, the row is removed from the filtered list.
            // Otherwise the row is refreshed with the edited record. Rows are matched by Id.
            if (e.Registros.Count > 0)
            {
                // Inicial is the record as loaded, and its Id finds the row to remove when nothing
                // edited is left.
                Financeiro regAnterior = (Financeiro)e.Registros[0].Inicial;
                Financeiro regAtual = (Financeiro)e.Registros[0].Editado;
                if (regAtual == null)
                {
                    //Remove o registro
                    filtroHelper.ExcluiRegistro(x => x.Id, regAnterior);
                }
                else
                {
                    filtroHelper.AtualizaRegistros(x => x.Id, regAtual);
                }
            }
        }

        /// <summary>
        /// Returns Indeterminate when the integration infos disagree on the forecast flag. An entry
        /// without infos uses its own Previsao flag.
        /// </summary>
        private static CheckState GetPrevisao(Financeiro financeiro)
        {
            bool previsao;
            // Worked cases: infos with forecast flags [true, true] return Checked, [true, false]
            // return Indeterminate, and an entry with no infos returns its own Previsao flag.
            if (financeiro.TemInfos())
            {
                previsao = financeiro.GetInfos().First().Previsao;
                // Comparing against the first info is enough. Any info that differs from it means
                // the set is mixed.
                if (financeiro.GetInfos().Any(info => previsao != info.Previsao))
                {
                    return CheckState.Indeterminate;
                }
            }
            else
            {
                previsao = financeiro.Previsao;
            }

            return previsao ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Mostra registros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // The binder fills the bound controls first. The labels and text boxes below have no
            // bound property, or need computed text, so they are set by hand.
            formDataBinder.Mostra(e.Registros);

            //Título
            Financeiro financeiro = (Financeiro)e.Registros[0].Editado;
            // The description is cleared first, so an entry that matches no type below shows an
            // empty label.
            descricaoMovimentoLabel.Text = string.Empty;
            // Shown with two decimal places, as in InfoRescisaoForm.
            valorTituloTextBox.Text = financeiro.ValorTitulo.FormatDecimalToString(2);

            CentroCusto centroCusto = null;
            // A payroll entry describes its calculation: the payroll type, the employee part and
            // the calculation status, all read from the calculation with the entry's reference id.
            if (financeiro.EhTipoFolha())
            {
                //Folha
                Calculo calculo = FinanceiroEditor.CalculoBiz.Le(financeiro.IdReferencia);
                if (calculo != null)
                {
                    string nomeFuncionario = string.Empty;
                    if (calculo.TipoFolha == TipoFolha.FolhaColetiva || calculo.TipoFolha == TipoFolha.FolhaColetivaTerceiros)
                    {
                        uint[] funcs = calculo.GetFuncionarios();
                        // For collective payrolls, a single employee shows that employee's name.
                        // Zero or several employees show " - Coletivo".
                        if (funcs.Length == 1)
                        {
                            // The form reads the full employee record and shows only the name. The
                            // grid column uses the simplified record and also shows the code.
                            Funcionario func = FinanceiroEditor.FuncionarioBiz.Le(funcs[0]);
                            if (func != null)
                            {
                                nomeFuncionario = " - " + func.Nome;
                            }
                        }
                        else
                        {
                            nomeFuncionario = " - Coletivo";
                        }
                    }
                    // Example: a collective payroll with one employee gives "<payroll type> -
                    // <name> - <status>". An individual payroll gives "<payroll type> - <status>",
                    // because nomeFuncionario stays empty.
                    descricaoMovimentoLabel.Text = string.Format("{0}{1} - {2}", 
                        calculo.TipoFolha.GetDescricao(),
                        nomeFuncionario,
                        calculo.TipoSituacaoCalculo.GetDescricao());
                }
            }

            // A DARF or GPS cost centre replaces the payroll description set above. If both checks
            // match, GPS is read last and wins.
            if (financeiro.EhTipoDARF())
            {
                // A DARF cost centre is read only when the DARF has one, that is, when
                // IdCentroCusto is not 0.
                DARF darf = FinanceiroEditor.DARFBiz.Le(financeiro.IdReferencia);
                if (darf != null && darf.IdCentroCusto != 0)
                {
                    centroCusto = FinanceiroEditor.CentroCustoBiz.Le(darf.IdCentroCusto);
                }
            }

            if (financeiro.EhTipoGPS())
            {
                // A GPS is looked up by competence as well as by reference id, unlike DARF and
                // payroll.
                GPS gps = FinanceiroEditor.GPSBiz.Le(financeiro.Competencia.ParaMesAno(), financeiro.IdReferencia);
                if (gps != null && gps.IdCentroCusto != 0)
                {
                    centroCusto = FinanceiroEditor.CentroCustoBiz.Le(gps.IdCentroCusto);
                }
            }

            if (centroCusto != null)
            {
                // Example: cost centre 3 named "Admin" replaces the whole label with "Centro de
                // Custo: 3 - Admin".
                descricaoMovimentoLabel.Text = string.Format("Centro de Custo: {0} - {1}", centroCusto.Codigo, centroCusto.Nome);
            }

            //Movimento
            tipoMovimentoTextBox.Text = financeiro.TipoMovimento.GetDescricao();
            valorTituloTextBox.BotaoEstendido.Enabled = financeiro.EhTipoGRRF();

            if (financeiro.TipoMovimento == TipoMovimento.RecibosPagto || financeiro.TipoMovimento == TipoMovimento.CartaoDiscrim)
            {
                // Receipts and itemised cards get the " / Diversos" suffix. The grid's movement
                // column adds the same suffix.
                tipoMovimentoTextBox.Text += " / Diversos";
            }

            //Situacao
            descricaoSituacaoLabel.Text = financeiro.Situacao.GetDescricao();
            // Same rule as the grid's Tipo column, so the list and the form agree.
            descricaoTipoLabel.Text = financeiro.InfosDiversos() ? "Diversos" : financeiro.TipoLancamento.GetDescricao();

            //Numero Documento
            nroDocumentoTextBox.Text = financeiro.NumeroTitulo;

            // Entries still to be integrated get their infos completed from the configuration.
            // Existing infos are not removed here.
            if (financeiro.Situacao == TipoSituacaoFinanceiro.AIntegrar)
            {
                AtualizaInfosIntegracao(ref financeiro, false);
            }

            // The accounting grade is editable only when the entry has a treasury info.
            gradeTextBox.ReadOnly = !financeiro.TemInfo(TipoLancamento.Tesouraria);
            // Set after the infos are completed above, so the three-state box reflects the
            // configured types.
            previsaoCheckBox.CheckState = GetPrevisao(financeiro);

            // In insert mode the form is blanked and the selection is cleared, because this screen
            // does not create entries.
            if (Editor.EmInclusao)
            {
                wkGrid.Selections.Clear();
                ZeraCampos();
                SetFocusInPrimeiroControle();
            }

            // OK needs a selected existing record.
            okButton.Enabled = !Editor.EmInclusao;
        }

        //Delegate usado para grava financeiro em thread
        private delegate void GravaFinanceiroEventHandler(object tag);

        /// <summary>
        /// Runs on a thread-pool thread through BeginInvoke, while the progress dialog is shown
        /// modally.
        /// </summary>
        private void OnGrava(object financeiroTag)
        {
            // The tag holds the progress dialog's remote handler. Its Resultado is what
            // OnRegistrosGravados reads to show the integration outcome.
            Editor.Grava(financeiroTag);
        }

        /// <summary>
        /// Narrows the data source to the single entry whose code matches ChaveRegistro, then
        /// selects it. Row 1 is the first data row under the grid header.
        /// </summary>
        private void SelecionaRegistro()
        {
            // Only an ArrayList source is searched. Any other source leaves the list as it is.
            ArrayList lista = Editor.DataSource as ArrayList;
            if (lista == null)
            {
                return;
            }
            // Stops at the first entry whose code matches.
            foreach (Financeiro item in lista)
            {
                if (item.Codigo == ChaveRegistro)
                {
                    // The editor's source becomes that one entry, so the list shows only it until
                    // a tree node or the filter reloads it.
                    FinanceiroEditor.SetDataSource(new ArrayList(new[] { item }));
                    wkGrid.GridControl.SetSelectedRows(1);
                    break;
                }
            }
        }

        /// <summary>
        /// Every treasury info must be a forecast, or the entry must carry a nonzero accounting
        /// grade. An entry with no treasury infos passes.
        /// </summary>
        private static bool VerificaGradesContabeis(Financeiro financeiro)
        {
            // Example: grade 0 with treasury infos [forecast, not forecast] fails. Grade 12 passes
            // whatever the flags are.
            return financeiro.GetInfos().Where(info => info.TipoLancamento == TipoLancamento.Tesouraria).All(
                info => financeiro.GradeContabil != 0 || info.Previsao);
        }

        /// <summary>
        /// Grava o registro selecionado e integra os lançamentos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The validators check the document number and the emission date. If either fails,
            // nothing here runs.
            if (formValidator.IsValid)
            {
                // Assumes the form is hosted in a BaseForm; the cursor calls below dereference it.
                BaseForm formPai = ((Control) this).FindForm() as BaseForm;
                formPai.Cursor = Cursors.WaitCursor;
                try
                {
                    // Pulls the control values into the selected record before it is read.
                    Editor.Recupera();//recupera somente o registro selecionado
                    // Only the first selected record is saved and integrated.
                    Financeiro financeiro = Editor.Selecionados[0].Editado as Financeiro; 

                    if (financeiro == null)
                    {
                        return;
                    }
                    if (VerificaGradesContabeis(financeiro))
                    {
                        //Start progress bar
                        ProgressBarForm progress = new ProgressBarForm {FormPodeAbortar = false};
                        ParametrosContabilizacaoProgressBar parametros = new ParametrosContabilizacaoProgressBar();
                        // The dialog gets the accounting progress parameters before it is shown.
                        progress.ParametrosProgressBar = parametros;

                        //Parametros para gravar lançamentos financeiros
                        GravacaoFinanceiroTag progressBarTag = new GravacaoFinanceiroTag(progress.GetRemoteEventHandler());

                        GravaFinanceiroEventHandler gravaFinanceiro = OnGrava;
                        // Saving runs in the background so the modal progress dialog can pump
                        // messages and receive progress through the remote handler. The async
                        // result is passed to EndInvoke once saving finishes.
                        IAsyncResult aresultGravaFinanceiro = gravaFinanceiro.BeginInvoke(progressBarTag, null, null);

                        // ShowDialog blocks until the progress form closes. The loop below then
                        // waits for the save itself to finish while keeping the UI responsive.
                        progress.ShowDialog(formPai);
                        // The wait cursor is set again after the dialog closes, because the wait
                        // loop follows.
                        formPai.Cursor = Cursors.WaitCursor;
                        while (!aresultGravaFinanceiro.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        // The dialog is disposed before EndInvoke, so it is released even when the
                        // save threw.
                        progress.Dispose();
                        // EndInvoke rethrows any exception thrown by the save on the background
                        // thread. An OcorrenciaException or WKBizException from saving therefore
                        // reaches the catch blocks below, and Editor.OnInclusao is then skipped.
                        gravaFinanceiro.EndInvoke(aresultGravaFinanceiro);
                        // Leaves the edited record and returns the form to insert mode once saving
                        // is done.
                        Editor.OnInclusao();
                        //End progress bar
                    }
                    else
                    {
                        // Focus moves to the grade field because a nonzero grade is one way to
                        // satisfy the check.
                        MessageBox("Os lançamentos de integração com a Tesouraria devem ser definidos como previsão ou informada a grade contábil.",
                                   MessageBoxIcon.Warning, MessageBoxButtons.OK);
                        gradeTextBox.Focus();
                    }
                }
                catch (OcorrenciaException ex)
                {
                    //não faz nada, mostra as mensagens que estão nas validações da classe 
                }
                catch (WKBizException ex)
                {
                    // levanta mensagem de erro se alguma ocorreu
                    throw ex;
                }
                finally
                {
                    // Restores the cursor on every path, including the early return for a null
                    // record.
                    formPai.Cursor = Cursors.Default;
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // The result is processed only when the event is raised on the UI thread. A call
            // raised from the save thread is ignored here.
            if (!this.InvokeRequired)
            {
                // e.Tag is the tag passed to OnGrava when OK started the save. For other saves it
                // may be null, and then only the row refresh below happens.
                GravacaoFinanceiroTag tag = e.Tag as GravacaoFinanceiroTag;
                // With no record the row refresh is skipped, but the integration result is still
                // reported.
                if (e.Registros.Count > 0)
                {
                    Financeiro financeiro = e.Registros[0].Editado as Financeiro;
                    // The list row with the same Id is replaced by the saved record.
                    filtroHelper.AtualizaRegistros(x => x.Id, financeiro);
                }

                //Apenas mensagem
                if (tag != null && tag.Resultado != null)
                {
                    if (tag.Resultado.Ocorrencias.Count > 0)
                    {
                        // Any occurrence replaces the success message. The occurrences are listed
                        // in the two-column dialog built by MostraOcorrenciasIntegracao.
                        MostraOcorrenciasIntegracao(tag.Resultado.Ocorrencias);
                    }
                    else
                    {
                        MessageBox("Integração concluída com sucesso.", MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Mostra as ocorrencias integração
        /// </summary>
        /// <param name="e"></param>
        private void OnMostraOcorrencias(OcorrenciasEventArgs e)
        {
            // Occurrences raised by the financial editor are shown in the same two-column list as
            // those of a save.
            MostraOcorrenciasIntegracao(e.Ocorrencias);
        }

        
        /// <summary>
        /// Cria Lista de orrências para verificar se houve erros ao integrar
        /// </summary>
        /// <param name="ocorrenciaCollection"></param>
        private void MostraOcorrenciasIntegracao(OcorrenciaCollection ocorrenciaCollection)
        {
            // The two columns are bound to each occurrence's Message and DetalheMessage.
            WKGridColumnCollection  colunas = new WKGridColumnCollection(new WKGridColumn[] {
                                                                                                new WKGridColumn("Descrição", 180, "Message"),
                                                                                                new WKGridColumn("Detalhe", 350, "DetalheMessage")
                                                                                              }
                                                                        );

            // This form owns the occurrence dialog.
            OcorrenciaForm.MostraOcorrencias(ocorrenciaCollection, colunas, this);
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt every time it is selected, so it always reflects the grid's
            // current columns.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Evento chamado quando a empresa é inicializada, cria o filtro e preenche a árvore de competências
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Order matters. SetDataSourceFiltro needs the filter that CriaFiltro builds.
            // PreencheTree throws when the visible period has no start, and then the list is not
            // loaded.
            CriaFiltro(e);
            PreencheTree();
            // the filter starts from the entries the list shows (not only from a node chosen in the tree)
            SetDataSourceFiltro();
        }

        /// <summary>
        /// Coloca objetos filtrados no DataSource
        /// </summary>
        private void SetDataSourceFiltro()
        {
            // The editor's source is re-read after each load, so the current filter is applied to
            // the fresh data.
            IEnumerable<Financeiro> lista = (FinanceiroEditor.DataSource as IEnumerable).OfType<Financeiro>();
            // filtroHelper keeps the entries loaded in the editor. FiltrarCampos then applies the
            // current filter fields to that list.
            filtroHelper.SetDataSource(lista);
            filtroHelper.FiltrarCampos();
        }

        /// <summary>
        /// Busca Financeiro organizado no treeView por Ano
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            // A node with year 0 is ignored.
            if (e.Ano > 0)
            {
                // BeginUpdate and EndUpdate wrap the reload so the grid repaints once.
                wkGrid.GridControl.BeginUpdate();
                // The fields are cleared before loading, so no entry from the previous period
                // stays shown in the panel.
                ZeraCampos();
                // The editor loads that year's entries into its data source, which
                // SetDataSourceFiltro then reads.
                FinanceiroEditor.MostraAno((ushort)e.Ano);
                SetDataSourceFiltro();
                wkGrid.Reload();
                wkGrid.ScrollToLastRow();
                wkGrid.GridControl.EndUpdate();
            }
        }

        /// <summary>
        /// Busca Financeiro organizado no treeView por MesAno
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            // Both the year and the month must be set; a node with a year but no month does
            // nothing.
            if (e.MesAno.Ano > 0)
            {
                if (e.MesAno.Mes > 0)
                {
                    wkGrid.GridControl.BeginUpdate();
                    ZeraCampos();
                    // Same steps as a year node, for one month.
                    FinanceiroEditor.MostraMesAno(e.MesAno);
                    SetDataSourceFiltro();
                    wkGrid.Reload();
                    wkGrid.ScrollToLastRow();
                    wkGrid.GridControl.EndUpdate();
                }
            }
        }
        /// <summary>
        /// Mostrar todos registros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // The root node loads the whole visible period configured for the company. Nothing
            // happens without an open company.
            if (RadarInstance.TemEmpresaAberta)
            {
                wkGrid.GridControl.BeginUpdate();
                Cursor = Cursors.WaitCursor;
                PeriodoMovimentacaoBloqueio periodoVisualizacao = FinanceiroEditor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
                // Both bounds of the visible period become month/year values for the search.
                FinanceiroFiltro filtro = new FinanceiroFiltro { MesAnoInicial = new MesAno(periodoVisualizacao.InicioVisualizacao)  ,MesAnoFinal = new MesAno(periodoVisualizacao.TerminoVisualizacao) };
                FinanceiroEditor.Busca(filtro);
                SetDataSourceFiltro();
                wkGrid.Reload();
                wkGrid.ScrollToLastRow();
                wkGrid.GridControl.EndUpdate();
                Cursor = Cursors.Arrow;
            }
        }

        #endregion

        /// <summary>
        /// Zerar os campos
        /// </summary>
        private void ZeraCampos()
        {
            // The code is written in the "####-######" mask format with zeros.
            codigoTextBox.Text = "0000-000000";
            filialTextBox.Text = string.Empty;
            descricaoMovimentoLabel.Text = string.Empty;
            tipoMovimentoTextBox.Text = string.Empty;
            competenciaTextBox.Competencia = Competencia.MinValue;
            emissaoTextBox.Data = DateTime.MinValue;
            vencimentoTextBox.Data = DateTime.MinValue;
            valorTituloTextBox.Text = string.Empty;
            // The check boxes and the type and situation labels keep their values.
            nroDocumentoTextBox.Text = string.Empty;

        }
        
        /// <summary>
        /// Preenche TreeView com núremos
        /// </summary>
        private void PreencheTree()
        {
            // The same visible period also bounds the search run by the root node.
            PeriodoMovimentacaoBloqueio periodoVisualizacao = FinanceiroEditor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
            
            // The tree cannot be built without a start of the visible period, so a zero date stops
            // company initialisation.
            if (periodoVisualizacao.InicioVisualizacao.DataInicial == DateTime.MinValue)
            {
                throw new WKException("O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado");
            }
            
            // The tree shows competences from the start to the end of the visible period.
            dataTreeView.SetPeriodo(periodoVisualizacao.InicioVisualizacao, periodoVisualizacao.TerminoVisualizacao);

            PeriodosEmpresarial periodosEmpresa = FinanceiroEditor.CalculoBiz.GetPeriodosEmpresarial();

            dataTreeView.PeriodosEmpresarial = periodosEmpresa;

            // Node 0 is the root "Competências" node.
            dataTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Carrega os textos das colunas calculadas no grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Runs for every cell drawn, so each computed column looks up its branch, calculation,
            // GPS, DARF or cost centre per cell.
            Financeiro financeiro = e.DataSource as Financeiro;
            // Only Financeiro rows get computed text; other cell sources keep their default style.
            if (financeiro == null) return;

            if (e.Column == filialGridColumn)
            {
                // With IdFilial 0, or a branch that is not found, the cell text is left untouched.
                if (financeiro.IdFilial != 0)
                {
                    Filial filial = FinanceiroEditor.GetFilial(financeiro.IdFilial);
                    if (filial != null)
                    {
                        // The branch column shows Identificacao, and the CNPJ column below shows
                        // CPF_CNPJ.
                        e.Style.Text = filial.Identificacao;
                    }
                }
            }

            else if (e.Column == cnpjFilialGridColumn)
            {
                // Uses the same branch lookup as the branch column, but shows the tax id.
                if (financeiro.IdFilial != 0)
                {
                    Filial filial = FinanceiroEditor.GetFilial(financeiro.IdFilial);
                    if (filial != null)
                    {
                        e.Style.Text = filial.CPF_CNPJ;
                    }
                }
            }

            else if (e.Column == movimentoGridColumn)
            {
                // movimento holds only the detail appended after the movement type's description.
                // When empty, the cell shows the movement description alone.
                string movimento = string.Empty;
                if (financeiro.EhTipoFolha())
                {
                    // The grid text is longer than the form label. It shows the employee code as
                    // well as the name, and the complementary reason for payrolls that are not
                    // collective.
                    Calculo calculo = FinanceiroEditor.CalculoBiz.Le(financeiro.IdReferencia);
                    if (calculo != null)
                    {
                        string nomeFuncionario = string.Empty;
                        if (calculo.TipoFolha == TipoFolha.FolhaColetiva || calculo.TipoFolha == TipoFolha.FolhaColetivaTerceiros)
                        {
                            uint[] funcs = calculo.GetFuncionarios();
                            if (funcs.Length == 1)
                            {
                                FuncionarioSimplificado func = FinanceiroEditor.GetFuncionario(funcs[0]);
                                if (func != null)
                                {
                                    nomeFuncionario = string.Format(" - {0} - {1}", func.Codigo, func.Nome);
                                }
                            }
                            else
                            {
                                // Zero or several employees show " - Coletivo", as in the form
                                // label.
                                nomeFuncionario = " - Coletivo";
                            }
                        } 
                        else if (calculo.TipoMotivoComplementar != TipoMotivoComplementar.NaoInformado)
                        {
                            nomeFuncionario = " - " + calculo.TipoMotivoComplementar.GetDescricao();
                        }
                        // Example: movement "<mov>", payroll type "<type>", employee 12 named
                        // "<name>" and status "<status>" give "<mov> - <type> - 12 - <name> -
                        // <status>".
                        movimento = string.Format(" - {0}{1} - {2}",
                            calculo.TipoFolha.GetDescricao(),
                            nomeFuncionario,
                            calculo.TipoSituacaoCalculo.GetDescricao());
                    }
                }
                else if (financeiro.EhTipoGPS())
                {
                    // A GPS is read by competence and reference id, as in OnMostraRegistros.
                    GPS gps = FinanceiroEditor.GPSBiz.Le(financeiro.Competencia.ParaMesAno(), financeiro.IdReferencia);
                    if (gps != null)
                    {
                        // GPSIndice supplies the GPS type, the company type and the complementary
                        // reason used below.
                        GPSIndice gpsIndice = new GPSIndice(gps);
                        movimento = string.Format(" - {0}", gpsIndice.TipoGPS.GetDescricao());
                        if (gpsIndice.TipoGPS == TipoGPS.Complementar)
                        {
                            // Only a complementary GPS adds the company type, and any GPS with a
                            // reported reason adds it last.
                            movimento = movimento + " " + gpsIndice.TipoGPSEmpresa.GetDescricao();
                        }

                        if (gpsIndice.MotivoFolhaComplementar != TipoMotivoComplementar.NaoInformado)
                        {
                            movimento = movimento + " - " + gpsIndice.MotivoFolhaComplementar.GetDescricao();
                        }
                    }
                }
                else if (financeiro.EhTipoDARF())
                {
                    DARF darf = FinanceiroEditor.DARFBiz.Le(financeiro.IdReferencia);
                    // A DARF shows its employee only when it has one, that is, when IdFuncionario
                    // is not 0.
                    if (darf != null && darf.IdFuncionario != 0)
                    {
                        FuncionarioSimplificado func = FinanceiroEditor.GetFuncionario(darf.IdFuncionario);
                        if (func != null)
                        {
                            movimento = string.Format(" - {0} - {1}", func.Codigo, func.Nome);
                        }
                    }
                }
                if (financeiro.TipoMovimento == TipoMovimento.RecibosPagto || financeiro.TipoMovimento == TipoMovimento.CartaoDiscrim)
                {
                    // " / Diversos" goes before the detail so it stays next to the movement name,
                    // as in the form label.
                    movimento = " / Diversos" + movimento;
                }
                // Example: a receipts entry whose payroll detail is " - <type> - Coletivo -
                // <status>" shows "<mov> / Diversos - <type> - Coletivo - <status>".
                e.Style.Text = string.Format("{0}{1}", financeiro.TipoMovimento.GetDescricao(), movimento);
            }

            else if (e.Column == centroCustoGridColumn)
            {
                CentroCusto centroCusto = null;
                // Same order as in OnMostraRegistros: a GPS cost centre wins over a DARF one.
                if (financeiro.EhTipoDARF())
                {
                    DARF darf = FinanceiroEditor.DARFBiz.Le(financeiro.IdReferencia);
                    if (darf != null && darf.IdCentroCusto != 0)
                    {
                        centroCusto = FinanceiroEditor.GetCentroCusto(darf.IdCentroCusto);
                    }
                }

                if (financeiro.EhTipoGPS())
                {
                    GPS gps = FinanceiroEditor.GPSBiz.Le(financeiro.Competencia.ParaMesAno(), financeiro.IdReferencia);
                    if (gps != null && gps.IdCentroCusto != 0)
                    {
                        centroCusto = FinanceiroEditor.GetCentroCusto(gps.IdCentroCusto);
                    }
                }

                // Without a cost centre the cell is emptied, not left as it was.
                e.Style.Text = centroCusto != null ? string.Format("{0} - {1}", centroCusto.Codigo, centroCusto.Nome) : string.Empty;
            }

            else if (e.Column == tipoGridColumn)
            {
                // Same text as descricaoTipoLabel in OnMostraRegistros.
                e.Style.Text = financeiro.InfosDiversos() ? "Diversos" : financeiro.TipoLancamento.GetDescricao();
            }
        }

        /// <summary>
        /// Evento do Load, seleciona registro para edição caso exista Chave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The key is used once. It is reset after the first load so later loads do not narrow
            // the list again.
            if (ChaveRegistro == ChaveComposta.MinValue) return;
            // SelecionaRegistro leaves the list unchanged if no entry has that code.
            SelecionaRegistro();
            ChaveRegistro = ChaveComposta.MinValue;
        }

        /// <summary>
        /// Builds one info per configured type pair. With verificarExistentes set, infos not in the
        /// configuration are removed first. Missing ones are then added, with no duplicates added.
        /// </summary>
        private void AtualizaInfosIntegracao(ref Financeiro financeiro, bool verificarExistentes = false)
        {
            // Configurations are read for every movement type that Financeiro.GetTiposMovimento
            // relates to the entry's movement type.
            LancamentoFNConfig[] configs = FinanceiroEditor.LancamentoFNBiz.Busca(Financeiro.GetTiposMovimento(financeiro.TipoMovimento));
            List<Financeiro.InfoIntegracao> infos = new List<Financeiro.InfoIntegracao>();
            foreach (LancamentoFNConfig config in configs)
            {
                // One info per configuration. Two configurations with the same movement and
                // posting type give equal infos, and the loop at the end adds only one of them.
                infos.Add(new Financeiro.InfoIntegracao(config.TipoMovimento, config.TipoLancamento));
            }

            if (verificarExistentes)
            {
                //Remove infos que não existem
                var existentes = CollectionHelper.CloneGenericList(financeiro.GetInfos());
                foreach (Financeiro.InfoIntegracao info in existentes)
                {
                    // Contains relies on the equality defined by InfoIntegracao.
                    if (!infos.Contains(info))
                    {
                        financeiro.RemoveInfo(info);
                    }

                }
            }

            //Adiciona as novas inforamcoes de integração
            foreach (Financeiro.InfoIntegracao info in infos)
            {
                // TemInfo skips infos the entry already has, so calling this twice adds nothing
                // new.
                if(!financeiro.TemInfo(info))
                    financeiro.AdicionaInfos(info);
            }

        }
        #region Formulario Filtro
        private void previsaoCheckBox_Click(object sender, EventArgs e)
        {
            // Assumes a record is selected; Selecionados[0] throws on an empty selection.
            Financeiro financeiro = Editor.Selecionados[0].Editado as Financeiro;
            if (financeiro == null)
            {
                return;
            }
            // The infos are completed before the dialog opens, so every configured type appears in
            // it.
            AtualizaInfosIntegracao(ref financeiro, false);

            //Mostra form para verificar informações de integração
            InfoIntegracaoForm form = new InfoIntegracaoForm();
            form.SetInfos(financeiro);

            if (form.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // Infos change only on OK. The check box is refreshed either way, because
                // AutoCheck is off.
                financeiro.SetInfos(form.GetInfos());
            }
            // The dialog is disposed whatever its result.
            form.Dispose();
            previsaoCheckBox.CheckState = GetPrevisao(financeiro);
        }

        private void BotaoEstendido_Click(object sender, EventArgs e)
        {
            // Uses the edited record. InfoRescisaoForm reads the termination from its
            // IdReferencia.
            Financeiro financeiro = Editor.Selecionados[0].Editado as Financeiro;
            if (financeiro == null)
            {
                return;
            }

            //Mostra form com as informações da rescisão
            InfoRescisaoForm form = new InfoRescisaoForm();
            form.SetInfos(financeiro);

            // Modal, owned by the form that hosts this one. Closing it changes nothing on the
            // entry.
            form.ShowDialog(FindForm());
            form.Dispose();
        }

        /// <summary>
        /// Retorna o Form de Filtro
        /// </summary>
        /// <returns></returns>
        public override Form GetFiltroForm()
        {
            // Null until a company has been initialised.
            return filtroForm;
        }
        #endregion

        private void CriaFiltro(EmpresaEventArgs e)
        {
            // The filter is rebuilt only when a different company is opened, so field setup and
            // the filter form are not duplicated.
            if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa) return;
            
            // The helper is named "FiltroFinanceiro" and tied to the company given by the event.
            filtroHelper = new FiltroHelper<Financeiro>("FiltroFinanceiro", e.Empresa);
            filtroHelper.OnFiltrar += filtroHelper_OnFiltrar;

            // The code uses the same "####-######" mask as the detail field.
            filtroHelper.AdicionaCampo(x => x.Codigo).ComDescricao("Código: ").ComControl("cod_financ")
                .MaskedTextBox("####-######");

            // The branch field accepts several branches, matched by Filial.Id.
            filtroHelper.AdicionaCampo(x => x.IdFilial).ComDescricao("Filial: ").ComControl("fil_financ")
                .F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.TipoMovimento).ComDescricao("Tipo Movimento: ").ComControl("tipo_mov_financ")
                .CheckableTextBox<TipoMovimento>();

            // Competence, emission and due dates each filter by range.
            filtroHelper.AdicionaCampo(x => x.Competencia).ComDescricao("Competência: ").ParaFiltragem(TipoFiltro.Range)
                .ComControl("competencia_financ").CompetenciaTextBox();

            filtroHelper.AdicionaCampo(x => x.DataEmissao).ComDescricao("Emissão: ").ParaFiltragem(TipoFiltro.Range)
                .ComControl("emissao_financ").DataTextBox(TipoDataTextBox.Normal);

            filtroHelper.AdicionaCampo(x => x.DataVencimento).ComDescricao("Vencimento: ").ParaFiltragem(TipoFiltro.Range)
                .ComControl("venc_financ").DataTextBox(TipoDataTextBox.Normal);

            filtroHelper.AdicionaCampo(x => x.NumeroTitulo).ComDescricao("Nº Docto.: ").ComControl("ndocto_financ")
                .WKTextBoxPadrao();

            // The grade filters on a single accounting grade value.
            filtroHelper.AdicionaCampo(x => x.GradeContabil).ComDescricao("Grade Contábil: ").ComControl("grade_financ")
                .F4TextBox<GradeContabilTextBox>();

            // Forecast and type use custom filters because these values may live in the
            // integration infos rather than only on the entry.
            filtroHelper.AdicionaCampo(x => x.Previsao).ComDescricao("Previsão: ")
                .FiltroCustom(OnFiltrarPrevisao).ComControl("prev_financ")
                .TipoDecisaoComboBox();

            filtroHelper.AdicionaCampo(x => x.TipoLancamento).ComDescricao("Tipo: ")
                .FiltroCustom(OnFiltrarTipoLancamento).ComControl("tipo_financ").BaseEnumComboBox<TipoLancamento>(false, null, true);

            filtroHelper.AdicionaCampo(x => x.Situacao).ComDescricao("Situação: ")
                .ComControl("situacao_financ").BaseEnumComboBox<TipoSituacaoFinanceiro>(false, null, true);

            filtroHelper.AdicionaCampo(x => x.AgruparLancamentos).ComDescricao("Agrupar Lctos.: ")
                .ComControl("agrupar_financ").TipoDecisaoComboBox();

            //adiciona form do filtro
            filtroForm = filtroHelper.MontarForm("Filtro de Integrações Financeiras", RadarInstalacao.DiretorioAjuda,
                                          RadarInstance.Modulo + ".ContextHelp");
        }

        /// <summary>
        /// Evento chamado quando clica no botão filtrar.
        /// Ele soca os financeiros que foram filtrados na Editor.DataSource e atualiza o grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<Financeiro> args)
        {
            wkGrid.GridControl.BeginUpdate();

            // The filtered entries are copied into a new ArrayList, the source type that
            // SelecionaRegistro also expects.
            ArrayList list = new ArrayList(args.ListaFiltrada.ToArray());
            FinanceiroEditor.SetDataSource(list);

            // The status bar shows the filter indicator only while at least one field is filtered.
            FinanceiroEditor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();

            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
            Editor.OnInclusao();//se não selecionar a primeira linha da erro 
        }

        private static IEnumerable<Financeiro> OnFiltrarPrevisao(object sender, OnFiltrarCustomEventArgs<Financeiro> args)
        {
            // With no value chosen, FirstOrDefault yields the enum's default value.
            TipoDecisao decisao = args.CampoFiltro.Valores.OfType<TipoDecisao>().FirstOrDefault();
            // Sim keeps entries for which TemPrevisao(true) holds. Any other value, including the
            // default, keeps those for which TemPrevisao(false) holds.
            return args.ListaFiltrada.Where(financ => financ.TemPrevisao(decisao == TipoDecisao.Sim));
        }

        private static IEnumerable<Financeiro> OnFiltrarTipoLancamento(object sender, OnFiltrarCustomEventArgs<Financeiro> args)
        {
            TipoLancamento tipoLancamento = args.CampoFiltro.Valores.OfType<TipoLancamento>().FirstOrDefault();
            // Keeps entries for which TemTipoLancamento holds for the chosen type. With nothing
            // chosen, the enum's default value is used.
            return args.ListaFiltrada.Where(financ => financ.TemTipoLancamento(tipoLancamento));
        }

        /// <summary>
        /// Each title code has '-' replaced with 'T', and the codes are joined by '|'. For example,
        /// "1223-000045" and "1223-000046" become "1223T000045|1223T000046".
        /// </summary>
        private string GetCodigosTitulos(Financeiro financeiro)
        {
            var codigosTitulos = FinanceiroEditor.FinanceiroBiz.GetCodigosTitulos(financeiro);

            return string.Join("|", codigosTitulos.Select(x => x.Replace('-', 'T')));
        }

        private string GetArgsIntegracao(AbreEmpresaResult empresa, Financeiro financeiro)
        {
            string codigos = GetCodigosTitulos(financeiro);
            // An empty code list means there is nothing to open in the other program, so the user
            // gets a consistency message instead.
            if (codigos == string.Empty)
            {
                // Thrown before any program is started, so nothing is launched for an entry
                // without titles.
                throw new WKConsistenciaException(string.Format("Este lançamento não teve integração com {0}", financeiro.TipoLancamento.GetDescricao()));
            }

            // Quotes are stripped so the company name cannot end the quoted -E argument early.
            string nomeEmpresa = Convert.ToString(empresa.Empresa).Replace("\"", string.Empty);

            // Example result: -E"Name" -U5 -L12 -P1223T000045.
            return string.Format("-E\"{0}\" -U{1} -L{2} -P{3}",
                                nomeEmpresa,
                                empresa.IdUsuario,
                                empresa.NumeroSessao,
                                codigos);
        }

        public void ExibirTitulosTitulos(AbreEmpresaResult empresa, Financeiro financeiro)
        {
            // These three methods build the same arguments and start a program of the base
            // companies module. Only the executable differs.
            RadarWinApp.ExecutaProgramaRadar(Modulo.BASEEMPRESAS, "FNCCPA.EXE", GetArgsIntegracao(empresa, financeiro));
        }

        public void ExibirBaixasContasPagar(AbreEmpresaResult empresa, Financeiro financeiro)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.BASEEMPRESAS, "FNCBCP.EXE", GetArgsIntegracao(empresa, financeiro));
        }

        public void ExibirTitulosTesouraria(AbreEmpresaResult empresa, Financeiro financeiro)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.BASEEMPRESAS, "FNCTES.EXE", GetArgsIntegracao(empresa, financeiro));
        }

        private void commandTitulos_CommandExecute(object sender, EventArgs e)
        {
            // Uses the record as loaded rather than the edited one, so the codes match what was
            // saved.
            ExibirTitulosTitulos(RadarInstance.EmpresaAtual, (Financeiro)Editor.Selecionados[0].Inicial);
        }

        private void commandBaixas_CommandExecute(object sender, EventArgs e)
        {
            // Selecionados[0] is read without a count check. commandContasPagar_CommandUpdate
            // enables this command only when an entry is selected.
            ExibirBaixasContasPagar(RadarInstance.EmpresaAtual, (Financeiro)Editor.Selecionados[0].Inicial);
        }

        private void commandTesouraria_CommandExecute(object sender, EventArgs e)
        {
            ExibirTitulosTesouraria(RadarInstance.EmpresaAtual, (Financeiro)Editor.Selecionados[0].Inicial);
        }

        private bool HabilitaAtalhoIntegracao(TipoLancamento tipoLancamento)
        {
            // Count is checked first, so an empty selection disables the shortcut instead of
            // throwing.
            return Editor.Selecionados.Count > 0 && ((Financeiro) Editor.Selecionados[0].Editado).TipoLancamento == tipoLancamento;
        }

        private void commandContasPagar_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Titles and write-offs share this update handler. Both need an open company and a
            // selected payable entry.
            e.Enabled = RadarInstance.TemEmpresaAberta && HabilitaAtalhoIntegracao(TipoLancamento.ContaPagar);
        }

        private void commandTesouraria_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Enabled only with an open company and a selected treasury entry.
            e.Enabled = RadarInstance.TemEmpresaAberta && HabilitaAtalhoIntegracao(TipoLancamento.Tesouraria);
        }

    }
}
