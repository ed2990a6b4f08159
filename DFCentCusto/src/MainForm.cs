/*
 * Runs the cost-centre screen. A tree of centres sits on the left, a grid of the chosen level's
 * analytic centres at the top, and an edit panel below, all driven by a CentroCustoRegistroEditor
 * through its MostraRegistros, RecuperaRegistros and RegistrosGravados events. Selecting in the
 * tree fills the grid and hands the chosen centres to the editor, and MostraRegistros then shows
 * the first one in the panel. OK runs the validators, reads the panel back through
 * RecuperaRegistros and saves, after which RegistrosGravados rebuilds the tree. The characteristic
 * combo (a TipoTerceiro) decides which third-party, branch, GPS/FGTS and CEI fields are visible,
 * bound to the record and validated. The shared field formasAcesso is loaded when a company is
 * initialised and holds the classification mask and the code-entry rule that enable and prefill
 * the code boxes.
 */
namespace DFCentCusto
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using WK;
    using WK.Objetos;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    /// <summary>
    /// Form principal da aplicação.
    /// </summary>
    public class MainForm : RadarDataForm
    {
        #region Constructors
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public MainForm()
        {
            // The editor is assigned before InitializeComponent and WKInitializeForm.
            // WKInitializeForm passes this.Editor to the status bar and grid and subscribes to its
            // events, so it must already exist. The Editor property below casts base.Editor back
            // to CentroCustoRegistroEditor.
            base.Editor = new CentroCustoRegistroEditor();

            InitializeComponent();
            // Runs after InitializeComponent because every control it wires (status bar, grid,
            // command list, menu items, toolbar) is created there. Called earlier, those fields
            // would still be null.
            WKInitializeForm();

            // These five kinds are left out of the name list built below. The combo's Filtro
            // receives every other TipoTerceiro name.
            TipoTerceiro[] tiposExcluidos = new TipoTerceiro[] 
            {
                TipoTerceiro.Outros, 
                TipoTerceiro.Faturado, 
                TipoTerceiro.Contado, 
                TipoTerceiro.EmpreitadaUnica, 
                TipoTerceiro.Sindicado,
            };
            // Names are collected as strings because the combo's Filtro is a string array. Each
            // enum value's ToString gives its member name.
            System.Collections.Generic.List<string> caracteristicasDisponiveis = new System.Collections.Generic.List<string>();
            // Enum.GetValues returns every defined value of TipoTerceiro, so a member added to the
            // enum later appears in the list unless it is added to tiposExcluidos too.
            foreach (TipoTerceiro tipoTerceiro in Enum.GetValues(typeof(TipoTerceiro)))
            {
                // Linear membership test against the five excluded kinds.
                if (!System.Linq.Enumerable.Contains(tiposExcluidos, tipoTerceiro))
                {
                    caracteristicasDisponiveis.Add(tipoTerceiro.ToString());
                }
            }

            // Replaces the empty Filtro array that InitializeComponent assigned to this combo.
            this.caracteristicaComboBox.Filtro = caracteristicasDisponiveis.ToArray();

            // Third-party, GPS/FGTS and branch fields start hidden. They appear only after
            // Analítico and a characteristic are chosen.
            gpsFgtsGroupBox.Visible = false;
            terceiroPanel.Visible = false;
            caracteristicaLabel.Visible = false;
            caracteristicaComboBox.Visible = false;
            // VisibleFilial hides the Filial label, the branch code box and its description label
            // together. SetaCamposCaracteristica shows them again only for Faturado.
            this.VisibleFilial(false);
        }

        /// <summary>
        /// Inicializa comandos, eventos e barra de ferramentas do formulário.
        /// </summary>
        private void WKInitializeForm()
        {
            // The same status bar is also given to radarCommandList as its StatusBar in
            // InitializeComponent.
            this.Editor.StatusBar = this.radarStatusBar;
            // The grid works with the same editor instance that the form holds.
            this.wkGrid.Editor = this.Editor;
            // Each handler is subscribed once, here in construction. OnMostraRegistros fills the
            // panel from the first record, OnRecuperaRegistros copies the panel back into the
            // edited object, and OnRegistrosGravados reloads the tree after a save.
            this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);
            this.Editor.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);

            // The command list acts on this grid, and exibirConfigurarListaMenuItem_Select later
            // ties the grid's column menu items to it.
            this.radarCommandList.Grid = this.wkGrid;
            // Each SetCommand call ties a menu item or control to one of the list's shared
            // commands. Most of these items got a null command in InitializeComponent, and these
            // calls replace it.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            // acaoLabel starts with the text "Inclusão" from InitializeComponent and is tied here
            // to AlteracaoConsultaCommand.
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            // Configurar Lista gets EmptyCommand. Its submenu is filled on demand by
            // exibirConfigurarListaMenuItem_Select.
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.propriedadesMenuItem, this.radarCommandList.PropriedadesCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About item shows the running application's name taken from WinApp.Current.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // These buttons are hidden only on the toolbar. The matching Imprimir menu item stays
            // visible with its command. Excluir and Filtro are already hidden and disabled in the
            // menu by InitializeComponent.
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // Two handlers run on company initialisation. OnInicializouEmpresa is subscribed first
            // and loads formasAcesso; OnInicializada reads it again and sets the classification
            // mask.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializada);
        }

        #endregion

        #region Controles
        // ==========================================================
        // Controles da tela.
        // Não remova, apague ou modifique qualquer ajuesta (Locaton,
        // DataBindings, Max, Min, etc) ou inicialização dos controles 
        // usando a interface de desenvolvimento e sim alterando as 
        // nas macros de execução.
        // ==========================================================

        /// <summary>
        /// Referência ao editor de centros de custo.
        /// </summary>
        internal CentroCustoRegistroEditor Editor
        {
            get
            {
                // Returns null if base.Editor were not a CentroCustoRegistroEditor. The
                // constructor always assigns one before anything reads this property.
                return base.Editor as CentroCustoRegistroEditor;
            }
        }
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        /// <summary>
        /// Grid of centres for the node selected in the tree. Its DataSource is replaced by
        /// treeView_AfterSelect, propriedadesMenuItem_Click and OnInicializouEmpresa.
        /// </summary>
        private HistoricoAtivacaoGrid wkGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;

        /// <summary>
        /// Menu exibir Configurar Lista.
        /// </summary>
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;

        /// <summary>
        /// Menu exibir Configurar Lista.
        /// </summary>
        private MenuItem exibirConfigurarListaMenuItem;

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
        private WK.Windows.Forms.WKSplitter vertSplitter;

        /// <summary>
        /// Coluna Código no Grid
        /// </summary>
        private WK.Windows.Forms.WKGridColumn codigoColumn;

        /// <summary>
        /// Coluna Classificação no Grid
        /// </summary>
        private WK.Windows.Forms.WKGridColumn classificacaoColumn;

        /// <summary>
        /// Coluna Nome no Grid
        /// </summary>
        private WK.Windows.Forms.WKGridColumn nomeColumn;

        /// <summary>
        /// Validador numérico do campo Código
        /// </summary>
        private NumericValidator codigoNumericValidator;

        /// <summary>
        /// Each node carries a CentroCusto in Tag. Expand and treeView_AfterSelect cast Tag
        /// directly, and Nodes[0] is treated as the root throughout.
        /// </summary>
        private CentroCustoTreeView treeView;

        /// <summary>
        /// Validador de preenchimento do campo Código
        /// </summary>
        private RequiredFieldValidator codigoRequiredFieldValidator;

        /// <summary>
        /// Validador de valor diferente de zero do campo Código
        /// </summary>
        private NumericValidator codigoZeroNumericValidator;

        /// <summary>
        /// Panel dos Dados
        /// </summary>
        private Panel dataPanel;
        private MenuItem menuItem1;
        private MenuItem propriedadesMenuItem;
        private System.ComponentModel.IContainer components;
        private MenuItem menuItem3;
        private MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.Label label5;
        private PagamentoGPSTextBox codigoPagamentoGPSTextBox;
        private System.Windows.Forms.GroupBox gpsFgtsGroupBox;
        private System.Windows.Forms.Label label1;
        private RecolhimentoTextBox codigoRecolhimentoFGTSTextBox;
        private TipoModalidadeComboBox tipoModalidadComboBox;
        private System.Windows.Forms.Label label18;
        private MascaraTextBox inscricaoMascaraTextBox;
        private MunicipioTextBox cidadeTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoCidadeLabel;
        private CEPTextBox cepTextBox;
        private System.Windows.Forms.Label cepLabel;
        private System.Windows.Forms.Label cidadeLabel;
        private System.Windows.Forms.Label bairroLabel;
        private WK.Windows.Forms.WKTextBox bairroTextBox;
        private WK.Windows.Forms.WKTextBox complementoTextBox;
        private System.Windows.Forms.Label enderecoLabel;
        private WK.Windows.Forms.WKTextBox enderecoTextBox;
        private WK.Windows.Forms.WKTextBox numeroTextBox;
        private System.Windows.Forms.Label numeroLabel;
        private TipoInscricaoComboBox tipoInscricaoComboBox;
        private System.Windows.Forms.Label tipoInscricaoLabel;
        private System.Windows.Forms.Label complementoLabel;
        private System.Windows.Forms.Label inscricaoLabel;
        private System.Windows.Forms.RadioButton tituloRadioButton;
        private System.Windows.Forms.RadioButton analiticoRadioButton;
        private WK.Windows.Forms.WKTextBox nomeTextBox;
        /// <summary>
        /// Most layout hangs on its TipoTerceiroSelecionado. It chooses panels in
        /// SetaCamposCaracteristica, enables the CEI date in HabilitaDataAberturaCEI, makes DDD and
        /// phone mandatory, and for Faturado switches the address to the branch.
        /// </summary>
        private TipoTerceiroComboBox caracteristicaComboBox;
        private System.Windows.Forms.Label codigoLabel;
        private System.Windows.Forms.Label nomeLabel;
        private System.Windows.Forms.Label tipoLabel;
        /// <summary>
        /// The "##.##.##" mask set in InitializeComponent applies only until a company is
        /// initialised. SetFormasAcesso and OnInicializada replace it at runtime.
        /// </summary>
        private ClassificacaoTextBox classificacaoTextBox;
        /// <summary>
        /// Holds the code of a new centre. It and novoCodigoTextBox are both bound to Codigo, and
        /// okButton_Click unbinds one of them before reading the form.
        /// </summary>
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private System.Windows.Forms.Label classificacaoLabel;
        /// <summary>
        /// Carries the replacement code for an existing centre. Its Enabled state is set by
        /// HabilitaCampos, SetCodigoTextBox and OnInicializouEmpresa.
        /// </summary>
        private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
        private System.Windows.Forms.Label novoCodigoLabel;
        private System.Windows.Forms.Label caracteristicaLabel;
        private WK.Windows.Forms.WKToolTipLabel codigoPagamentoLabel;
        private CustomValidator caracteristicaCustomValidator;
        private CustomValidator classificacaoCustomValidator;
        private RequiredFieldValidator nomeRequiredFieldValidator;
        private CustomValidator inscricaoCustomValidator;
        private CustomValidator tipoInscricaoCustomValidator;
        private CustomValidator enderecoCustomValidator;
        private CustomValidator numeroCustomValidator;
        private CustomValidator bairroCustomValidator;
        private CustomValidator municipioCustomValidator;
        private CustomValidator cepCustomValidator;
        private System.Windows.Forms.Label label10;
        private FilialTextBox codigoFilialTextBox;

        /// <summary>
        /// Code-entry rule and classification mask of the open company. It stays null until a
        /// company is initialised. HabilitaCampos and UtilizaCodigoProprio treat null as no rule,
        /// while propriedadesMenuItem_Click reads it directly.
        /// </summary>
        private ELDETEC.Radar.Objetos.FormasAcesso formasAcesso;
        /// <summary>
        /// Passes the outcome of OnRecuperaRegistros out of an event handler that returns nothing.
        /// okButton_Click clears it before Editor.Recupera and skips Grava when it comes back true.
        /// </summary>
        private bool recuperacaoInvalida;
        private WK.Windows.Forms.Validators.CustomValidator filialCustomValidator;

        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.WKTextBox foneFoneTextBox;
        private WK.Windows.Forms.WKTextBox foneDDDTextBox;
        private System.Windows.Forms.Label telefoneLabel;
        private CustomValidator DDDCustomValidator;
        private CustomValidator telefoneCustomValidator;
        private MenuItem importacaoMenuItem;
        private MenuItem exportacaoMenuItem;
        private MenuItem menuItem4;
        private Command exportacaoCommand;
        private Command importacaoCommand;
        private TabelasFeriadosComboBox tabelasFeriadosComboBox;
        private DataTextBox dataAberturaCEITextBox;
        private Label label3;
        private WK.Windows.Forms.Validators.CustomValidator dataAberturaCEICustomValidator;
        private TipoEmpreitadaComboBox empreitadaComboBox;
        private Label labelEmpreitada;
        private WK.Windows.Forms.WKToolTipLabel codigoRecolhimentoFGTSToolTipLabel;
        private WKToolTipLabel wkToolTipLabelFilial;
        private WKGridColumn inativoColumn;
        private HistoricoAtivacaoUserControl historicoAtivacaoUserControl;
        private TipoLogradouroComboBox tipoLogradouroComboBox;
        /// <summary>
        /// Container for inscription, holidays, CEI date, address, phone and GPS/FGTS. Its Visible
        /// flag is the switch that the inscription and address validators test.
        /// </summary>
        private System.Windows.Forms.Panel terceiroPanel;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the non-control items created with it, such as the command list, the
            // two commands, the tooltip labels and the main menu. Child controls are disposed by
            // the base Form through its Controls collection.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new ELDETEC.Radar.Windows.HistoricoAtivacaoGrid();
			this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
			this.classificacaoColumn = new WK.Windows.Forms.WKGridColumn();
			this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
			this.inativoColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.propriedadesMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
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
			this.foneFoneTextBox = new WK.Windows.Forms.WKTextBox();
			this.foneDDDTextBox = new WK.Windows.Forms.WKTextBox();
			this.telefoneLabel = new System.Windows.Forms.Label();
			this.inscricaoMascaraTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.cidadeTextBox = new ELDETEC.Radar.Windows.MunicipioTextBox();
			this.descricaoCidadeLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.cepTextBox = new ELDETEC.Radar.Windows.CEPTextBox();
			this.cepLabel = new System.Windows.Forms.Label();
			this.cidadeLabel = new System.Windows.Forms.Label();
			this.bairroLabel = new System.Windows.Forms.Label();
			this.bairroTextBox = new WK.Windows.Forms.WKTextBox();
			this.complementoTextBox = new WK.Windows.Forms.WKTextBox();
			this.enderecoLabel = new System.Windows.Forms.Label();
			this.enderecoTextBox = new WK.Windows.Forms.WKTextBox();
			this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
			this.numeroLabel = new System.Windows.Forms.Label();
			this.tipoInscricaoComboBox = new ELDETEC.Radar.Windows.TipoInscricaoComboBox();
			this.tipoInscricaoLabel = new System.Windows.Forms.Label();
			this.complementoLabel = new System.Windows.Forms.Label();
			this.inscricaoLabel = new System.Windows.Forms.Label();
			this.wkToolTipLabelFilial = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label10 = new System.Windows.Forms.Label();
			this.tituloRadioButton = new System.Windows.Forms.RadioButton();
			this.analiticoRadioButton = new System.Windows.Forms.RadioButton();
			this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
			this.caracteristicaComboBox = new ELDETEC.Radar.Windows.TipoTerceiroComboBox();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.tipoLabel = new System.Windows.Forms.Label();
			this.classificacaoTextBox = new WK.Windows.Forms.ClassificacaoTextBox();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.classificacaoLabel = new System.Windows.Forms.Label();
			this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.novoCodigoLabel = new System.Windows.Forms.Label();
			this.caracteristicaLabel = new System.Windows.Forms.Label();
			this.codigoFilialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.gpsFgtsGroupBox = new System.Windows.Forms.GroupBox();
			this.codigoRecolhimentoFGTSToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.codigoPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tipoModalidadComboBox = new ELDETEC.Radar.Windows.TipoModalidadeComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.codigoRecolhimentoFGTSTextBox = new ELDETEC.Radar.Windows.RecolhimentoTextBox();
			this.codigoPagamentoGPSTextBox = new ELDETEC.Radar.Windows.PagamentoGPSTextBox();
			this.treeView = new ELDETEC.Radar.Windows.CentroCustoTreeView();
			this.label2 = new System.Windows.Forms.Label();
			this.tabelasFeriadosComboBox = new ELDETEC.Radar.Windows.TabelasFeriadosComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dataAberturaCEITextBox = new WK.Windows.Forms.DataTextBox();
			this.labelEmpreitada = new System.Windows.Forms.Label();
			this.empreitadaComboBox = new ELDETEC.Radar.Windows.TipoEmpreitadaComboBox();
			this.historicoAtivacaoUserControl = new ELDETEC.Radar.Windows.HistoricoAtivacaoUserControl();
			this.tipoLogradouroComboBox = new ELDETEC.Radar.Windows.TipoLogradouroComboBox();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.codigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.codigoZeroNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.caracteristicaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.classificacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.tipoInscricaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.inscricaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.enderecoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.numeroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.bairroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.municipioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.cepCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.filialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.DDDCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.telefoneCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataAberturaCEICustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.terceiroPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.gpsFgtsGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.terceiroPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.classificacaoColumn,
            this.nomeColumn,
            this.inativoColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(160, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(781, 176);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoColumn
			// 
			this.codigoColumn.MappingName = "Codigo";
			this.codigoColumn.Text = "Código";
			// 
			// classificacaoColumn
			// 
			this.classificacaoColumn.MappingName = "Classificacao";
			this.classificacaoColumn.Text = "Classificação";
			// 
			// nomeColumn
			// 
			this.nomeColumn.DefaultWidth = 300;
			this.nomeColumn.MappingName = null;
			this.nomeColumn.Text = "Nome";
			// 
			// inativoColumn
			// 
			this.inativoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inativoColumn.MappingName = null;
			this.inativoColumn.Text = "Inativo";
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(160, 203);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(781, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(157, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 626);
			this.vertSplitter.TabIndex = 6;
			this.vertSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(941, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exportacaoCommand,
            this.importacaoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "";
			this.exportacaoCommand.ToolTipText = "Exportar centros de custos";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "";
			this.importacaoCommand.ToolTipText = "Importar centros de custos";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 653);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(941, 24);
			this.radarStatusBar.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(601, 416);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 27;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(682, 416);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 28;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(4, 10);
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
            this.menuItem1,
            this.propriedadesMenuItem,
            this.menuItem3,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.menuItem4,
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
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// 
			// propriedadesMenuItem
			// 
			this.radarCommandList.SetCommand(this.propriedadesMenuItem, null);
			this.propriedadesMenuItem.Index = 3;
			this.propriedadesMenuItem.Text = "&Propriedades...";
			this.propriedadesMenuItem.Click += new System.EventHandler(this.propriedadesMenuItem_Click);
			// 
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 4;
			this.menuItem3.Text = "-";
			// 
			// importacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.importacaoMenuItem, this.importacaoCommand);
			this.importacaoMenuItem.Index = 5;
			this.importacaoMenuItem.Text = "&Importar...";
			// 
			// exportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportacaoMenuItem, this.exportacaoCommand);
			this.exportacaoMenuItem.Index = 6;
			this.exportacaoMenuItem.Text = "&Exportar...";
			// 
			// menuItem4
			// 
			this.radarCommandList.SetCommand(this.menuItem4, null);
			this.menuItem4.Index = 7;
			this.menuItem4.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 8;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "I&mprimir...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 9;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 10;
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
			this.editarExcluirMenuItem.Enabled = false;
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			this.editarExcluirMenuItem.Visible = false;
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
			this.exibirFiltroMenuItem.Enabled = false;
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			this.exibirFiltroMenuItem.Visible = false;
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
			// foneFoneTextBox
			// 
			this.formDataBinder.SetBindActions(this.foneFoneTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.foneFoneTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.foneFoneTextBox, "Telefone.Numero");
			this.radarCommandList.SetCommand(this.foneFoneTextBox, null);
			this.foneFoneTextBox.Location = new System.Drawing.Point(154, 108);
			this.foneFoneTextBox.Name = "foneFoneTextBox";
			this.foneFoneTextBox.Size = new System.Drawing.Size(114, 20);
			this.foneFoneTextBox.TabIndex = 24;
			// 
			// foneDDDTextBox
			// 
			this.formDataBinder.SetBindActions(this.foneDDDTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.foneDDDTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.foneDDDTextBox, "Telefone.DDD");
			this.radarCommandList.SetCommand(this.foneDDDTextBox, null);
			this.foneDDDTextBox.Location = new System.Drawing.Point(100, 108);
			this.foneDDDTextBox.Name = "foneDDDTextBox";
			this.foneDDDTextBox.Numerico = true;
			this.foneDDDTextBox.Size = new System.Drawing.Size(48, 20);
			this.foneDDDTextBox.TabIndex = 23;
			// 
			// telefoneLabel
			// 
			this.telefoneLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.telefoneLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.telefoneLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.telefoneLabel, null);
			this.radarCommandList.SetCommand(this.telefoneLabel, null);
			this.telefoneLabel.Location = new System.Drawing.Point(0, 115);
			this.telefoneLabel.Name = "telefoneLabel";
			this.telefoneLabel.Size = new System.Drawing.Size(52, 13);
			this.telefoneLabel.TabIndex = 22;
			this.telefoneLabel.Text = "Telefone:";
			// 
			// inscricaoMascaraTextBox
			// 
			this.formDataBinder.SetBindActions(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.inscricaoMascaraTextBox, "");
			this.radarCommandList.SetCommand(this.inscricaoMascaraTextBox, null);
			this.inscricaoMascaraTextBox.Location = new System.Drawing.Point(360, 3);
			this.inscricaoMascaraTextBox.Mascara = "";
			this.inscricaoMascaraTextBox.MensagemErro = null;
			this.inscricaoMascaraTextBox.MostrarMascaraSempre = true;
			this.inscricaoMascaraTextBox.Name = "inscricaoMascaraTextBox";
			this.inscricaoMascaraTextBox.Size = new System.Drawing.Size(118, 20);
			this.inscricaoMascaraTextBox.TabIndex = 4;
			this.inscricaoMascaraTextBox.TextoNaoFormatado = "";
			this.inscricaoMascaraTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Numerico;
			this.inscricaoMascaraTextBox.ValidaZero = false;
			// 
			// cidadeTextBox
			// 
			this.formDataBinder.SetBindActions(this.cidadeTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.cidadeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cidadeTextBox, "Endereco.IdCidade");
			this.radarCommandList.SetCommand(this.cidadeTextBox, null);
			this.cidadeTextBox.DescricaoLabel = this.descricaoCidadeLabel;
			this.cidadeTextBox.EstadosComboBox = null;
			this.cidadeTextBox.GeneroMasculino = true;
			this.cidadeTextBox.Location = new System.Drawing.Point(524, 83);
			this.cidadeTextBox.Name = "cidadeTextBox";
			this.cidadeTextBox.Size = new System.Drawing.Size(64, 20);
			this.cidadeTextBox.TabIndex = 21;
			// 
			// descricaoCidadeLabel
			// 
			this.descricaoCidadeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.descricaoCidadeLabel, null);
			this.radarCommandList.SetCommand(this.descricaoCidadeLabel, null);
			this.descricaoCidadeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoCidadeLabel.Location = new System.Drawing.Point(594, 87);
			this.descricaoCidadeLabel.MaximumSize = new System.Drawing.Size(123, 15);
			this.descricaoCidadeLabel.Name = "descricaoCidadeLabel";
			this.descricaoCidadeLabel.Size = new System.Drawing.Size(123, 15);
			this.descricaoCidadeLabel.TabIndex = 22;
			// 
			// cepTextBox
			// 
			this.formDataBinder.SetBindActions(this.cepTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.cepTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cepTextBox, "Endereco.CEPFormatado");
			this.radarCommandList.SetCommand(this.cepTextBox, null);
			this.cepTextBox.GeneroMasculino = true;
			this.cepTextBox.Location = new System.Drawing.Point(100, 56);
			this.cepTextBox.MaxLength = 9;
			this.cepTextBox.Name = "cepTextBox";
			this.cepTextBox.Size = new System.Drawing.Size(84, 20);
			this.cepTextBox.TabIndex = 10;
			this.cepTextBox.Text = "00000-000";
			this.cepTextBox.CEPChanged += new CEPTextBox.EnderecoCEPHandler(this.cepTextoBox_CEPChanged);
			// 
			// cepLabel
			// 
			this.cepLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cepLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.cepLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.cepLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cepLabel, null);
			this.radarCommandList.SetCommand(this.cepLabel, null);
			this.cepLabel.Location = new System.Drawing.Point(0, 63);
			this.cepLabel.Name = "cepLabel";
			this.cepLabel.Size = new System.Drawing.Size(31, 13);
			this.cepLabel.TabIndex = 9;
			this.cepLabel.Text = "CEP:";
			// 
			// cidadeLabel
			// 
			this.cidadeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.cidadeLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.cidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cidadeLabel, null);
			this.radarCommandList.SetCommand(this.cidadeLabel, null);
			this.cidadeLabel.Location = new System.Drawing.Point(458, 89);
			this.cidadeLabel.Name = "cidadeLabel";
			this.cidadeLabel.Size = new System.Drawing.Size(57, 13);
			this.cidadeLabel.TabIndex = 20;
			this.cidadeLabel.Text = "Município:";
			// 
			// bairroLabel
			// 
			this.bairroLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.bairroLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.bairroLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.bairroLabel, null);
			this.radarCommandList.SetCommand(this.bairroLabel, null);
			this.bairroLabel.Location = new System.Drawing.Point(234, 89);
			this.bairroLabel.Name = "bairroLabel";
			this.bairroLabel.Size = new System.Drawing.Size(37, 13);
			this.bairroLabel.TabIndex = 18;
			this.bairroLabel.Text = "Bairro:";
			// 
			// bairroTextBox
			// 
			this.formDataBinder.SetBindActions(this.bairroTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.bairroTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.bairroTextBox, "Endereco.Bairro");
			this.radarCommandList.SetCommand(this.bairroTextBox, null);
			this.bairroTextBox.Location = new System.Drawing.Point(277, 83);
			this.bairroTextBox.Name = "bairroTextBox";
			this.bairroTextBox.Size = new System.Drawing.Size(175, 20);
			this.bairroTextBox.TabIndex = 19;
			// 
			// complementoTextBox
			// 
			this.formDataBinder.SetBindActions(this.complementoTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.complementoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.complementoTextBox, "Endereco.Complemento");
			this.radarCommandList.SetCommand(this.complementoTextBox, null);
			this.complementoTextBox.Location = new System.Drawing.Point(100, 82);
			this.complementoTextBox.Name = "complementoTextBox";
			this.complementoTextBox.Size = new System.Drawing.Size(128, 20);
			this.complementoTextBox.TabIndex = 17;
			// 
			// enderecoLabel
			// 
			this.enderecoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.enderecoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.enderecoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.enderecoLabel, null);
			this.radarCommandList.SetCommand(this.enderecoLabel, null);
			this.enderecoLabel.Location = new System.Drawing.Point(202, 64);
			this.enderecoLabel.Name = "enderecoLabel";
			this.enderecoLabel.Size = new System.Drawing.Size(56, 13);
			this.enderecoLabel.TabIndex = 12;
			this.enderecoLabel.Text = "Endereço:";
			// 
			// enderecoTextBox
			// 
			this.formDataBinder.SetBindActions(this.enderecoTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.enderecoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.enderecoTextBox, "Endereco.Logradouro");
			this.radarCommandList.SetCommand(this.enderecoTextBox, null);
			this.enderecoTextBox.Location = new System.Drawing.Point(388, 57);
			this.enderecoTextBox.Name = "enderecoTextBox";
			this.enderecoTextBox.Size = new System.Drawing.Size(223, 20);
			this.enderecoTextBox.TabIndex = 14;
			// 
			// numeroTextBox
			// 
			this.formDataBinder.SetBindActions(this.numeroTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.numeroTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.numeroTextBox, "Endereco.Numero");
			this.radarCommandList.SetCommand(this.numeroTextBox, null);
			this.numeroTextBox.Location = new System.Drawing.Point(676, 57);
			this.numeroTextBox.Name = "numeroTextBox";
			this.numeroTextBox.Numerico = true;
			this.numeroTextBox.Size = new System.Drawing.Size(40, 20);
			this.numeroTextBox.TabIndex = 16;
			// 
			// numeroLabel
			// 
			this.numeroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numeroLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.numeroLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.numeroLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.numeroLabel, null);
			this.radarCommandList.SetCommand(this.numeroLabel, null);
			this.numeroLabel.Location = new System.Drawing.Point(626, 60);
			this.numeroLabel.Name = "numeroLabel";
			this.numeroLabel.Size = new System.Drawing.Size(47, 13);
			this.numeroLabel.TabIndex = 15;
			this.numeroLabel.Text = "Número:";
			// 
			// tipoInscricaoComboBox
			// 
			this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tipoInscricaoComboBox, "");
			this.radarCommandList.SetCommand(this.tipoInscricaoComboBox, null);
			this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoInscricaoComboBox.Filtro = new string[] {
        "CPF"};
			this.tipoInscricaoComboBox.Location = new System.Drawing.Point(100, 3);
			this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
			this.tipoInscricaoComboBox.Size = new System.Drawing.Size(129, 21);
			this.tipoInscricaoComboBox.TabIndex = 2;
			this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
			// 
			// tipoInscricaoLabel
			// 
			this.tipoInscricaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tipoInscricaoLabel, null);
			this.radarCommandList.SetCommand(this.tipoInscricaoLabel, null);
			this.tipoInscricaoLabel.Location = new System.Drawing.Point(0, 10);
			this.tipoInscricaoLabel.Name = "tipoInscricaoLabel";
			this.tipoInscricaoLabel.Size = new System.Drawing.Size(77, 13);
			this.tipoInscricaoLabel.TabIndex = 1;
			this.tipoInscricaoLabel.Text = "Tipo Inscrição:";
			// 
			// complementoLabel
			// 
			this.complementoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.complementoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.complementoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.complementoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.complementoLabel, null);
			this.radarCommandList.SetCommand(this.complementoLabel, null);
			this.complementoLabel.Location = new System.Drawing.Point(0, 89);
			this.complementoLabel.Name = "complementoLabel";
			this.complementoLabel.Size = new System.Drawing.Size(74, 13);
			this.complementoLabel.TabIndex = 16;
			this.complementoLabel.Text = "Complemento:";
			// 
			// inscricaoLabel
			// 
			this.inscricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.inscricaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.inscricaoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.inscricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.inscricaoLabel, null);
			this.radarCommandList.SetCommand(this.inscricaoLabel, null);
			this.inscricaoLabel.Location = new System.Drawing.Point(297, 10);
			this.inscricaoLabel.Name = "inscricaoLabel";
			this.inscricaoLabel.Size = new System.Drawing.Size(53, 13);
			this.inscricaoLabel.TabIndex = 3;
			this.inscricaoLabel.Text = "Inscrição:";
			// 
			// wkToolTipLabelFilial
			// 
			this.formDataBinder.SetBindActions(this.wkToolTipLabelFilial, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.wkToolTipLabelFilial, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.wkToolTipLabelFilial, null);
			this.radarCommandList.SetCommand(this.wkToolTipLabelFilial, null);
			this.wkToolTipLabelFilial.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wkToolTipLabelFilial.Location = new System.Drawing.Point(503, 91);
			this.wkToolTipLabelFilial.Name = "wkToolTipLabelFilial";
			this.wkToolTipLabelFilial.Size = new System.Drawing.Size(217, 13);
			this.wkToolTipLabelFilial.TabIndex = 14;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new System.Drawing.Point(316, 91);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(30, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "Filial:";
			// 
			// tituloRadioButton
			// 
			this.tituloRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tituloRadioButton, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tituloRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tituloRadioButton, null);
			this.tituloRadioButton.Checked = true;
			this.radarCommandList.SetCommand(this.tituloRadioButton, null);
			this.tituloRadioButton.Location = new System.Drawing.Point(104, 59);
			this.tituloRadioButton.Name = "tituloRadioButton";
			this.tituloRadioButton.Size = new System.Drawing.Size(53, 17);
			this.tituloRadioButton.TabIndex = 6;
			this.tituloRadioButton.TabStop = true;
			this.tituloRadioButton.Text = "Título";
			this.tituloRadioButton.Click += new System.EventHandler(this.tituloRadioButton_Click);
			// 
			// analiticoRadioButton
			// 
			this.analiticoRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.analiticoRadioButton, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.analiticoRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.analiticoRadioButton, null);
			this.radarCommandList.SetCommand(this.analiticoRadioButton, null);
			this.analiticoRadioButton.Location = new System.Drawing.Point(168, 59);
			this.analiticoRadioButton.Name = "analiticoRadioButton";
			this.analiticoRadioButton.Size = new System.Drawing.Size(67, 17);
			this.analiticoRadioButton.TabIndex = 7;
			this.analiticoRadioButton.Text = "Analítico";
			this.analiticoRadioButton.Click += new System.EventHandler(this.analiticoRadioButton_Click);
			// 
			// nomeTextBox
			// 
			this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
			this.radarCommandList.SetCommand(this.nomeTextBox, null);
			this.nomeTextBox.Location = new System.Drawing.Point(104, 111);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(617, 20);
			this.nomeTextBox.TabIndex = 16;
			// 
			// caracteristicaComboBox
			// 
			this.caracteristicaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.caracteristicaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.caracteristicaComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.caracteristicaComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.caracteristicaComboBox, "Caracteristica");
			this.radarCommandList.SetCommand(this.caracteristicaComboBox, null);
			this.caracteristicaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caracteristicaComboBox.Filtro = new string[0];
			this.caracteristicaComboBox.Location = new System.Drawing.Point(411, 58);
			this.caracteristicaComboBox.MaxDropDownItems = 12;
			this.caracteristicaComboBox.Name = "caracteristicaComboBox";
			this.caracteristicaComboBox.OrdenacaoAlfabetica = true;
			this.caracteristicaComboBox.Size = new System.Drawing.Size(310, 21);
			this.caracteristicaComboBox.TabIndex = 9;
			this.caracteristicaComboBox.SelectedIndexChanged += new System.EventHandler(this.caracteristicaComboBox_SelectedIndexChanged);
			this.caracteristicaComboBox.SelectionChangeCommitted += new System.EventHandler(this.caracteristicaComboBox_SelectionChangeCommitted);
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.radarCommandList.SetCommand(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(4, 40);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 1;
			this.codigoLabel.Text = "Código:";
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.nomeLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.nomeLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.nomeLabel, null);
			this.radarCommandList.SetCommand(this.nomeLabel, null);
			this.nomeLabel.Location = new System.Drawing.Point(4, 118);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(38, 13);
			this.nomeLabel.TabIndex = 15;
			this.nomeLabel.Text = "Nome:";
			// 
			// tipoLabel
			// 
			this.tipoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tipoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tipoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tipoLabel, null);
			this.radarCommandList.SetCommand(this.tipoLabel, null);
			this.tipoLabel.Location = new System.Drawing.Point(4, 65);
			this.tipoLabel.Name = "tipoLabel";
			this.tipoLabel.Size = new System.Drawing.Size(31, 13);
			this.tipoLabel.TabIndex = 5;
			this.tipoLabel.Text = "Tipo:";
			// 
			// classificacaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.classificacaoTextBox, WK.Windows.Forms.DataBindActions.Append | WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.classificacaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.classificacaoTextBox, "Classificacao");
			this.radarCommandList.SetCommand(this.classificacaoTextBox, null);
			this.classificacaoTextBox.Location = new System.Drawing.Point(104, 84);
			this.classificacaoTextBox.Mascara = "##.##.##";
			this.classificacaoTextBox.MostrarMascaraSempre = false;
			this.classificacaoTextBox.Name = "classificacaoTextBox";
			this.classificacaoTextBox.Size = new System.Drawing.Size(136, 20);
			this.classificacaoTextBox.TabIndex = 11;
			this.classificacaoTextBox.Text = "......";
			this.classificacaoTextBox.TextoNaoFormatado = "....";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(104, 33);
			this.codigoTextBox.MaxLength = 4;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TextChanged += new System.EventHandler(this.codigoTextBox_TextChanged);
			// 
			// classificacaoLabel
			// 
			this.classificacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.classificacaoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.classificacaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.classificacaoLabel, null);
			this.radarCommandList.SetCommand(this.classificacaoLabel, null);
			this.classificacaoLabel.Location = new System.Drawing.Point(4, 91);
			this.classificacaoLabel.Name = "classificacaoLabel";
			this.classificacaoLabel.Size = new System.Drawing.Size(72, 13);
			this.classificacaoLabel.TabIndex = 10;
			this.classificacaoLabel.Text = "Classificação:";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new System.Drawing.Point(411, 32);
			this.novoCodigoTextBox.MaxLength = 4;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.novoCodigoTextBox.TabIndex = 4;
			// 
			// novoCodigoLabel
			// 
			this.novoCodigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
			this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
			this.novoCodigoLabel.Location = new System.Drawing.Point(316, 39);
			this.novoCodigoLabel.Name = "novoCodigoLabel";
			this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
			this.novoCodigoLabel.TabIndex = 3;
			this.novoCodigoLabel.Text = "Novo Código:";
			// 
			// caracteristicaLabel
			// 
			this.caracteristicaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.caracteristicaLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.caracteristicaLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.caracteristicaLabel, null);
			this.radarCommandList.SetCommand(this.caracteristicaLabel, null);
			this.caracteristicaLabel.Location = new System.Drawing.Point(316, 65);
			this.caracteristicaLabel.Name = "caracteristicaLabel";
			this.caracteristicaLabel.Size = new System.Drawing.Size(76, 13);
			this.caracteristicaLabel.TabIndex = 8;
			this.caracteristicaLabel.Text = "Característica:";
			// 
			// codigoFilialTextBox
			// 
			this.codigoFilialTextBox.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this.codigoFilialTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoFilialTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoFilialTextBox, "IdFilial");
			this.radarCommandList.SetCommand(this.codigoFilialTextBox, null);
			this.codigoFilialTextBox.DescricaoLabel = this.wkToolTipLabelFilial;
			this.codigoFilialTextBox.GeneroMasculino = true;
			this.codigoFilialTextBox.Location = new System.Drawing.Point(411, 84);
			this.codigoFilialTextBox.Name = "codigoFilialTextBox";
			this.codigoFilialTextBox.Numerico = true;
			this.codigoFilialTextBox.Size = new System.Drawing.Size(72, 20);
			this.codigoFilialTextBox.TabIndex = 14;
			this.codigoFilialTextBox.TextChanged += new System.EventHandler(this.codigoFilialTextBox_TextChanged);
			this.codigoFilialTextBox.Validated += new System.EventHandler(this.codigoFilialTextBox_Validated);
			// 
			// gpsFgtsGroupBox
			// 
			this.formDataBinder.SetBindActions(this.gpsFgtsGroupBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.gpsFgtsGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.gpsFgtsGroupBox, null);
			this.radarCommandList.SetCommand(this.gpsFgtsGroupBox, null);
			this.gpsFgtsGroupBox.Controls.Add(this.codigoRecolhimentoFGTSToolTipLabel);
			this.gpsFgtsGroupBox.Controls.Add(this.codigoPagamentoLabel);
			this.gpsFgtsGroupBox.Controls.Add(this.tipoModalidadComboBox);
			this.gpsFgtsGroupBox.Controls.Add(this.label18);
			this.gpsFgtsGroupBox.Controls.Add(this.label1);
			this.gpsFgtsGroupBox.Controls.Add(this.label5);
			this.gpsFgtsGroupBox.Controls.Add(this.codigoRecolhimentoFGTSTextBox);
			this.gpsFgtsGroupBox.Controls.Add(this.codigoPagamentoGPSTextBox);
			this.gpsFgtsGroupBox.Location = new System.Drawing.Point(3, 134);
			this.gpsFgtsGroupBox.Name = "gpsFgtsGroupBox";
			this.gpsFgtsGroupBox.Size = new System.Drawing.Size(744, 105);
			this.gpsFgtsGroupBox.TabIndex = 25;
			this.gpsFgtsGroupBox.TabStop = false;
			this.gpsFgtsGroupBox.Text = "GPS/FGTS";
			// 
			// codigoRecolhimentoFGTSToolTipLabel
			// 
			this.codigoRecolhimentoFGTSToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.codigoRecolhimentoFGTSToolTipLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoRecolhimentoFGTSToolTipLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoRecolhimentoFGTSToolTipLabel, null);
			this.radarCommandList.SetCommand(this.codigoRecolhimentoFGTSToolTipLabel, null);
			this.codigoRecolhimentoFGTSToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.codigoRecolhimentoFGTSToolTipLabel.Location = new System.Drawing.Point(266, 47);
			this.codigoRecolhimentoFGTSToolTipLabel.Name = "codigoRecolhimentoFGTSToolTipLabel";
			this.codigoRecolhimentoFGTSToolTipLabel.Size = new System.Drawing.Size(475, 13);
			this.codigoRecolhimentoFGTSToolTipLabel.TabIndex = 2;
			// 
			// codigoPagamentoLabel
			// 
			this.codigoPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.codigoPagamentoLabel, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoPagamentoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoPagamentoLabel, null);
			this.radarCommandList.SetCommand(this.codigoPagamentoLabel, null);
			this.codigoPagamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.codigoPagamentoLabel.Location = new System.Drawing.Point(266, 19);
			this.codigoPagamentoLabel.Name = "codigoPagamentoLabel";
			this.codigoPagamentoLabel.Size = new System.Drawing.Size(475, 15);
			this.codigoPagamentoLabel.TabIndex = 2;
			// 
			// tipoModalidadComboBox
			// 
			this.tipoModalidadComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoModalidadComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoModalidadComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tipoModalidadComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tipoModalidadComboBox, "TipoModalidade");
			this.radarCommandList.SetCommand(this.tipoModalidadComboBox, null);
			this.tipoModalidadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoModalidadComboBox.Filtro = new string[0];
			this.tipoModalidadComboBox.FormattingEnabled = true;
			this.tipoModalidadComboBox.Location = new System.Drawing.Point(184, 66);
			this.tipoModalidadComboBox.Name = "tipoModalidadComboBox";
			this.tipoModalidadComboBox.Size = new System.Drawing.Size(365, 21);
			this.tipoModalidadComboBox.TabIndex = 6;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label18, null);
			this.radarCommandList.SetCommand(this.label18, null);
			this.label18.Location = new System.Drawing.Point(5, 73);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(65, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "Modalidade:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(5, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(142, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Código Recolhimento FGTS:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(5, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Código Pagamento GPS:";
			// 
			// codigoRecolhimentoFGTSTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoRecolhimentoFGTSTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoRecolhimentoFGTSTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoRecolhimentoFGTSTextBox, "CodigoRecolhimento");
			this.radarCommandList.SetCommand(this.codigoRecolhimentoFGTSTextBox, null);
			this.codigoRecolhimentoFGTSTextBox.DescricaoLabel = this.codigoRecolhimentoFGTSToolTipLabel;
			this.codigoRecolhimentoFGTSTextBox.GeneroMasculino = true;
			this.codigoRecolhimentoFGTSTextBox.Location = new System.Drawing.Point(184, 40);
			this.codigoRecolhimentoFGTSTextBox.Name = "codigoRecolhimentoFGTSTextBox";
			this.codigoRecolhimentoFGTSTextBox.Numerico = true;
			this.codigoRecolhimentoFGTSTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoRecolhimentoFGTSTextBox.TabIndex = 4;
			// 
			// codigoPagamentoGPSTextBox
			// 
			this.codigoPagamentoGPSTextBox.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this.codigoPagamentoGPSTextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.codigoPagamentoGPSTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.codigoPagamentoGPSTextBox, "CodigoPagamento");
			this.radarCommandList.SetCommand(this.codigoPagamentoGPSTextBox, null);
			this.codigoPagamentoGPSTextBox.DescricaoLabel = this.codigoPagamentoLabel;
			this.codigoPagamentoGPSTextBox.GeneroMasculino = true;
			this.codigoPagamentoGPSTextBox.Location = new System.Drawing.Point(184, 14);
			this.codigoPagamentoGPSTextBox.Name = "codigoPagamentoGPSTextBox";
			this.codigoPagamentoGPSTextBox.Numerico = true;
			this.codigoPagamentoGPSTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoPagamentoGPSTextBox.TabIndex = 1;
			// 
			// treeView
			// 
			this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.treeView, null);
			this.radarCommandList.SetCommand(this.treeView, null);
			this.treeView.DeveExpandir = false;
			this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView.ExibirInativos = true;
			this.treeView.HideSelection = false;
			this.treeView.Location = new System.Drawing.Point(0, 27);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(157, 626);
			this.treeView.TabIndex = 1;
			this.treeView.Tag = "";
			this.treeView.SelecionouCentroCusto += new ELDETEC.Radar.Windows.CentroCustoTreeViewEventHandler(this.treeView_SelecionouCentroCusto);
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(0, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Feriado:";
			// 
			// tabelasFeriadosComboBox
			// 
			this.tabelasFeriadosComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tabelasFeriadosComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tabelasFeriadosComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tabelasFeriadosComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, "IdTabelaFeriados");
			this.radarCommandList.SetCommand(this.tabelasFeriadosComboBox, null);
			this.tabelasFeriadosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tabelasFeriadosComboBox.IncluirNenhum = true;
			this.tabelasFeriadosComboBox.Location = new System.Drawing.Point(100, 29);
			this.tabelasFeriadosComboBox.MaxDropDownItems = 1;
			this.tabelasFeriadosComboBox.Name = "tabelasFeriadosComboBox";
			this.tabelasFeriadosComboBox.Size = new System.Drawing.Size(129, 21);
			this.tabelasFeriadosComboBox.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(515, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Data Abertura CEI:";
			// 
			// dataAberturaCEITextBox
			// 
			this.formDataBinder.SetBindActions(this.dataAberturaCEITextBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.dataAberturaCEITextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.dataAberturaCEITextBox, "DataAberturaCEI");
			this.radarCommandList.SetCommand(this.dataAberturaCEITextBox, null);
			this.dataAberturaCEITextBox.Location = new System.Drawing.Point(629, 4);
			this.dataAberturaCEITextBox.Name = "dataAberturaCEITextBox";
			this.dataAberturaCEITextBox.Size = new System.Drawing.Size(88, 20);
			this.dataAberturaCEITextBox.TabIndex = 6;
			this.dataAberturaCEITextBox.Text = "00/00/0000";
			// 
			// labelEmpreitada
			// 
			this.labelEmpreitada.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelEmpreitada, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.labelEmpreitada, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.labelEmpreitada, null);
			this.radarCommandList.SetCommand(this.labelEmpreitada, null);
			this.labelEmpreitada.Location = new System.Drawing.Point(316, 91);
			this.labelEmpreitada.Name = "labelEmpreitada";
			this.labelEmpreitada.Size = new System.Drawing.Size(63, 13);
			this.labelEmpreitada.TabIndex = 12;
			this.labelEmpreitada.Text = "Empreitada:";
			this.labelEmpreitada.Visible = false;
			// 
			// empreitadaComboBox
			// 
			this.empreitadaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.empreitadaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.empreitadaComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.empreitadaComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.empreitadaComboBox, "Empreitada");
			this.radarCommandList.SetCommand(this.empreitadaComboBox, null);
			this.empreitadaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.empreitadaComboBox.Filtro = new string[0];
			this.empreitadaComboBox.FormattingEnabled = true;
			this.empreitadaComboBox.Location = new System.Drawing.Point(411, 84);
			this.empreitadaComboBox.Name = "empreitadaComboBox";
			this.empreitadaComboBox.Size = new System.Drawing.Size(310, 21);
			this.empreitadaComboBox.TabIndex = 13;
			this.empreitadaComboBox.Visible = false;
			// 
			// historicoAtivacaoUserControl
			// 
			this.historicoAtivacaoUserControl.AutoSize = true;
			this.formDataBinder.SetBindActions(this.historicoAtivacaoUserControl, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.historicoAtivacaoUserControl, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.historicoAtivacaoUserControl, null);
			this.radarCommandList.SetCommand(this.historicoAtivacaoUserControl, null);
			this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(3, 382);
			this.historicoAtivacaoUserControl.Margin = new System.Windows.Forms.Padding(4);
			this.historicoAtivacaoUserControl.Name = "historicoAtivacaoUserControl";
			this.historicoAtivacaoUserControl.Size = new System.Drawing.Size(750, 27);
			this.historicoAtivacaoUserControl.TabIndex = 26;
			this.historicoAtivacaoUserControl.TextBoxLocation = 102;
			// 
			// tipoLogradouroComboBox
			// 
			this.tipoLogradouroComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoLogradouroComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.tipoLogradouroComboBox, "Endereco.TipoLogradouro");
			this.radarCommandList.SetCommand(this.tipoLogradouroComboBox, null);
			this.tipoLogradouroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoLogradouroComboBox.Filtro = new string[0];
			this.tipoLogradouroComboBox.FormattingEnabled = true;
			this.tipoLogradouroComboBox.Location = new System.Drawing.Point(276, 56);
			this.tipoLogradouroComboBox.Name = "tipoLogradouroComboBox";
			this.tipoLogradouroComboBox.OrdenacaoAlfabetica = true;
			this.tipoLogradouroComboBox.Size = new System.Drawing.Size(106, 21);
			this.tipoLogradouroComboBox.TabIndex = 13;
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
            this.codigoNumericValidator,
            this.codigoZeroNumericValidator,
            this.caracteristicaCustomValidator,
            this.classificacaoCustomValidator,
            this.nomeRequiredFieldValidator,
            this.tipoInscricaoCustomValidator,
            this.inscricaoCustomValidator,
            this.enderecoCustomValidator,
            this.numeroCustomValidator,
            this.bairroCustomValidator,
            this.municipioCustomValidator,
            this.cepCustomValidator,
            this.filialCustomValidator,
            this.DDDCustomValidator,
            this.telefoneCustomValidator,
            this.dataAberturaCEICustomValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
			// 
			// codigoNumericValidator
			// 
			this.codigoNumericValidator.ControlToValidate = this.codigoTextBox;
			this.codigoNumericValidator.CustomMessage = false;
			this.codigoNumericValidator.Enabled = true;
			this.codigoNumericValidator.ErrorMessage = "Campo \"Código\" possui um valor que excede o tamanho permitido.";
			this.codigoNumericValidator.MaxValue = "65535";
			this.codigoNumericValidator.MinValue = "0";
			this.codigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
			// 
			// codigoZeroNumericValidator
			// 
			this.codigoZeroNumericValidator.ControlToValidate = this.codigoTextBox;
			this.codigoZeroNumericValidator.CustomMessage = false;
			this.codigoZeroNumericValidator.Enabled = true;
			this.codigoZeroNumericValidator.ErrorMessage = "Campo \"Código\" não pode ser 0 (zero).";
			this.codigoZeroNumericValidator.MaxValue = "65535";
			this.codigoZeroNumericValidator.MinValue = "1";
			this.codigoZeroNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
			// 
			// caracteristicaCustomValidator
			// 
			this.caracteristicaCustomValidator.ControlToValidate = this.caracteristicaComboBox;
			this.caracteristicaCustomValidator.CustomMessage = false;
			this.caracteristicaCustomValidator.Enabled = true;
			this.caracteristicaCustomValidator.ErrorMessage = "Campo \"Característica\" deve ser informado.";
			this.caracteristicaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.caracteristicaCustomValidator_CustomValidation);
			// 
			// classificacaoCustomValidator
			// 
			this.classificacaoCustomValidator.ControlToValidate = this.classificacaoTextBox;
			this.classificacaoCustomValidator.CustomMessage = false;
			this.classificacaoCustomValidator.Enabled = true;
			this.classificacaoCustomValidator.ErrorMessage = "Campo \"Classificação\" deve ser informado.";
			this.classificacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoCustomValidator_CustomValidation);
			// 
			// nomeRequiredFieldValidator
			// 
			this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
			this.nomeRequiredFieldValidator.CustomMessage = false;
			this.nomeRequiredFieldValidator.Enabled = true;
			this.nomeRequiredFieldValidator.ErrorMessage = "Campo \"Nome\" deve ser informado.";
			// 
			// tipoInscricaoCustomValidator
			// 
			this.tipoInscricaoCustomValidator.ControlToValidate = this.tipoInscricaoComboBox;
			this.tipoInscricaoCustomValidator.CustomMessage = false;
			this.tipoInscricaoCustomValidator.Enabled = true;
			this.tipoInscricaoCustomValidator.ErrorMessage = "Campo \"Tipo Inscrição\" deve ser informado.";
			this.tipoInscricaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoInscricaoCustomValidator_CustomValidation);
			// 
			// inscricaoCustomValidator
			// 
			this.inscricaoCustomValidator.ControlToValidate = this.inscricaoMascaraTextBox;
			this.inscricaoCustomValidator.CustomMessage = false;
			this.inscricaoCustomValidator.Enabled = true;
			this.inscricaoCustomValidator.ErrorMessage = "Campo \"Inscrição\" deve ser informado.";
			this.inscricaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inscricaoCustomValidator_CustomValidation);
			// 
			// enderecoCustomValidator
			// 
			this.enderecoCustomValidator.ControlToValidate = this.enderecoTextBox;
			this.enderecoCustomValidator.CustomMessage = false;
			this.enderecoCustomValidator.Enabled = true;
			this.enderecoCustomValidator.ErrorMessage = "Campo \"Endereço\" deve ser informado.";
			this.enderecoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.enderecoCustomValidator_CustomValidation);
			// 
			// numeroCustomValidator
			// 
			this.numeroCustomValidator.ControlToValidate = this.numeroTextBox;
			this.numeroCustomValidator.CustomMessage = false;
			this.numeroCustomValidator.Enabled = true;
			this.numeroCustomValidator.ErrorMessage = "Campo \"Número\" deve ser informado.";
			this.numeroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.numeroCustomValidator_CustomValidation);
			// 
			// bairroCustomValidator
			// 
			this.bairroCustomValidator.ControlToValidate = this.bairroTextBox;
			this.bairroCustomValidator.CustomMessage = false;
			this.bairroCustomValidator.Enabled = true;
			this.bairroCustomValidator.ErrorMessage = "Campo \"Bairro\" deve ser informado.";
			this.bairroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.bairroCustomValidator_CustomValidation);
			// 
			// municipioCustomValidator
			// 
			this.municipioCustomValidator.ControlToValidate = this.cidadeTextBox;
			this.municipioCustomValidator.CustomMessage = false;
			this.municipioCustomValidator.Enabled = true;
			this.municipioCustomValidator.ErrorMessage = "Campo \"Município\" deve ser informado.";
			this.municipioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.municipioCustomValidator_CustomValidation);
			// 
			// cepCustomValidator
			// 
			this.cepCustomValidator.ControlToValidate = this.cepTextBox;
			this.cepCustomValidator.CustomMessage = false;
			this.cepCustomValidator.Enabled = true;
			this.cepCustomValidator.ErrorMessage = "Campo \"CEP\" deve ser informado.";
			this.cepCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.cepCustomValidator_CustomValidation);
			// 
			// filialCustomValidator
			// 
			this.filialCustomValidator.ControlToValidate = this.codigoFilialTextBox;
			this.filialCustomValidator.CustomMessage = false;
			this.filialCustomValidator.Enabled = true;
			this.filialCustomValidator.ErrorMessage = "Campo \"Filial\" deve ser informado.";
			this.filialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.filialCustomValidator_CustomValidation);
			// 
			// DDDCustomValidator
			// 
			this.DDDCustomValidator.ControlToValidate = this.foneDDDTextBox;
			this.DDDCustomValidator.CustomMessage = false;
			this.DDDCustomValidator.Enabled = true;
			this.DDDCustomValidator.ErrorMessage = "Campo \"Telefone\" (DDD) deve ser informado.";
			this.DDDCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.DDDCustomValidator_CustomValidation);
			// 
			// telefoneCustomValidator
			// 
			this.telefoneCustomValidator.ControlToValidate = this.foneFoneTextBox;
			this.telefoneCustomValidator.CustomMessage = false;
			this.telefoneCustomValidator.Enabled = true;
			this.telefoneCustomValidator.ErrorMessage = "Campo \"Telefone\" deve ser informado.";
			this.telefoneCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.telefoneCustomValidator_CustomValidation);
			// 
			// dataAberturaCEICustomValidator
			// 
			this.dataAberturaCEICustomValidator.ControlToValidate = this.dataAberturaCEITextBox;
			this.dataAberturaCEICustomValidator.CustomMessage = false;
			this.dataAberturaCEICustomValidator.Enabled = true;
			this.dataAberturaCEICustomValidator.ErrorMessage = "Campo \"Data Abertura CEI\" deve ser informado";
			this.dataAberturaCEICustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataAberturaCEICustomValidator_CustomValidation);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(669, 366);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.historicoAtivacaoUserControl);
			this.dataPanel.Controls.Add(this.terceiroPanel);
			this.dataPanel.Controls.Add(this.empreitadaComboBox);
			this.dataPanel.Controls.Add(this.labelEmpreitada);
			this.dataPanel.Controls.Add(this.wkToolTipLabelFilial);
			this.dataPanel.Controls.Add(this.label10);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.tituloRadioButton);
			this.dataPanel.Controls.Add(this.analiticoRadioButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.nomeTextBox);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.caracteristicaComboBox);
			this.dataPanel.Controls.Add(this.codigoFilialTextBox);
			this.dataPanel.Controls.Add(this.codigoLabel);
			this.dataPanel.Controls.Add(this.caracteristicaLabel);
			this.dataPanel.Controls.Add(this.nomeLabel);
			this.dataPanel.Controls.Add(this.novoCodigoLabel);
			this.dataPanel.Controls.Add(this.tipoLabel);
			this.dataPanel.Controls.Add(this.novoCodigoTextBox);
			this.dataPanel.Controls.Add(this.classificacaoTextBox);
			this.dataPanel.Controls.Add(this.classificacaoLabel);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(160, 206);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(781, 447);
			this.dataPanel.TabIndex = 3;
			// 
			// terceiroPanel
			// 
			this.terceiroPanel.Controls.Add(this.tipoLogradouroComboBox);
			this.terceiroPanel.Controls.Add(this.dataAberturaCEITextBox);
			this.terceiroPanel.Controls.Add(this.label3);
			this.terceiroPanel.Controls.Add(this.tabelasFeriadosComboBox);
			this.terceiroPanel.Controls.Add(this.tipoInscricaoLabel);
			this.terceiroPanel.Controls.Add(this.gpsFgtsGroupBox);
			this.terceiroPanel.Controls.Add(this.inscricaoLabel);
			this.terceiroPanel.Controls.Add(this.foneFoneTextBox);
			this.terceiroPanel.Controls.Add(this.complementoLabel);
			this.terceiroPanel.Controls.Add(this.tipoInscricaoComboBox);
			this.terceiroPanel.Controls.Add(this.foneDDDTextBox);
			this.terceiroPanel.Controls.Add(this.numeroLabel);
			this.terceiroPanel.Controls.Add(this.telefoneLabel);
			this.terceiroPanel.Controls.Add(this.numeroTextBox);
			this.terceiroPanel.Controls.Add(this.enderecoTextBox);
			this.terceiroPanel.Controls.Add(this.inscricaoMascaraTextBox);
			this.terceiroPanel.Controls.Add(this.label2);
			this.terceiroPanel.Controls.Add(this.enderecoLabel);
			this.terceiroPanel.Controls.Add(this.complementoTextBox);
			this.terceiroPanel.Controls.Add(this.cidadeTextBox);
			this.terceiroPanel.Controls.Add(this.bairroTextBox);
			this.terceiroPanel.Controls.Add(this.bairroLabel);
			this.terceiroPanel.Controls.Add(this.cepTextBox);
			this.terceiroPanel.Controls.Add(this.cidadeLabel);
			this.terceiroPanel.Controls.Add(this.descricaoCidadeLabel);
			this.terceiroPanel.Controls.Add(this.cepLabel);
			this.terceiroPanel.Location = new System.Drawing.Point(4, 134);
			this.terceiroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.terceiroPanel.Name = "terceiroPanel";
			this.terceiroPanel.Size = new System.Drawing.Size(750, 245);
			this.terceiroPanel.TabIndex = 17;
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Append);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(941, 677);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Centro de Custos";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.gpsFgtsGroupBox.ResumeLayout(false);
			this.gpsFgtsGroupBox.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.terceiroPanel.ResumeLayout(false);
			this.terceiroPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion

        /// <summary>
        /// Monta o menu de configuração da lista.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // Rebuild the submenu on each open so it reflects the grid's current columns.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The submenu was just cleared, so the grid's configuration items are added to an
            // empty list. Without the Clear they would pile up on every open.
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            // This must follow AdicionaMenuConfiguracao, because it ties the items that call just
            // added to the command list's grid commands.
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Responde ao comando para finalizar a execução do programa.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            // Application.Exit closes every form of the application, not only this one. Both Sair
            // and the Cancelar button lead here.
            Application.Exit();
        }

        /// <summary>
        /// Expande os nós da árvore dos centros de custo até o nó informado.
        /// </summary>
        private void Expand(TreeNode nodeExpand)
        {
            // The root is expanded first, so at least the top level is visible even when
            // nodeExpand is the root or no child matches.
            this.treeView.Nodes[0].Expand();

            // The root has no CentroCusto classification to follow, so only the root itself is
            // expanded.
            if (nodeExpand.Text != this.treeView.RootName)
            {
                // Tag must be a CentroCusto here. Splitting on '.' gives one segment per level, so
                // "01.02" becomes {"01","02"}.
                string[] parts = ((CentroCusto)nodeExpand.Tag).Classificacao.Split(new char[] { '.' });
                
                // The walk starts at depth 0 among the root's children.
                Expand(parts, 0, this.treeView.Nodes[0]);
            }
        }

        /// <summary>
        /// Expande os nós da árvore dos centros de custo seguindo as partes da classificação.
        /// </summary>
        private void Expand(string[] parts, int index, TreeNode topNode)
        {
            foreach (TreeNode childNode in topNode.Nodes)
            {
                // Every child's own classification is split too, but only its last segment is
                // compared with the target segment.
                string[] partsNode = ((CentroCusto)childNode.Tag).Classificacao.Split(new char[] { '.' });

                // A child matches when the last segment of its own classification equals the
                // segment at this depth. Example: "01.02.03" descends into the child ending in
                // "01", then "02", then "03".
                if (partsNode[partsNode.Length - 1] == parts[index])
                {
                    childNode.Expand();

                    // More levels remain, so the search continues among the matched child's
                    // children with the next index.
                    if (index + 1 < parts.Length)
                    {
                        this.Expand(parts, index + 1, childNode);
                    }
                    else
                    {
                        // The last segment was reached, so this node is the target and becomes the
                        // selection.
                        this.treeView.SelectedNode = childNode;
                    }

                    // Stop at the first matching child. If no child matches, the walk ends
                    // silently with nothing selected.
                    return;
                }
            }
        }

        /// <summary>
        /// Recarrega todos os nós da árvore da base dos centros de custo.
        /// </summary>
        private void TreeViewReload(TreeNode selectedNode)
        {
            // The tree rebuild is wrapped in the grid's BeginUpdate/EndUpdate so the grid does not
            // repaint while nodes are repopulated.
            this.wkGrid.GridControl.BeginUpdate();
            // PopulateTree rebuilds the nodes, so the node passed in belongs to the old tree.
            // Expand uses only its Text and its Tag's classification, never its identity, so a
            // stale node still finds its replacement.
            this.treeView.PopulateTree();
            // Collapsing everything first means only the path to the chosen centre ends up open.
            this.treeView.CollapseAll();
            this.Expand(selectedNode);
            this.wkGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Função chamada depois de gravar os registros na base.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // With no selection, fall back to the top node so the tree can still be reloaded and
            // re-expanded.
            TreeNode selectedNode = treeView.SelectedNode ?? this.treeView.TopNode;

            // The selected node is read before TreeViewReload replaces every node.
            this.TreeViewReload(selectedNode);
            // Calls OnInclusao on the editor, the same call made after opening a company and after
            // a mask change.
            this.Editor.OnInclusao();
            // A null node makes treeView_AfterSelect return at once, so the grid keeps its current
            // data source here.
            treeView_AfterSelect(this, new TreeViewEventArgs(null));
        }

        /// <summary>
        /// Função chamada depois de recuperar os registros da base.
        /// </summary>
        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // The binder first copies every bound control into the records. The assignments below
            // then fill what is unbound or depends on the radio buttons.
            formDataBinder.Recupera(e.Registros);
            // Only the first record is handled. Editado is the object being changed.
            CentroCusto cc = e.Registros[0].Editado as CentroCusto;
            // Type, inscription and activation state are not bound, so they are copied into the
            // edited centre by hand after the binder reads the form.
            if (this.analiticoRadioButton.Checked)
            {
                // Analítico maps to TipoConta.Analitico and Título to TipoConta.Sintetico.
                cc.TipoCentroCusto = TipoConta.Analitico;
                // A Faturado centre takes its inscription from the branch, so its own inscription
                // is stored as Nenhum and empty.
                if (this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Faturado)
                {
                    // The inscription combo and box have no binding property, so they reach the
                    // object only through these hand copies.
                    cc.TipoInscricao = this.tipoInscricaoComboBox.TipoInscricaoSelecionada;
                    cc.NumeroInscricao = this.inscricaoMascaraTextBox.Text;
                }
                else
                {
                    cc.TipoInscricao = TipoInscricao.Nenhum;
                    cc.NumeroInscricao = string.Empty;
                }
            }
            else
            {
                // On this path the inscription fields are not written, so a title centre keeps
                // whatever inscription values the object already held.
                cc.TipoCentroCusto = TipoConta.Sintetico;
            }

            try
            {
                // SetEstado may reject the activation and inactivation dates. The message is shown
                // here and the exception does not propagate.
                cc.SetEstado(this.historicoAtivacaoUserControl.GetDataAtivacao(), this.historicoAtivacaoUserControl.GetDataInativacao());
            }
            catch (WKConsistenciaException ex)
            {
                // The exception is not rethrown, and this flag tells okButton_Click to skip Grava.
                this.recuperacaoInvalida = true;
                this.MessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o próximo código disponível para ser usado pelo sistema
        /// </summary>
        /// <returns></returns>
        private ushort ProximoCodigo()
        {
            // Linear scan for the lowest free code, starting at 1. Example: existing codes 1, 2
            // and 4 give 3. The loop stops below 65535, so 65535 is never returned, and c++ cannot
            // wrap within the loop.
            for (ushort c = 1; c < 65535; c++)
            {
                bool temCodigo = false;

                // DataSource is fetched and scanned again for each candidate. With n codes in use,
                // finding the answer takes up to n+1 full scans.
                System.Collections.IList lista = this.Editor.DataSource as System.Collections.IList;

                foreach (object obj in lista)
                {
                    CentroCusto cc = obj as CentroCusto;

                    if (cc.Codigo == c)
                    {
                        temCodigo = true;
                        break;
                    }
                }
                if (!temCodigo)
                {
                    // The first candidate missing from the list is returned. With an empty list
                    // this is 1.
                    return c;
                }
            }
            // Every code from 1 to 65534 is taken. 0 is returned, and the code validator rejects
            // 0.
            return 0;
        }

        private void LimpaCamposEndereco()
        {
            this.tipoLogradouroComboBox.TipoLogradouroSelecionado = WK.Objetos.TipoLogradouro.Nenhum;
            this.enderecoTextBox.Text = string.Empty;
            this.numeroTextBox.Text = string.Empty;
            this.cidadeTextBox.Text = string.Empty;
            this.complementoTextBox.Text = string.Empty;
            this.nomeTextBox.Text = string.Empty;
            this.cepTextBox.Text = string.Empty;
            this.bairroTextBox.Text = string.Empty;
            this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.Nenhum;
            this.inscricaoMascaraTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Sets whether the code boxes are editable and, when including, prefills the next code
        /// from CentroCustoBiz, following the company's first access form. It is called from
        /// OnMostraRegistros, OnInicializada and when codigoTextBox is emptied.
        /// </summary>
        private void HabilitaCampos()
        {
            if (this.formasAcesso != null)
            {
                // Only the first access form returned is considered. If formasAcesso is null,
                // nothing is enabled or filled.
                TipoFormaAcesso acesso = this.formasAcesso.GetFormasAcesso()[0];

                switch (acesso)
                {
                    case TipoFormaAcesso.ProximaClassificacao:
                        {
                            // ProximaClassificacao and ProximoCodigo both lock the code boxes.
                            // They differ only outside inclusion, where ProximaClassificacao
                            // leaves the text unchanged and ProximoCodigo clears it.
                            this.codigoTextBox.Enabled = this.novoCodigoTextBox.Enabled = false;
                            if (this.Editor.EmInclusao)
                            {
                                // The next code comes from PegaProximoCodigo in the business
                                // object, not from this form's ProximoCodigo method.
                                this.codigoTextBox.Text = Editor.CentroCustoBiz.PegaProximoCodigo().ToString();
                            }
                            break;
                        }
                    case TipoFormaAcesso.ProximoCodigo:
                        {
                            this.codigoTextBox.Enabled = this.novoCodigoTextBox.Enabled = false;
                            this.codigoTextBox.Text = this.Editor.EmInclusao ? Editor.CentroCustoBiz.PegaProximoCodigo().ToString() : "";
                            break;
                        }
                    case TipoFormaAcesso.Livre:
                        {
                            // Assignment inside the expression: novoCodigoTextBox is enabled only
                            // when not in inclusion, and codigoTextBox gets the opposite. This
                            // means free code entry on inclusion and renumbering on edit.
                            this.codigoTextBox.Enabled = !(this.novoCodigoTextBox.Enabled = !this.Editor.EmInclusao);
                            // Example: on inclusion codigoTextBox is enabled and novoCodigoTextBox
                            // disabled, and the next code is prefilled. On edit the reverse holds
                            // and codigoTextBox is cleared, after which OnMostraRegistros writes
                            // cc.Codigo into both boxes.
                            this.codigoTextBox.Text = this.Editor.EmInclusao ? Editor.CentroCustoBiz.PegaProximoCodigo().ToString() : "";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Função chamada depois de localizar os registros na base.
        /// </summary>
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Unbind both code boxes before the binder shows the record, so the values written by
            // hand below are not overwritten. The "Codigo" binding is restored at the end of this
            // method.
            this.formDataBinder.SetBindProperty(this.codigoTextBox, " ");
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, " ");

            // HabilitaCampos runs while both code boxes are unbound, so the code it writes is not
            // replaced when Mostra runs below.
            this.HabilitaCampos();

            // Only the first record is shown in the panel.
            CentroCusto cc = e.Registros[0].Editado as CentroCusto;

            // A Faturado centre shows the branch's address and inscription. Any other kind binds
            // and shows its own.
            if (cc.Caracteristica == TipoTerceiro.Faturado)
            {
                // BuscaInformacoesFilial unbinds the address fields itself through
                // LigaControlesEndereco(false) and then fills them with the branch's data.
                this.BuscaInformacoesFilial(cc.IdFilial);
            }
            else
            {
                // Rebinds the centre's own Endereco and Telefone and re-enables the address fields
                // and validators. This undoes the unbinding left by a previously shown Faturado
                // record.
                this.LigaControlesEndereco(true);
            }

            // The activation history is loaded from the record before the inclusion and edit paths
            // split, so both paths show it.
            this.historicoAtivacaoUserControl.SetHistoricos(cc);

            if (Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                
                // A new centre starts with no branch code.
                this.codigoFilialTextBox.Text = "";

                this.SetFocusInPrimeiroControle();

                // The new record is stored as RegistroAtual before the defaults below are applied.
                this.Editor.RegistroAtual = cc;
                // This value is the one cepCustomValidator rejects, so the CEP must be typed
                // before saving while the panel is visible.
                this.cepTextBox.Text = "00000-000";
                this.SetaMascaraInscricao(TipoInscricao.Nenhum);
                this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.Nenhum;
                this.caracteristicaComboBox.Visible = false;
                this.caracteristicaLabel.Visible = false;
                // Setting Checked in code does not raise Click, so tituloRadioButton_Click and its
                // layout reset do not run from this line. The combo and label are hidden by hand
                // just above instead.
                this.tituloRadioButton.Checked = true;

                // A blank novoCodigoTextBox on inclusion. The code typed for a new centre comes
                // from codigoTextBox.
                this.novoCodigoTextBox.Text = " ";
            }
            else
            {
                this.codigoTextBox.Text = cc.Codigo.ToString();
                // Both boxes show the current code while editing. Only novoCodigoTextBox is read
                // back when saving, so leaving it unchanged keeps the code.
                this.novoCodigoTextBox.Text = cc.Codigo.ToString();

                if (cc.TipoCentroCusto == TipoConta.Analitico)
                {
                    // As with Título above, setting Checked does not raise
                    // analiticoRadioButton_Click, so the characteristic layout is not applied by
                    // this assignment.
                    this.analiticoRadioButton.Checked = true;
                    this.caracteristicaComboBox.Visible = true;
                    this.caracteristicaLabel.Visible = true;
                    if (cc.Caracteristica != TipoTerceiro.Faturado)
                    {
                        // For any kind but Faturado the inscription is unbound, so it is copied in
                        // by hand. The combo is set before the mask so the mask exists when the
                        // number is written, and Nenhum leaves the number box untouched.
                        this.tipoInscricaoComboBox.TipoInscricaoSelecionada = cc.TipoInscricao;
                        if (cc.TipoInscricao != TipoInscricao.Nenhum)
                        {
                            this.SetaMascaraInscricao(cc.TipoInscricao);
                            this.inscricaoMascaraTextBox.Text = cc.NumeroInscricao;
                        }
                    }
                }
                else
                {
                    this.tituloRadioButton.Checked = true;
                    this.caracteristicaComboBox.Visible = false;
                    this.caracteristicaLabel.Visible = false;
                    // Only the GPS/FGTS group is hidden on this path.
                    this.gpsFgtsGroupBox.Visible = false;
                }
            }

            // Mostra writes the bound properties into their controls after the values set by hand
            // above. Fields such as Nome, Classificacao and Caracteristica get their values from
            // this call, and the unbound code and Faturado address fields keep what was written
            // here.
            this.formDataBinder.Mostra(e.Registros);

            // Put back the bindings cleared at the top. Both boxes map to the same "Codigo"
            // property, so okButton_Click unbinds one of them before saving.
            formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
            formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
        }

        /// <summary>
        /// Responde ao comando de atualiza registros na base.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            // IsValid runs every validator added to formValidator in InitializeComponent. Several
            // of them pass without checking when terceiroPanel or the characteristic combo is
            // hidden.
            if (formValidator.IsValid)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                
                try
                {

                    // The binding removed here is not restored in this method. OnMostraRegistros
                    // puts both Codigo bindings back the next time a record is shown.
                    if (this.Editor.EmInclusao)
                    {
                        // Both code boxes are bound to "Codigo". In inclusion the new code comes
                        // from codigoTextBox, so novoCodigoTextBox is unbound. Otherwise it could
                        // overwrite the value when the record is read back.
                        formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
                    }
                    else
                    {
                        // When editing, the code to save is the one typed in "Novo Código", so
                        // codigoTextBox is unbound instead. This lets an existing centre be
                        // renumbered.
                        formDataBinder.SetBindProperty(this.codigoTextBox, "");
                    }

                    // Recupera must run after the binding change above, because it reads the form
                    // through formDataBinder. Grava then saves what was read.
                    this.recuperacaoInvalida = false;
                    // The flag is set to true only in OnRecuperaRegistros, so reading it right
                    // after Recupera shows whether that handler rejected the activation dates.
                    this.Editor.Recupera();

                    if (!this.recuperacaoInvalida)
                    {
                        // After saving, OnRegistrosGravados reloads the tree and puts the editor
                        // back into inclusion.
                        this.Editor.Grava();
                    }
                }
                finally
                {
                    // Restored in finally so the wait cursor does not stay on if reading back or
                    // saving throws.
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Shows or hides the three branch controls as a group.
        /// </summary>
        private void VisibleFilial(bool ehVisivel)
        {
            this.label10.Visible = ehVisivel;
            this.codigoFilialTextBox.Visible = ehVisivel;
            this.wkToolTipLabelFilial.Visible = ehVisivel;
        }

        /// <summary>
        /// Turns the seven inscription and address validators on or off together. The branch, DDD,
        /// phone and CEI date validators are switched elsewhere.
        /// </summary>
        private void HabilitaCustonsValidator(bool habilita)
        {
            this.tipoInscricaoCustomValidator.Enabled = habilita;
            this.enderecoCustomValidator.Enabled = habilita;
            this.numeroCustomValidator.Enabled = habilita;
            this.bairroCustomValidator.Enabled = habilita;
            this.municipioCustomValidator.Enabled = habilita;
            this.cepCustomValidator.Enabled = habilita;
            this.inscricaoCustomValidator.Enabled = habilita;
            
        }

        /// <summary>
        /// Enables or disables all thirteen editable third-party fields, including name, phone,
        /// inscription and holiday table as well as the address. Faturado passes false because
        /// these values come from the branch.
        /// </summary>
        private void HabilitaEndereco(bool habilita)
        {
            tipoLogradouroComboBox.Enabled = habilita;
            this.enderecoTextBox.Enabled = habilita;
            this.numeroTextBox.Enabled = habilita;
            this.cidadeTextBox.Enabled = habilita;
            this.complementoTextBox.Enabled = habilita;
            this.nomeTextBox.Enabled = habilita;
            this.cepTextBox.Enabled = habilita;
            this.bairroTextBox.Enabled = habilita;
            this.tipoInscricaoComboBox.Enabled = habilita;
            this.inscricaoMascaraTextBox.Enabled = habilita;
            this.foneFoneTextBox.Enabled = habilita;
            this.foneDDDTextBox.Enabled = habilita;
            this.tabelasFeriadosComboBox.Enabled = habilita;
        }

        private void LigaControlesEndereco(bool liga)
        {
            // liga = true binds the centre's own address and phone and unbinds the branch. false
            // does the reverse for Faturado. The branch validator and the address validators are
            // switched to match.
            if (liga)
            {
                this.formDataBinder.SetBindProperty(this.tipoLogradouroComboBox, "Endereco.TipoLogradouro");
                this.formDataBinder.SetBindProperty(this.enderecoTextBox, "Endereco.Logradouro");
                this.formDataBinder.SetBindProperty(this.numeroTextBox, "Endereco.Numero");
                this.formDataBinder.SetBindProperty(this.cidadeTextBox, "Endereco.IdCidade");
                this.formDataBinder.SetBindProperty(this.complementoTextBox, "Endereco.Complemento");
                this.formDataBinder.SetBindProperty(this.cepTextBox, "Endereco.CEPFormatado");
                this.formDataBinder.SetBindProperty(this.bairroTextBox, "Endereco.Bairro");
                this.formDataBinder.SetBindProperty(this.foneDDDTextBox, "Telefone.DDD");
                this.formDataBinder.SetBindProperty(this.foneFoneTextBox, "Telefone.Numero");
                this.formDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, "IdTabelaFeriados");
                // The branch box is unbound when the centre keeps its own address, so IdFilial is
                // not read back for these kinds. nomeTextBox is in neither list and stays bound to
                // Nome in both cases.
                this.formDataBinder.SetBindProperty(this.codigoFilialTextBox, "");
            }
            else
            {
                this.formDataBinder.SetBindProperty(this.foneFoneTextBox, "");
                this.formDataBinder.SetBindProperty(this.foneDDDTextBox, "");
                this.formDataBinder.SetBindProperty(this.tipoLogradouroComboBox, "");
                this.formDataBinder.SetBindProperty(this.enderecoTextBox, "");
                this.formDataBinder.SetBindProperty(this.numeroTextBox, "");
                this.formDataBinder.SetBindProperty(this.cidadeTextBox, "");
                this.formDataBinder.SetBindProperty(this.complementoTextBox, "");
                this.formDataBinder.SetBindProperty(this.cepTextBox, "");
                this.formDataBinder.SetBindProperty(this.bairroTextBox, "");
                this.formDataBinder.SetBindProperty(this.tabelasFeriadosComboBox, "");
                // For Faturado, IdFilial is read back. The branch data shown in the unbound fields
                // is not.
                this.formDataBinder.SetBindProperty(this.codigoFilialTextBox, "IdFilial");
            }

            // The branch is mandatory exactly when the address is not the centre's own.
            this.filialCustomValidator.Enabled = !liga;
            this.HabilitaCustonsValidator(liga);
            this.HabilitaEndereco(liga);
        }

        private void BuscaInformacoesFilial(UInt16 idFilial)
        {
            // Unbind the address fields first, so the branch data written into them is only shown
            // and not saved as the centre's own.
            LigaControlesEndereco(false);

            // The branch is read by id through the branch box's business object. A null result
            // leaves every field as it was, already unbound.
            ELDETEC.Radar.Objetos.Filial filial = this.codigoFilialTextBox.FilialBiz.Le(idFilial);

            if (filial != null)
            {
                this.tipoLogradouroComboBox.TipoLogradouroSelecionado = filial.Endereco.TipoLogradouro;
                this.enderecoTextBox.Text = filial.Endereco.Logradouro;
                this.numeroTextBox.Text = filial.Endereco.Numero.ToString();
                // The city is set by id, and the box shows the matching description through its
                // DescricaoLabel.
                this.cidadeTextBox.IdMunicipio = filial.Endereco.IdCidade;
                this.bairroTextBox.Text = filial.Endereco.Bairro;
                this.complementoTextBox.Text = filial.Endereco.Complemento;
                this.cepTextBox.Text = filial.Endereco.CEP.ToString();
                // nomeTextBox stays bound to Nome, so the branch's company name written here is
                // saved as the centre's name.
                this.nomeTextBox.Text = filial.RazaoSocial;
                this.foneDDDTextBox.Text = filial.Telefone.DDD.ToString();
                this.foneFoneTextBox.Text = filial.Telefone.Numero.ToString();
                this.tabelasFeriadosComboBox.IdTabelaSelecionada = filial.IdTabelaFeriados;
                // A legal-entity branch gets CGC (CNPJ) and any other gets CPF, with the matching
                // mask set before the number is written.
                if (filial.TipoPessoa == TipoPessoa.Juridica)
                {
                    this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.CGC;
                    this.SetaMascaraInscricao(TipoInscricao.CGC);
                }
                else
                {
                    this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.CPF;
                    this.SetaMascaraInscricao(TipoInscricao.CPF);
                }

                // The number is written after the two lines above have chosen the mask.
                this.inscricaoMascaraTextBox.Text = filial.CPF_CNPJ;
            }
        }

        /// <summary>
        /// Clears every field the third-party panel can show, including GPS/FGTS, the CEI date and
        /// the holiday table. It is called only from
        /// caracteristicaComboBox_SelectionChangeCommitted.
        /// </summary>
        private void limpaCampos()
        {
            if (this.caracteristicaComboBox.TipoTerceiroSelecionado == TipoTerceiro.Faturado)
            {
                // The chosen branch is dropped only when the new kind is Faturado. For other kinds
                // the branch box is unbound by the LigaControlesEndereco(true) call that runs
                // before this method.
                this.codigoFilialTextBox.FilialSelecionada = null;
            }
            this.nomeTextBox.Text = string.Empty;
            this.tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.Nenhum;
            this.inscricaoMascaraTextBox.Text = string.Empty;
            // DateTime.MinValue is the empty date, as in HabilitaDataAberturaCEI.
            this.dataAberturaCEITextBox.Data = DateTime.MinValue;
            this.tipoLogradouroComboBox.TipoLogradouroSelecionado = WK.Objetos.TipoLogradouro.Nenhum;
            this.enderecoTextBox.Text = string.Empty;
            this.numeroTextBox.Text = string.Empty;
            this.complementoTextBox.Text = string.Empty;
            this.bairroTextBox.Text = string.Empty;
            this.cidadeTextBox.Text = string.Empty;
            this.cepTextBox.Text = string.Empty;
            this.codigoRecolhimentoFGTSTextBox.Text = string.Empty;
            this.tipoModalidadComboBox.TipoModalidadeSelecionada = TipoModalidade.Nenhum;
            this.codigoPagamentoGPSTextBox.Text = string.Empty;
            this.foneFoneTextBox.Text = string.Empty;
            this.foneDDDTextBox.Text = string.Empty;
            this.tabelasFeriadosComboBox.IdTabelaSelecionada = 0;
        }

        /// <summary>
        /// Arranges the panel for a characteristic by changing visibility, sizes and positions. A
        /// kind without a case here leaves the layout as it was, and bindings and validators are
        /// not touched apart from the enabling done by HabilitaEndereco.
        /// </summary>
        private void SetaCamposCaracteristica(TipoTerceiro terceiro)
        {
            switch (terceiro)
            {
                // Sindicado and EmpreitadaUnica show the full third-party panel with GPS/FGTS. The
                // activation history is moved below it.
                case TipoTerceiro.Sindicado:
                case TipoTerceiro.EmpreitadaUnica:
                    terceiroPanel.Visible = true;
                    terceiroPanel.Size = new System.Drawing.Size(750, 244);
                    this.gpsFgtsGroupBox.Visible = true;
                    this.gpsFgtsGroupBox.Size = new System.Drawing.Size(714, 105);
                    // historicoAtivacaoUserControl belongs to dataPanel, not to terceiroPanel, so
                    // it must be moved by hand whenever the panel grows or shrinks.
                    this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(4, 382);
                    this.VisibleFilial(false);
                    // Re-enables the fields that the Faturado case disables.
                    this.HabilitaEndereco(true);
                    break;
                // Contado and Outros hide the panel and pull the activation history up to fill the
                // space.
                case TipoTerceiro.Contado:
                    terceiroPanel.Visible = false;
                    this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(2, 138);
                    // The panel is shrunk to zero as well as hidden.
                    terceiroPanel.Size = new System.Drawing.Size(0, 0);
                    this.VisibleFilial(false);
                    break;
                // Faturado shows a shorter panel without GPS/FGTS and with the branch field. The
                // address fields are disabled because they come from the branch.
                case TipoTerceiro.Faturado:
                    terceiroPanel.Visible = true;
                    terceiroPanel.Size = new System.Drawing.Size(750, 139);
                    this.gpsFgtsGroupBox.Visible = false;
                    this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(2, 268);
                    this.gpsFgtsGroupBox.Size = new System.Drawing.Size(0, 0);
                    this.VisibleFilial(true);
                    // The branch supplies these fields, so the user cannot edit them.
                    this.HabilitaEndereco(false);
                    break;
                // Same steps as Contado.
                case TipoTerceiro.Outros:
                    terceiroPanel.Visible = false;
                    this.historicoAtivacaoUserControl.Location = new System.Drawing.Point(2, 138);
                    terceiroPanel.Size = new System.Drawing.Size(0, 0);
                    this.VisibleFilial(false);
                    break;
            }
        }

        private void analiticoRadioButton_Click(object sender, System.EventArgs e)
        {
            //habilita os campos de Tipo de Terceiro e de Inscrição quando Analítico está selecionado
            this.caracteristicaLabel.Visible = true;
            this.caracteristicaComboBox.Visible = true;
            // Uses the combo's current value, so switching back to Analítico restores the layout
            // of the last characteristic chosen.
            SetaCamposCaracteristica(this.caracteristicaComboBox.TipoTerceiroSelecionado);
        }

        private void tituloRadioButton_Click(object sender, System.EventArgs e)
        {
            //desabilita os campos de Tipo de Terceiro e de Inscrição quando Título está selecionado
            this.caracteristicaLabel.Visible = false;
            this.caracteristicaComboBox.Visible = false;
            // A title centre (Título) has no characteristic, so it is reset to Outros along with
            // its layout.
            this.caracteristicaComboBox.TipoTerceiroSelecionado = TipoTerceiro.Outros;
            // Outros hides terceiroPanel and the branch fields and moves the activation history
            // up.
            SetaCamposCaracteristica(TipoTerceiro.Outros);
        }

        /// <summary>
        /// Habilita e Desabilita os campo de acordo com o tipo de terceiro selecionado
        /// </summary>
        private void caracteristicaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndexChanged fires for index changes made in code as well as by the user.
            // This makes the layout, CEI date and empreitada fields follow any index change,
            // unless caracteristicaComboBox_SelectionChangeCommitted has detached it.
            SetaCamposCaracteristica(this.caracteristicaComboBox.TipoTerceiroSelecionado);
            // The CEI date depends on both the characteristic and the inscription type, so it is
            // rechecked from both combos' change handlers.
            HabilitaDataAberturaCEI(this.caracteristicaComboBox.TipoTerceiroSelecionado, this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
            MostraCamposTipoEmpreitada(this.caracteristicaComboBox.TipoTerceiroSelecionado);
        }

        /// <summary>
        /// Campo de tipo de empreitada deve ser mostrado apenas quando Tipo de Terceiro for Empreitada Única.
        /// </summary>
        /// <param name="tipoTerceiro"></param>
        private void MostraCamposTipoEmpreitada(TipoTerceiro tipoTerceiro)
        {
            // Example: EmpreitadaUnica gives true and shows the pair. Sindicado gives false and
            // hides them.
            bool mostraCampos = (tipoTerceiro == TipoTerceiro.EmpreitadaUnica);

            // The chained assignment gives the label and the combo the same visibility.
            this.labelEmpreitada.Visible = this.empreitadaComboBox.Visible = mostraCampos;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Build the tree expanded at the root, then fill the grid as if the top node had been
            // selected.
            this.TreeViewReload(this.treeView.Nodes[0]);

            // Builds the grid as treeView_AfterSelect does for the node at the top of the view.
            // When that node is the root, every centre returned by Busca is listed.
            treeView_AfterSelect(this.treeView, new TreeViewEventArgs(this.treeView.TopNode));
        }

        private void SetaMascaraInscricao(TipoInscricao inscricaoSelecionada)
        {
            // The mask is chosen from the combo's current selection.
            if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CGC)
            {
                // Each case sets the mask and its error text together.
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
                this.inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido";
            }
            else if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CEI)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                // CEI and CNO/CAEPF have no standard mask type, so an explicit pattern is set.
                this.inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
                this.inscricaoMascaraTextBox.MensagemErro = "CEI inválido";
            }
            else if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.PIS)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.PIS;
                this.inscricaoMascaraTextBox.MensagemErro = "NIT/PIS/PASEP inválido";
            }
            else if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CNO)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "############";
                this.inscricaoMascaraTextBox.MensagemErro = "CNO inválido";
            }
            else if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CAEPF)
            {
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "############";
                this.inscricaoMascaraTextBox.MensagemErro = "CAEPF inválido";
            }
            else
            {
                // Any other type, including Nenhum and CPF, gets no mask.
                this.inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Nenhuma;
                this.inscricaoMascaraTextBox.Mascara = "";
            }
        }

        private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mask follows the newly selected inscription type.
            SetaMascaraInscricao(tipoInscricaoComboBox.TipoInscricaoSelecionada);
            HabilitaDataAberturaCEI(this.caracteristicaComboBox.TipoTerceiroSelecionado, this.tipoInscricaoComboBox.TipoInscricaoSelecionada);
        }

        private void HabilitaDataAberturaCEI(TipoTerceiro tipoTerceiro, TipoInscricao tipoInscricao)
        {
            // The CEI opening date applies only to EmpreitadaUnica with a CEI inscription.
            // Otherwise it is disabled, its validator is off, and it is reset to MinValue so a
            // stale date is not saved.
            bool habilita = (tipoInscricao == TipoInscricao.CEI && tipoTerceiro == TipoTerceiro.EmpreitadaUnica);
            // The chained assignment keeps the validator's Enabled equal to the box's Enabled.
            this.dataAberturaCEICustomValidator.Enabled = this.dataAberturaCEITextBox.Enabled = habilita;

            if (!habilita)
            {
                // Example: EmpreitadaUnica with CGC disables the box and resets it to MinValue.
                // EmpreitadaUnica with CEI enables it and keeps the typed date.
                this.dataAberturaCEITextBox.Data = DateTime.MinValue;
            }
        }
        
        private bool UtilizaCodigoProprio
        {
            get
            {
                // A null formasAcesso counts as not using own codes.
                return this.formasAcesso != default(FormasAcesso) && this.formasAcesso.UtilizaCodigoProprio;
            }
        }

        private void SetCodigoTextBox()
        {
            // Both paths disable novoCodigoTextBox. Only codigoTextBox differs, and focus goes to
            // the box the user fills first: the code or the classification.
            if (this.UtilizaCodigoProprio)
            {
                codigoTextBox.Enabled = true;
                novoCodigoTextBox.Enabled = false;
                this.codigoTextBox.Focus();
            }
            else
            {
                codigoTextBox.Enabled = false;
                novoCodigoTextBox.Enabled = false;
                this.classificacaoTextBox.Focus();
            }
        }
            
        private void SetFormasAcesso(FormasAcesso acesso)
        {
            this.formasAcesso = acesso;
            // FormataMascara converts the stored mask into the box's mask format. During company
            // initialisation OnInicializada runs after this and sets the mask again, so its value
            // is the one that stays.
            this.classificacaoTextBox.Mascara = ClassificacaoHelper.FormataMascara(acesso.MascaraClassificacao);
            SetCodigoTextBox();
        }

        /// <summary>
        /// Depth-first walk from node. Each centre's classification is recomputed for the new mask
        /// and saved only if it changed, and nodes whose Tag is not a CentroCusto are skipped while
        /// their children are still visited.
        /// </summary>
        private void TrocaClassificacaoTree(TreeNode node, string mascara)
        {
            if (node != null)
            {
                CentroCusto centroCusto = node.Tag as CentroCusto;

                if (centroCusto != null)
                {
                    string classificacao = centroCusto.Classificacao;

                    // The change is made on a local copy passed by ref, and comparing it with the
                    // stored value decides whether to save.
                    ClassificacaoHelper.TrocaClassificacao(mascara, ref classificacao);

                    if (classificacao != centroCusto.Classificacao)
                    {
                        centroCusto.Classificacao = classificacao;
                        // centroCusto is passed by ref, so Grava may replace the local variable,
                        // while the node's Tag keeps the object whose Classificacao was changed
                        // above.
                        Editor.CentroCustoBiz.Grava(ref centroCusto);
                    }
                }

                foreach (TreeNode childNode in node.Nodes)
                {
                    // Recurses into each child with the same mask.
                    this.TrocaClassificacaoTree(childNode, mascara);
                }
            }
        }

        private void propriedadesMenuItem_Click(object sender, System.EventArgs e)
        {
            // Requires formasAcesso, which is loaded when a company is initialised. The old mask
            // is kept to detect a change made in the dialog.
            string mascaraOriginal = this.formasAcesso.MascaraClassificacao;

            PropriedadesForm pro = new PropriedadesForm();

            // Only when the dialog returns OK and a company is still open.
            if (pro.ShowDialog(this).Equals(DialogResult.OK) && RadarInstance.TemEmpresaAberta)
            {
                if (mascaraOriginal != pro.Mascara)
                {
                    // Each node whose classification changes under the new mask is saved
                    // immediately, recursively over the whole tree.
                    TrocaClassificacaoTree(this.treeView.Nodes[0], pro.Mascara);

                    // After renumbering, the grid is refilled with the selected node's children,
                    // whose objects already hold the new classifications. With no selection the
                    // grid gets an empty list.
                    System.Collections.IList centroCdusto = new ArrayList();
                    if (this.treeView.SelectedNode != null)
                    {
                        foreach (TreeNode childNode in this.treeView.SelectedNode.Nodes)
                        {
                            centroCdusto.Add(childNode.Tag);
                        }
                    }

                    wkGrid.DataSource = centroCdusto;
                    wkGrid.Reload();
                    // Returns the editor to inclusion after the grid has changed under it.
                    this.Editor.OnInclusao();
                }

                // Reload the access forms so the classification mask and code boxes follow the new
                // settings.
                this.SetFormasAcesso(this.Editor.CentroCustoBiz.LeFormasAcesso());
            }

            // Disposed after the dialog closes, whatever its result.
            pro.Dispose();
        }
        
        public override bool PossuiPermissao()
        {
            // Permission to include also grants access to the screen.
            return (this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.CentroCusto)));
        }

        public override bool PodeIncluirRegistros()
        {
            // Inclusion needs the CentroCustoInclusao permission for the current company.
            return (RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.CentroCustoInclusao)));
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Runs first of the two company handlers, so the code boxes are set from this copy
            // before OnInicializada reads the access forms again.
            this.formasAcesso = this.Editor.CentroCustoBiz.LeFormasAcesso();

            // The code box is enabled on inclusion and the new-code box on edit, and only when the
            // company uses its own codes.
            this.HabilitaControle(this.codigoTextBox, this.Editor.EmInclusao && this.formasAcesso.UtilizaCodigoProprio);
            this.HabilitaControle(this.novoCodigoTextBox, !this.Editor.EmInclusao && this.formasAcesso.UtilizaCodigoProprio);
            // Suggest the lowest free code from the editor's data source.
            this.codigoTextBox.Text = this.ProximoCodigo().ToString();
            // SetCodigoTextBox inside this call leaves novoCodigoTextBox disabled and enables
            // codigoTextBox exactly when the company uses its own codes, replacing the two states
            // set above. OnInicializada then runs HabilitaCampos, which sets them once more from
            // the access form.
            this.SetFormasAcesso(this.formasAcesso);
            // Clear the grid. The data for the newly opened company is loaded later from the tree.
            this.wkGrid.DataSource = null;
            this.Editor.OnInclusao();
        }

        /// <summary>
        /// When the combo is hidden, e.IsValid is left unchanged.
        /// </summary>
        private void caracteristicaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Se visível, campo é obrigatório, caso contrário ignora a verificação.
            if (caracteristicaComboBox.Visible)
            {
                // This check applies only while the combo is visible, that is, for analytic
                // centres. There Outros counts as no characteristic chosen.
                e.IsValid = analiticoRadioButton.Checked && caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Outros;
            }
        }

        private void classificacaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // The whole check runs only when sender is a ClassificacaoTextBox.
            ClassificacaoTextBox textBox = sender as ClassificacaoTextBox;

            if (textBox != null)
            {
                // Example: mask "##.##.##" splits into three levels of two characters each.
                string[] mascara = textBox.Mascara.Split(new char[] { '.' });
                string[] classificacaoNivel = textBox.Text.Split(new char[] { '.' });
                string classificacao = textBox.Text;

                // A classification that ends with a dot, such as "01.02.", has an empty last level
                // and is rejected before any database lookup.
                if (textBox.Text.IndexOf(".") != -1 && textBox.Text.LastIndexOf(".") == textBox.Text.Length - 1)
                {
                    e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                    e.IsValid = false;
                    return;
                }

                // The centre's initial state gives the old classification to compare with the text
                // typed.
                CentroCusto ccEditado = this.Editor.Selecionados[0].Inicial as CentroCusto;

                // Busca loads all centres once, and the same array serves both the child check and
                // the parent check below.
                CentroCusto[] centro = this.Editor.CentroCustoBiz.Busca();

                // The child and duplicate checks apply only when the classification was filled in
                // and actually changed. Keeping the saved value skips them.
                if (classificacao.Length > 0 && !ccEditado.Classificacao.Equals(classificacao))
                {
                    // An empty old classification has no lower levels to protect, so the child
                    // check is skipped.
                    if (ccEditado.Classificacao != string.Empty)
                    {
                        foreach (CentroCusto cc in centro)
                        {
                            // A centre that already has lower levels cannot move. Doing so would
                            // orphan its children's classifications.
                            if (ClassificacaoHelper.IsChild(ccEditado.Classificacao, cc.Classificacao))
                            {
                                e.ErrorMessage = "Esta classificação não pode ser alterada, pois já possui níveis inferiores.";
                                e.IsValid = false;
                                return;
                            }
                        }
                    }

                    // A non-null result means the classification is already in use.
                    if (this.Editor.CentroCustoBiz.ExisteClassificacao(classificacao) != null)
                    {
                        e.ErrorMessage = "Esta classificação já existe.";
                        e.IsValid = false;
                        return;
                    }
                }

                // verifica se a classificação pertence a um centro ligado.
                System.Text.StringBuilder parte = new System.Text.StringBuilder();

                // A one-level classification needs no parent.
                if (classificacaoNivel.Length > 1)
                {
                    // Rebuild the parent classification by dropping the last level. Example:
                    // "01.02.03" gives "01.02".
                    for (int c = 0; c < classificacaoNivel.Length - 1; )
                    {
                        // The c++ inside the Append advances the loop, and the following test adds
                        // a dot only between levels.
                        parte.Append(classificacaoNivel[c++]);

                        if (c < classificacaoNivel.Length - 1)
                        {
                            parte.Append('.');
                        }
                    }

                    // Assume invalid until a different centre with exactly the parent
                    // classification is found. The mask checks below still run either way.
                    e.ErrorMessage = "Esta classificação não possui um nível superior válido.";
                    e.IsValid = false;

                    foreach (CentroCusto cc in centro)
                    {
                        // The edited centre cannot serve as its own parent.
                        if ((cc.Id != ccEditado.Id) && (cc.Classificacao.Equals(parte.ToString())))
                        {
                            e.IsValid = true;
                            break;
                        }
                    }
                }

                // These mask checks run after the parent check and can override its result and
                // replace its message.
                if (classificacaoNivel.Length > mascara.Length)
                {
                    e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                    e.IsValid = false;
                    return;
                }

                // Each level must have the same number of digits as the matching mask level.
                // Example: "1.02" against "##.##" fails.
                for (int c = 0; c < classificacaoNivel.Length; c++)
                {
                    // Only the levels typed are compared. Example: "01" against "##.##.##" passes,
                    // because one level of two digits matches the first mask level.
                    if (classificacaoNivel[c].Length != mascara[c].Length)
                    {
                        e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                        e.IsValid = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only the three zero-filled patterns tested below fail. Any other text, empty included,
        /// passes.
        /// </summary>
        private void inscricaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Inscription checks run only while the third-party panel is shown. A mask left filled
            // with zeros counts as not informed.
            if (terceiroPanel.Visible)
            {
                // Campo não pode estar mascarado
                if (this.inscricaoMascaraTextBox.Text == "00.000.000/0000.00")
                {
                    e.ErrorMessage = " É necessário informar um CNPJ válido";
                    e.IsValid = false;
                }
                else if (this.inscricaoMascaraTextBox.Text == "00.000.000.000-0")
                {
                    e.ErrorMessage = " É necessário informar um CEI válido";
                    e.IsValid = false;
                }
                else if (this.inscricaoMascaraTextBox.Text == "000.00000.00-0")
                {
                    e.ErrorMessage = " É necessário informar um NIT/PIS/PASEP válido";
                    e.IsValid = false;
                }
            }
        }

        private void tipoInscricaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Se visível, campo é obrigatório, caso contrário ignora a verificação.
            if (terceiroPanel.Visible)
            {
                // Only while the panel is visible. Nenhum counts as not chosen.
                e.IsValid = this.tipoInscricaoComboBox.TipoInscricaoSelecionada != TipoInscricao.Nenhum;
            }
        }

        private void enderecoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.terceiroPanel.Visible)
            {
                // Like numero, bairro and municipio, the field is required only while
                // terceiroPanel is visible, and only emptiness is checked.
                e.IsValid = this.enderecoTextBox.Text != string.Empty;
            }
        }

        private void numeroCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.terceiroPanel.Visible)
            {
                e.IsValid = this.numeroTextBox.Text != string.Empty;
            }
        }

        private void bairroCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.terceiroPanel.Visible)
            {
                e.IsValid = this.bairroTextBox.Text != string.Empty;
            }
        }

        private void municipioCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.terceiroPanel.Visible)
            {
                // The box's text is checked, not its IdMunicipio.
                e.IsValid = this.cidadeTextBox.Text != string.Empty;
            }
        }

        private void cepCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.terceiroPanel.Visible)
            {
                // The default "00000-000" placed on inclusion counts as an empty CEP.
                e.IsValid = this.cepTextBox.Text != "00000-000";
            }
        }

        private void codigoFilialTextBox_Validated(object sender, System.EventArgs e)
        {
            // Validated and TextChanged both reload the branch data. Nothing changes while
            // FilialSelecionada is null.
            if (this.codigoFilialTextBox.FilialSelecionada != null)
            {
                this.BuscaInformacoesFilial(this.codigoFilialTextBox.FilialSelecionada.Id);
            }
        }

        private void treeView_SelecionouCentroCusto(object sender, ELDETEC.Radar.Windows.CentroCustoTreeViewEventArgs e)
        {
            // Each centre from the tree event becomes one Registro, in the order the event lists
            // them.
            WK.Windows.Forms.RegistroCollection registros = new WK.Windows.Forms.RegistroCollection();
            foreach (CentroCusto centroCusto in e.CentrosCusto)
            {
                registros.Add(new WK.Windows.Forms.Registro(centroCusto));
            }
            // The whole set goes to the editor, with true as the second argument.
            this.Editor.EditaRegistros(registros, true);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            System.Collections.ArrayList centroCusto = new ArrayList();


            TreeNode node = e.Node;

            if (node == null)
            {
                return;
            }

            // The root is recognised by reference to Nodes[0].
            if (node == this.treeView.Nodes[0])
            {
                // The root lists every cost centre the business object returns.
                centroCusto.AddRange(this.Editor.CentroCustoBiz.Busca());
            }
            else
            {
                // An analytic node has no children to list, so the grid shows its siblings through
                // the parent.
                if (node.Tag != null && ((CentroCusto)node.Tag).TipoCentroCusto != TipoConta.Sintetico)
                {
                    // Example: selecting an analytic centre under title 01 lists every analytic
                    // centre under 01, including the selected one. A node with a null Tag is
                    // treated like a title node and lists its own children.
                    node = e.Node.Parent;
                }

                foreach (TreeNode childNode in node.Nodes)
                {
                    // Only analytic children are listed. Title children appear only in the tree.
                    if (((CentroCusto)childNode.Tag).TipoCentroCusto == TipoConta.Analitico)
                    {
                        centroCusto.Add(childNode.Tag);
                    }
                }
            }

            // The grid's BeginUpdate/EndUpdate wrap the change, as in TreeViewReload, so the grid
            // repaints once.
            this.wkGrid.GridControl.BeginUpdate();
            wkGrid.DataSource = centroCusto;
            wkGrid.Reload();
            this.wkGrid.GridControl.EndUpdate();
        }

        private void codigoFilialTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Fires on every text change, so the branch is read again each time FilialSelecionada
            // resolves to a branch.
            if (this.codigoFilialTextBox.FilialSelecionada != null)
            {
                this.BuscaInformacoesFilial(this.codigoFilialTextBox.FilialSelecionada.Id);
            }
        }

        /// <summary>
        /// This validator is enabled only for Faturado, through LigaControlesEndereco(false), so
        /// "always" holds only while it is on.
        /// </summary>
        private void filialCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            //Campo é obrigatório sempre
            e.IsValid = this.codigoFilialTextBox.Text != string.Empty;
        }

        private void codigoTextBox_TextChanged(object sender, EventArgs e)
        {
            // The handler acts only when sender is a TextBox.
            TextBox text = sender as TextBox;

            if (text != null)
            {
                // An emptied code box is refilled by HabilitaCampos, but only with a company open.
                if (text.Text.Length == 0)
                {
                    if (RadarInstance.TemEmpresaAberta)
                    {
                        HabilitaCampos();
                    }
                }
            }
        }

        private void OnInicializada(object sender, EmpresaEventArgs e)
        {
            try
            {
                System.Text.StringBuilder mascaraClassificacao = new System.Text.StringBuilder();

                // This replaces the copy loaded moments earlier in OnInicializouEmpresa.
                this.formasAcesso = this.Editor.CentroCustoBiz.LeFormasAcesso();

                // formaces.xml is looked for in the company's data directory for the Empresarial
                // module.
                if (!System.IO.File.Exists(RadarInstalacao.GetDiretorioDados(Modulo.Empresarial, RadarInstance.EmpresaAtual) + "formaces.xml"))
                {
                    string[] mascaras = this.formasAcesso.MascaraClassificacao.Split(new char[] { '.' });

                    // Without formaces.xml the stored mask is rewritten as '#' placeholders of the
                    // same shape. Example: "99.999" becomes "##.###". This is done only for 1 to 5
                    // levels; otherwise the mask is left empty.
                    if ((mascaras.Length < 6) && (mascaras.Length > 0))
                    {
                        int c = 0;
                        while (c < mascaras.Length)
                        {
                            for (int i = 0; i < mascaras[c].Length; i++)
                            {
                                mascaraClassificacao.Append("#");
                            }
                            c++;
                            if (c < mascaras.Length)
                            {
                                mascaraClassificacao.Append(".");
                            }
                        }
                    }
                }
                else
                {
                    // When the file exists, the stored mask is used as it is.
                    mascaraClassificacao.Append(this.formasAcesso.MascaraClassificacao);
                }

                // This replaces the mask that SetFormasAcesso applied in OnInicializouEmpresa.
                this.classificacaoTextBox.Mascara = mascaraClassificacao.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including reading the access forms, is reported as a message and
                // does not escape to the event source.
                this.MessageBox(ex.Message.ToString());
            }
            // Runs even if reading the access forms failed above, using whatever formasAcesso
            // holds.
            this.HabilitaCampos();
        }

        private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // Called for each cell. Nome and Inativo have a null MappingName in
            // InitializeComponent, so they get their text only from this handler.
            ELDETEC.Radar.Objetos.CentroCusto centroCusto = e.DataSource as ELDETEC.Radar.Objetos.CentroCusto;
            if (e.Column == nomeColumn)
            {
                // An unnamed centre shows its branch's company name (RazaoSocial). It stays blank
                // if neither is set.
                if (centroCusto.Nome != string.Empty)
                {
                    e.Style.Text = centroCusto.Nome;
                    return;
				}
                
                if (centroCusto.IdFilial != 0)
                {
                    // The branch is read again for every Nome cell of an unnamed centre that has a
                    // branch.
                    ELDETEC.Radar.Objetos.Filial filial = this.codigoFilialTextBox.FilialBiz.Le(centroCusto.IdFilial);
                    e.Style.Text = filial.RazaoSocial;
                    return;
                }
            }
            else if (e.Column == inativoColumn)
            {
                // DateTime.MaxValue gives the latest state. No history counts as active, shown as
                // "Não".
                HistoricoAtivacao historico = centroCusto.GetHistoricoAtivacao(DateTime.MaxValue);
                // Example: a latest history entry with Ativo false shows "Sim". An active entry or
                // no history shows "Não".
                e.Style.Text = (historico == null || historico.Ativo) ? "Não" : "Sim";
            }
        }

        private void caracteristicaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Detach SelectedIndexChanged while the fields are rearranged and cleared, so the
            // change is not handled twice by SetaCamposCaracteristica. It is reattached at the end
            // whatever branch runs.
            this.caracteristicaComboBox.SelectedIndexChanged -= new EventHandler(caracteristicaComboBox_SelectedIndexChanged);

            // Only on a user-committed change to an existing record, and not for Outros. The
            // address controls are rebound, and the old third-party data is cleared so it is not
            // saved under the new kind.
            if (!Editor.EmInclusao && this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Outros)
            {
                // Faturado takes its address from the branch (filial), so it unbinds the address
                // fields. Every other kind binds them to the centre's own Endereco and Telefone.
                LigaControlesEndereco(this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Faturado);

                // Lays out the panel for the new kind before its fields are cleared.
                SetaCamposCaracteristica(this.caracteristicaComboBox.TipoTerceiroSelecionado);
                // Runs after the rebinding, so it clears the fields as they are now bound for the
                // new kind.
                limpaCampos();
            }

            // Delegates built from the same method and target compare equal, so the -= above
            // removed the subscription made in InitializeComponent, and this line adds exactly one
            // back.
            this.caracteristicaComboBox.SelectedIndexChanged += new EventHandler(caracteristicaComboBox_SelectedIndexChanged);
        }

        private void DDDCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // DDD is required only for Faturado, Sindicado and EmpreitadaUnica, and "0" counts as
            // missing. Other kinds always pass.
            e.IsValid = ((this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Faturado) &&
                         (this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Sindicado) &&
                         (this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.EmpreitadaUnica)) || (this.foneDDDTextBox.Text != string.Empty && this.foneDDDTextBox.Text != "0");
        }

        private void telefoneCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // The same kinds as the DDD check. Any non-empty number passes.
            e.IsValid = ((this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Faturado) &&
                         (this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.Sindicado) &&
                         (this.caracteristicaComboBox.TipoTerceiroSelecionado != TipoTerceiro.EmpreitadaUnica)) || (this.foneFoneTextBox.Text != string.Empty);
        }

        private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // A new import dialog is built for each run of the command and shown modally over this
            // form.
            RadarImportacaoForm imp = new RadarImportacaoForm();

            imp.Funcao = "CentroCustoImp";
            // Funcao and ImportacaoType tell the shared import dialog what to import.
            imp.ImportacaoType = typeof(ImportacaoCentroCusto);
            imp.Modulo = Modulo.Empresarial;
            imp.Controle = this;
            imp.Text = "Importação de Centros de Custos";

            imp.ShowDialog(this.FindForm());

            // Refresh the application only when something was actually imported.
            if (imp.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
        }

        private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Export dialog built the same way as the import one. It has no refresh step
            // afterwards.
            RadarExportacaoForm exp = new RadarExportacaoForm();

            exp.Funcao = "CentroCustoExp";
            exp.ExportacaoType = typeof(ExportacaoCentroCusto);
            exp.Modulo = Modulo.Empresarial;
            exp.Controle = this;
            exp.Text = "Exportação de Centros de Custos";

            exp.ShowDialog(this.FindForm());
        }

        private void dataAberturaCEICustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // A zeroed date fails. The validator is enabled only through HabilitaDataAberturaCEI.
            e.IsValid = !WK.DateTimeHelper.EhDataZerada(dataAberturaCEITextBox.Data);
        }

        private void cepTextoBox_CEPChanged(WK.Objetos.Endereco endereco)
        {
            // Fill the address from the CEP lookup. Number and complement are left as typed.
            tipoLogradouroComboBox.TipoLogradouroSelecionado = endereco.TipoLogradouro;
            enderecoTextBox.Text = endereco.Logradouro;
            bairroTextBox.Text = endereco.Bairro;
            // The city is set by id, as in BuscaInformacoesFilial. The CEP box itself is not
            // changed.
            cidadeTextBox.IdMunicipio = endereco.IdCidade;
        }
    }
}
