/*
 * Provides the window for browsing and editing third-party payment records, with a grid, a tree
 * view and a tabbed data panel. All editing goes through one PagtoTerceiroRegistroEditor, which
 * the constructor stores in the base class before the designer builds the controls.
 * WKInitializeForm then gives that same editor to the status bar, the grid and the three
 * third-party user controls. It also subscribes to the editor's show, retrieve, saved and deleted
 * events and maps menu items onto the shared command list. Helper objects for the extra-fields
 * tabs and third-party business rules are created on first read and released in Dispose.
 */
using System;
using WK.Windows;
using WK.Core;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Biz;
using WK.Windows.Filtro;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;

namespace FPPag
{
    internal sealed partial class MainForm : RadarDataForm
    {
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private PagamentosGrid wkGrid;
		private WKSplitter horzSplitter;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MainMenu mainMenu;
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
		private System.Windows.Forms.MenuItem menuItem2;
		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WKSplitter vertSplitter;
		private RadarDataTreeView treeView;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn filialGridColumn;
		private WKGridColumn centroCustoGridColumn;
		private WKGridColumn terceiroGridColumn;
		private WKGridColumn documentoGridColumn;
		private WKGridColumn numeroGridColumn;
		private WKGridColumn dataPagtoGridColumn;
		private WKGridColumn valorBrutoGridColumn;
		private WKGridColumn valorINSSGridColumn;
		private WKGridColumn valorIRGridColumn;
		private WKGridColumn valorISSGridColumn;
		private WKGridColumn valorLiquidoGridColumn;
		private WKGridColumn departamentoGridColumn;
		private System.ComponentModel.IContainer components;
		private RequiredFieldValidator filialRequiredFieldValidator;
		private RequiredFieldValidator terceiroRequiredFieldValidator;
		private RequiredFieldValidator documentoRequiredFieldValidator;
		private RequiredFieldValidator dataEmissaoRequiredFieldValidator;
		private RequiredFieldValidator dataPagamentoRequiredFieldValidator;
		private NumericValidator valorBrutoNumericValidator;
		private DateValidator dataPagtoMaiorDateValidator;
        private WKGridColumn dataEmissaoGridColumn;
        private CustomValidator dataEmissaoCustomValidator;
        private Button okButton;
        private Button cancelarButton;
        private Panel dataPanel;
        private bool mostrandoRegistro;
        private decimal editadoValorBruto;
        private ushort editadoIdFilial;
        private ushort editadoIdDepartamento;
        private ushort editadoIdTerceiro;
		private ushort editadoIdDocumento;
		/// <summary>
		/// DateTime.MinValue is also the default for DateTime, so these two fields start the same
		/// as an unset date would.
		/// </summary>
		private System.DateTime editadoDataEmissao = DateTime.MinValue;
        private System.DateTime editadoDataPagamento = DateTime.MinValue;
		private CustomValidator dataPagamentoCustomValidator;
		/// <summary>
		/// Hides the base Editor with a typed view by casting base.Editor on every read. The
		/// constructor stores a PagtoTerceiroRegistroEditor there before anything else, so the cast
		/// holds as long as nothing replaces base.Editor with another editor type.
		/// </summary>
		new internal PagtoTerceiroRegistroEditor Editor { get { return (PagtoTerceiroRegistroEditor)base.Editor; } }
		private System.Windows.Forms.TabControl tabControl;
		private TabPage principalTabPage;
		private ProdutorRuralUserControl produtorRuralUserControl;
		private Label label8;
		private DataTextBox dataPagamentoTextBox;
		private Label label30;
		private WKValorTextBox valorBrutoTextBox;
		private DataTextBox dataEmissaoTextBox;
		private Label label6;
		private Label label7;
		private WKTextBox numeroRPATextBox;
		private Label label5;
        private CooperativaUserControl cooperativaUserControl;
        private ContribIndivUserControl contribIndivUserControl;
        private WKToolTipLabel descDoctoLabel;
		private WKToolTipLabel descCentroCustoLabel;
		private WKToolTipLabel descFilialLabel;
		private WKToolTipLabel descTerceiroLabel;
		private Label label4;
		private Label label3;
		private Label label2;
		private DocumentoTextBox documentoTextBox;
		private FilialTextBox filialTextBox;
		private CentroCustoTextBox centroCustoTextBox;
		private TerceiroTextBox terceiroTextBox;
		private MascaraTextBox codigoTextBox;
		private Label label1;
		private Label acaoLabel;
        private MenuItem arquivoExportacaoMenuItem;
        private MenuItem exportaContribuinteIndMenuItem;
        private MenuItem importaContribuinteIndMenuItem;
        private MenuItem separator3;
        private CamposMngrIEx camposExtra;
        private WK.Windows.Forms.Command exportacaoContribuinteIndividualCommand;
        private WK.Windows.Forms.Command exportacaoProdutorRuralCommand;
        private MenuItem arquivoImportacaoMenuItem;
        private MenuItem exportaProdutorRuralMenuItem;
        private MenuItem importaProdutorRuralMenuItem;
        private WK.Windows.Forms.Command importacaoContribuinteIndividualCommand;
		private MenuItem exportaCooperativaTrabalhoMenuItem;
		private MenuItem importaCooperativaTrabalhoMenuItem;
		private WK.Windows.Forms.Command importacaoProdutorRuralCommand;
		private WK.Windows.Forms.Command exportacaoCooperativaTrabalhoCommand;
		private ItensTabelaESocialF4TextBox tipoServicoTabelaESocialF4TextBox;
		private WKToolTipLabel tipoServicoToolTipLabel;
		private Label label9;
		private GroupBox valoresNotaGroupBox;
		private WKValorTextBox valorDeducoesTextBox;
		private WKValorTextBox valorServicosTextBox;
		private WKValorTextBox valorMateriaisEquipamentosTextBox;
		private Label label10;
		private Label label11;
		private Label label12;
		private CustomValidator valorMateriaisCustomValidator;
        private CustomValidator valorServicosCustomValidator;
        private CustomValidator valorDeducoesCustomValidator;
        private CustomValidator somaValoresMateriaisServicosCustomValidator;
		private WK.Windows.Forms.Command importacaoCooperativaTrabalhoCommand;

		private bool ValorMateriaisAlterado { get; set; }
		private bool ValorDeducoesAlterado { get; set; }
		/// <summary>
		/// Built on first read with whatever company RadarInstance.EmpresaAtual holds at that
		/// moment. After that the field is non-null, so later reads reuse the same instance even if
		/// the current company changes.
		/// </summary>
		public TerceiroBiz TerceiroBiz { get { return this.terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); } }
		private TerceiroBiz terceiroBiz;
		private FiltroHelper<PagtoTerceiro> filtroHelper;
		private Label departamentoLabel;
		private DepartamentoTextBox departamentoTextBox;
		private WKToolTipLabel departamentoToolTip;
		private MenuItem separador2MenuItem;
		private MenuItem copiarPagamentoMenuItem;
		private WK.Windows.Forms.Command copiarPagamentoCommand;
		private ImageList imageList;
		private ToolBarButton copiarPagamentoToolBarButton;
		private CustomValidator lancamentoIgualCustomValidator;
		private Form filtroForm;
		/// <summary>
		/// Lazily builds the extra-fields manager over tabControl for the payroll process. The
		/// first read must come after InitializeComponent has created tabControl, or the manager
		/// receives a null tab control. Dispose only releases it if it was ever built.
		/// </summary>
		public CamposMngrIEx CamposExtra { get { return camposExtra ?? (camposExtra = new CamposMngrIEx(tabControl, ProcessoIEx.FolhaPagamento)); } }
		public TipoTerceiro TipoTerceiro { get; set; }
		/// <summary>
		/// Reads the edited object of the first selected record. The as-cast yields null when that
		/// record is not a cooperative payment, and the indexer assumes at least one record is
		/// selected.
		/// </summary>
		public PagtoTerceiroCooperativa PagtoTerceiroCooperativa { get { return Editor.Selecionados[0].Editado as PagtoTerceiroCooperativa; } }
		/// <summary>
		/// Same first-selection rule as above, but typed to the common PagtoTerceiro, so any
		/// payment subtype comes back non-null.
		/// </summary>
		public PagtoTerceiro PagtoTerceiroEditado { get { return Editor.Selecionados[0].Editado as PagtoTerceiro; } }

        /// <summary>
        /// Order matters here. The editor must exist before InitializeComponent and
        /// WKInitializeForm, which both reach it through Editor. WKInitializeForm in turn needs the
        /// controls that InitializeComponent creates.
        /// </summary>
        public MainForm()
        {
            base.Editor = new PagtoTerceiroRegistroEditor();
            this.InitializeComponent();
            this.WKInitializeForm();
			this.ConfigurarTollBar();
        }
        /// <summary>
        /// Access is granted only when RadarPermissao confirms the current company has the
        /// third-party payment permission in the Terceiros module. The result is returned as is.
        /// </summary>
        public override bool PossuiPermissao()
        {
            var empresa = RadarInstance.EmpresaAtual;
            return RadarPermissao.PossuiPermissao(empresa, new PermissaoAcesso(Modulo.Terceiros, TipoPermissaoFolha.PagamentoTerceiros));
        }
        /// <summary>
        /// Runs once from the constructor, after the designer has created every control it touches.
        /// Calling it twice would add each editor and company event handler a second time.
        /// </summary>
        private void WKInitializeForm()
        {
            //desabilita item "Configurar impressão"
            separator1MenuItem.Visible = false;
            //desabilita item "Imprimir"
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            // The shortcut is cleared as well as the item hidden, so no key combination stays
            // bound to printing from this menu.
            this.arquivoImprimirMenuItem.Visible = false;
            //define a statusbar no editor
            Editor.StatusBar = radarStatusBar;
            //atribui o editor a grid
            wkGrid.Editor = Editor;
            //define os handlers de eventos do editor
            Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            // These handlers let the form react to the editor's record lifecycle: showing,
            // retrieving, after saving and after deleting.
            Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
            Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            //define o grid da barra de comandos
            radarCommandList.Grid = wkGrid;
            //define os item dos menus associados a barra de ferramentas
            radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            // Each SetCommand call ties a menu item to a shared command of the command list. Menus
            // and toolbar therefore act through the same command objects instead of separate click
            // handlers.
            radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			// Unlike the menu items around it, a label is bound here, so clicking acaoLabel runs
			// the switch between editing and viewing.
			radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            // The print command stays bound even though its menu item and toolbar button are
            // hidden.
            radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(this.exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            radarCommandList.SetCommand(this.editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(this.editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(this.editarRecortarMenuItem, radarCommandList.RecortarCommand);
            // personaliza ajudaSobreMenuItem para mostrar o nome do aplicativo
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
            // psersonaliza barra de ferramentas
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            // Of the toolbar buttons set here, only the filter button is made visible. About,
            // search and print are hidden.
            this.radarToolBar.FiltroToolBarButton.Visible = true;
            // The three third-party user controls share the form's editor, so they all work on the
            // same selected record.
            this.cooperativaUserControl.Editor = Editor;
            this.contribIndivUserControl.Editor = Editor;
            this.produtorRuralUserControl.Editor = Editor;
            //inscreve-se para a inicialização da empresa
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            // The editor starts out typed for individual-contributor payments.
            this.Editor.RegistroType = typeof(PagtoTerceiroContribIndiv);
            TerceiroFiltro filtroTerceiro = new TerceiroFiltro();
            // The third-party lookup is limited by a combined flag value. It admits CPF third
            // parties, the cooperative types grouped in
            // Terceiro.TiposTerceirosCooperativasTrabalho, self-employed workers and
            // formula-calculated ones, and only those carrying payroll data.
            filtroTerceiro.TipoTerceiro = TipoTerceiro.TercCpf | Terceiro.TiposTerceirosCooperativasTrabalho | TipoTerceiro.TercAutonomo | TipoTerceiro.TercFormulaCalculo;
            filtroTerceiro.TipoDadosTerceiro = TipoDadosTerceiro.Folha;
            // Only CPF, CEI-only and combined CPF/CEI registrations pass the lookup, which keeps
            // company-registered third parties out.
            filtroTerceiro.TiposInscricao = new TipoInscricao[] { TipoInscricao.CPF, TipoInscricao.ApenasCEI, TipoInscricao.CPFCEI };
            this.terceiroTextBox.Filtro = filtroTerceiro;
            // The cooperative control receives the form's validator so its own checks run together
            // with the form's validation.
            this.cooperativaUserControl.SetFormValidator(this.formValidator);
        }

        /// <summary>
        /// Follows the standard dispose pattern: managed objects are released only when disposing
        /// is true, and the base class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The backing field is tested instead of the CamposExtra property, because reading
                // the property would create a manager just to dispose it.
                if (this.camposExtra != null)
                    this.camposExtra.Dispose();
                if (components != null)
                    components.Dispose();
            }
            // Runs in both the disposing and finalizing paths so the base form releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
