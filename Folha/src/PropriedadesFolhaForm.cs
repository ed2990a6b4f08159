/*
 * Sets up a WinForms properties dialog whose tabs cover general settings, indices, accounting,
 * due-date communication, web publishing and eSocial, each backed by its own controls and
 * validators. The constructor wires the designer controls, gives each situation picker a one-type
 * filter, and loads the SELIC table into its grid. If that table is invalid, it raises a flag and
 * shows a message instead of failing. Business objects are created lazily on first use and cached,
 * each bound to the company that is current at that moment.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Integracao.Radar;

namespace Folha
{
    public partial class PropriedadesFolhaForm : RadarDataForm
    {
        #region Controles

        /// <summary>
        /// Control fields are unassigned until InitializeComponent runs, so nothing may touch them
        /// before that call in the constructor.
        /// </summary>
        private WK.Windows.Forms.WKTabControl propriedadesTabControl;
        private System.Windows.Forms.TabPage geralTabPage;
        private System.Windows.Forms.TabPage indicesTabPage;
        private System.Windows.Forms.GroupBox situacoesAfastamentosGroupBox;
        private System.Windows.Forms.GroupBox correcaoINSSGroupBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private ELDETEC.Radar.Windows.SituacaoTextBox rescisaoSituacaoTextBox;
        private ELDETEC.Radar.Windows.SituacaoTextBox feriasSituacaoTextBox;
        private WK.Windows.Forms.WKValorTextBox multa2ValorTextBox;
        private WK.Windows.Forms.WKValorTextBox multa3ValorTextBox;
        private WK.Windows.Forms.WKValorTextBox multa1ValorTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKToolTipLabel rescisaoLabel;
        private WK.Windows.Forms.WKToolTipLabel feriasLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The grid's four columns (month, rate, IR interest, INSS interest) are declared next; the
        /// constructor sets their alignment after the layout is built.
        /// </summary>
        private WK.Windows.Forms.WKGrid selicGrid;
        private WK.Windows.Forms.WKGridColumn mesReferenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn taxaGridColumn;
        private WK.Windows.Forms.WKGridColumn jurosIRGridColumn;
        private WK.Windows.Forms.WKGridColumn jurosINSSGridColumn;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Three separate FormValidator instances are declared in this region: this one,
        /// tabelaSelicFormValidator and loteProgramadoFormValidator, each with its own required,
        /// numeric and custom validators declared after it.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator multa1Validator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator multa2Validator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator multa3Validator;
        private WK.Windows.Forms.Validators.FormValidator tabelaSelicFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator vigenciaSelicRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator jurosMes1RequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator jurosMes2RequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator taxaSelicRequiredFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator jurosMes1NumericValidator;
        private WK.Windows.Forms.Validators.NumericValidator jurosMes2NumericValidator;
        private WK.Windows.Forms.Validators.NumericValidator taxaSelicNumericValidator;
        private WK.Windows.Forms.Validators.CustomValidator vigenciaCustomValidator;
        private System.Windows.Forms.GroupBox calculosGroupBox;
        private System.Windows.Forms.CheckBox pisFolhaCheckBox;
        private System.Windows.Forms.Label label16;
        private WK.Windows.Forms.WKValorTextBox aliquotaPisFolhaWkValorTextBox;
        private System.Windows.Forms.Label label17;
        private WK.Windows.Forms.WKToolTipLabel licencaRemLabel;
        private ELDETEC.Radar.Windows.SituacaoTextBox licencaRemSituacaoTextBox;
        /// <summary>
        /// Component container that the designer-generated code uses for non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing fields for the lazily created business objects in the Bizs region; each stays
        /// null until its property is first read.
        /// </summary>
        private ELDETEC.Radar.Folha.Biz.FilialFolhaBiz filialFolhaBiz;
        private ELDETEC.Radar.Biz.ResponsavelBiz responsavelBiz;
        private ELDETEC.Radar.Biz.CalculoBiz calculoBiz;
        private ELDETEC.Radar.Folha.Biz.FeriasBiz feriasBiz;
        private ELDETEC.Radar.Folha.Biz.SELICBiz selicBiz;
        private ELDETEC.Radar.Biz.SituacaoBiz situacaoBiz;
        private ELDETEC.Radar.Windows.IndicesComboBox indicesComboBox;
        private System.Windows.Forms.Label label6;
        private ELDETEC.Radar.Folha.Biz.IndicesFolhaBiz indicesFolhaBiz;
        private ELDETEC.Radar.Biz.ComunicacaoVencimentosBiz comunicacaoVencimentosBiz;
        private WK.Windows.Forms.Validators.CustomValidator selicCustomValidator;
        private System.Windows.Forms.TabPage contabilizacaoTabPage;
        private System.Windows.Forms.CheckBox rateioCentroCustoCheckBox;
        private System.Windows.Forms.CheckBox provisoesCheckBox;
        private System.Windows.Forms.CheckBox liquidosCheckBox;
        private System.Windows.Forms.CheckBox darfUnicoCheckBox;
        private WK.Windows.Forms.Validators.CustomValidator darfUnicoValidator;
        private WK.Windows.Forms.Validators.CustomValidator licencaRemFeriasCustomValidator;
        private System.Windows.Forms.GroupBox financeiroGroupBox;
        private System.Windows.Forms.Button lctosFNButton;
        private System.Windows.Forms.GroupBox contabilGroupBox;
        private ELDETEC.Radar.Windows.PropriedadesRHUserControl propriedadesRHUserControl;
        private System.Windows.Forms.TabPage comunicacaoVencimentosTabPage;
        private ELDETEC.Radar.Integracao.Radar.RadarLog radarLog;
        private System.Windows.Forms.GroupBox calculosCompGroupBox;
        private System.Windows.Forms.CheckBox utilizarReferenciaCheckBox;
        private System.Windows.Forms.GroupBox formaPagtoGroupBox;
        private System.Windows.Forms.Label label9;
        private ELDETEC.Radar.Windows.FormaPagamentoTextBoxSelecaoMultipla formaPagamentoTextBox;
        private WK.Windows.Forms.WKToolTipLabel formaPagtoLabel;
        private ELDETEC.Radar.Windows.HistoricoTextBox historicoTextBox;
        private System.Windows.Forms.Label labelHistorico;
        private WK.Windows.Forms.WKToolTipLabel label18;
        private System.Windows.Forms.GroupBox lctosCNgroupBox;
        private System.Windows.Forms.Button lctosCNButton;
        private System.Windows.Forms.CheckBox contabilizarDARFCheckBox;
        private ELDETEC.Radar.Windows.ComunicacaoVencimentoUserControl comunicacaoUserControl;
        private WK.Windows.Forms.HoraTextBox horarioTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox lancamentoGroupBox;
        private ELDETEC.Radar.Biz.ConfiguracoesServiceBiz configuracoesServiceBiz;
        private WK.Windows.Forms.Validators.CustomValidator horarioCustomValidator;
        private System.Windows.Forms.CheckBox separarIntegracaoDiversosCheckBox;
        private System.Windows.Forms.CheckBox separarIntegracaoPensaoCheckBox;
        private System.Windows.Forms.CheckBox separarIntegracaoContribuicaoSindicalCheckBox;
        private System.Windows.Forms.Label label7;
        private ELDETEC.Radar.Windows.PeriodicidadeComboBox periodicidadeComboBox;
        private WK.Windows.Forms.DiaDaSemanaCheckableTextBox diasSemanaCheckableTextBox;
        private System.Windows.Forms.Label diasLabel;
        private WK.Windows.Forms.WKTextBox diasMesTextBox;
        private WK.Windows.Forms.Validators.CustomValidator diasMesCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator diasSemanaCustomValidator;
        private WK.Windows.Forms.WKButton textoEmailAvisoWkButton;
        private System.Windows.Forms.CheckBox contabilizarFatoGeradorCheckBox;
        private System.Windows.Forms.CheckBox numeroTituloSequencialCheckBox;
        private System.Windows.Forms.TabPage radarWebTabPage;
        private System.Windows.Forms.Label diasAnterioresPagamentoLabel;
        private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoComboBox;
        private System.Windows.Forms.CheckBox reciboPagamentoCheckBox;
        private WK.Windows.Forms.DataTextBox dataVisualizacaoRecibosTextBox;
        private System.Windows.Forms.CheckBox visualizarRecibosCheckBox;
        private WK.Windows.Forms.WKTextBox dataVisualizacaoComprovantesTextBox;
        private System.Windows.Forms.CheckBox visualizarComprovantesCheckBox;
        private System.Windows.Forms.CheckBox enderecoCheckBox;
        private System.Windows.Forms.CheckBox documentosCheckBox;
        private System.Windows.Forms.CheckBox dadosPessoaisCheckBox;
        private System.Windows.Forms.CheckBox dependentesCheckBox;
        private System.Windows.Forms.CheckBox comprovanteRendimentosCheckBox;
        private ELDETEC.Radar.Windows.LeiauteComboBox leiauteComboBox;
        private System.Windows.Forms.Label leiauteReciboLabel;
        private WK.Windows.Forms.Validators.CustomValidator dataVisualizacaoComprovantesCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator visualizacaoComprovantesCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator visualizacaoRecibosCustomValidator;
        private System.Windows.Forms.CheckBox webCheckBox;
        private System.Windows.Forms.CheckBox desconsiderarSabadoCheckBox;
        private ELDETEC.Radar.Windows.LeiauteComboBox leiauteRPCIComboBox;
        private System.Windows.Forms.Label leiauteReciboCILabel;
        private System.Windows.Forms.GroupBox permissoesGroupBox;
        private System.Windows.Forms.TabControl permissoesRWTabControl;
        private System.Windows.Forms.TabPage permRWFuncTabPage;
        private System.Windows.Forms.TabPage permRWContIndTabPage;
        private System.Windows.Forms.CheckBox desconsiderarSabadoCICheckBox;
        private System.Windows.Forms.CheckBox comprovanteRendimentosCICheckBox;
        private System.Windows.Forms.Label diasAnterioresPagamentoCILabel;
        private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoCIComboBox;
        private System.Windows.Forms.CheckBox reciboPagamentoCICheckBox;
        private WK.Windows.Forms.DataTextBox dataVisualizacaoRecibosCITextBox;
        private System.Windows.Forms.CheckBox visualizarRecibosCICheckBox;
        private System.Windows.Forms.CheckBox visualizarComprovantesCICheckBox;
        private WK.Windows.Forms.WKTextBox dataVisualizacaoComprovantesCITextBox;
        private ELDETEC.Radar.Windows.TipoQuantidadePeriodoComboBox tipoQuantidadePeriodoFeriasComboBox;
        private System.Windows.Forms.CheckBox desconsiderarSabadoFeriasCheckBox;
        private System.Windows.Forms.Label diasAnterioresPagamentoFeriasLabel;
        private ELDETEC.Radar.Windows.LeiauteComboBox leiauteFeriasComboBox;
        private System.Windows.Forms.Label leiauteFeriasLabel;
        private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoFeriasComboBox;
        private System.Windows.Forms.CheckBox reciboFeriasCheckBox;
        private System.Windows.Forms.CheckBox contabilizarDiferencasRubrica13CheckBox;
        private System.Windows.Forms.CheckBox efetuarLiberacaoCalculosCheckBox;
        private System.Windows.Forms.CheckBox efetuarLiberacaoFeriasCheckBox;
        private System.Windows.Forms.TabPage eSocialTabPage;
        private WK.Windows.Forms.Validators.CustomValidator identificacaoAmbienteCustomValidator;
        private System.Windows.Forms.CheckBox gerarEventosCheckBox;
        private System.Windows.Forms.Label label8;
        private ELDETEC.Radar.Windows.TipoIdentificacaoAmbienteComboBox identificacaoAmbienteComboBox;
        private System.Windows.Forms.Label visualizarRecibosFeriasLabel;
        private System.Windows.Forms.CheckBox desconsiderarValoresIndenizadosCheckBox;
        private System.Windows.Forms.GroupBox configraucaoEnvioAutomaticoGroupBox;
        private WK.Windows.Forms.HoraTextBox horaEnvioLoteProgramadoTextBox;
        private System.Windows.Forms.Label label13;
        private WK.Windows.Forms.WKGrid envioAutomaticoWkGrid;
        private WK.Windows.Forms.WKGridColumn grupoEventoGridColumn;
        private WK.Windows.Forms.WKGridColumn diasAntecipadoGridColumn;
        private WK.Windows.Forms.WKGridColumn responsavelEnvioAutomaticoGridColumn;
        private System.Windows.Forms.Label label14;
        private ELDETEC.Radar.Windows.TipoGrupoRegistroeSocialCheckableTextBox tipoGrupoRegistroeSocialCheckableTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown envioAntecipadoLoteNumericUpDown;
        private System.Windows.Forms.CheckBox criarLotesAutomaticamenteCheckBox;
        private WK.Windows.Forms.WKButton removerEnvioLoteButton;
        private WK.Windows.Forms.WKButton alterarEnvioLoteButton;
        private WK.Windows.Forms.WKButton adicionarEnvioLoteButton;
        private WK.Windows.Forms.ItensEditor envioLoteProgramadoItensEditor;
        private ELDETEC.Radar.Windows.ResponsavelTextBox responsavelEnvioLoteTextBox;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Backing field for the ConfiguracoesServices property, created on first access without a
        /// company argument.
        /// </summary>
        private ELDETEC.Radar.Objetos.ConfiguracoesServices configuracoesService;
        private System.Windows.Forms.Label descricaoResponsaveLabel;
        private WK.Windows.Forms.Validators.FormValidator loteProgramadoFormValidator;
        private WK.Windows.Forms.Validators.CustomValidator grupoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator envioAntecipadoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator responsavelRequiredFieldValidator;
        private WK.Windows.Forms.WKGridColumn criarLotesGridColumn;
        private WK.Windows.Forms.Validators.CustomValidator unicoGrupoCustomValidator;
        private System.Windows.Forms.CheckBox desconsiderarValoresComplementaresCheckBox;
        private WK.Windows.Forms.WKToolTipLabel intermitenteLabel;
        private System.Windows.Forms.Label label21;
        private ELDETEC.Radar.Windows.SituacaoTextBox intermitenteSituacaoTextBox;
        private System.Windows.Forms.CheckBox separarIntegacaoPagamentosCheckBox;
        /// <summary>
        /// Typed list of EnvioAutomaticoGrupo, the same type the lote editor is configured to edit
        /// in the constructor.
        /// </summary>
        private System.Collections.Generic.List<ELDETEC.Radar.Folha.Objetos.EnvioAutomaticoGrupo> enviosAutomaticosGrupos;

        #endregion

        #region Bizs
        /// <summary>
        /// The first read creates the object with RadarInstance.EmpresaAtual and caches it through
        /// the null-coalescing assignment. Later reads return the cached instance even if
        /// EmpresaAtual has changed since. The constructor reads this property, so the SELIC
        /// business object is always created while the form is being built.
        /// </summary>
        private SELICBiz SelicBiz { get { return selicBiz ?? (selicBiz = new SELICBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private FilialFolhaBiz FilialFolhaBiz { get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private CalculoBiz CalculoBiz { get { return calculoBiz ?? (calculoBiz = new CalculoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private FeriasBiz FeriasBiz { get { return feriasBiz ?? (feriasBiz = new FeriasBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        /// <summary>
        /// Unlike the other lazy accessors, this one is public, so code outside the form can reach
        /// the cached SituacaoBiz instance.
        /// </summary>
        public SituacaoBiz SituacaoBiz { get { return situacaoBiz ?? (situacaoBiz = new SituacaoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private IndicesFolhaBiz IndicesFolhaBiz { get { return indicesFolhaBiz ?? (indicesFolhaBiz = new IndicesFolhaBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private ComunicacaoVencimentosBiz ComunicacaoVencimentosBiz { get { return comunicacaoVencimentosBiz ?? (comunicacaoVencimentosBiz = new ComunicacaoVencimentosBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        private RadarLog RadarLog { get { return radarLog ?? (radarLog = new RadarLog(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        /// <summary>
        /// These two accessors construct their objects with no company argument, so they are not
        /// tied to EmpresaAtual as the others are.
        /// </summary>
        private ConfiguracoesServiceBiz ConfiguracoesServiceBiz { get { return configuracoesServiceBiz ?? (configuracoesServiceBiz = new ConfiguracoesServiceBiz()); } }
        private ConfiguracoesServices ConfiguracoesServices { get { return configuracoesService ?? (configuracoesService = new ConfiguracoesServices()); } }
        private ELDETEC.Radar.Biz.ResponsavelBiz ResponsavelBiz { get { return responsavelBiz ?? (responsavelBiz = new ResponsavelBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); } }
        #endregion

        #region Propriedades

        /// <summary>
        /// Indica se será exigido a definição da tabela SELIC.
        /// </summary>
        private bool DefinirTabelaSELIC { get; set; }

        #endregion

        /// <summary>
        /// The steps run in a fixed order: build controls, configure grid and filters, load SELIC
        /// data, fill the layout combos, then set up the eSocial controls.
        /// </summary>
        public PropriedadesFolhaForm()
        {
            // Every following statement dereferences control fields, which would throw
            // NullReferenceException if this call were moved below them.
            InitializeComponent();
            // The month-reference column is right-aligned, while the three rate and interest
            // columns are centred, using Syncfusion's grid alignment enum.
            mesReferenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            taxaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            jurosIRGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            jurosINSSGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

            // Each situation text box gets its own SituacaoFiltro instance with exactly one
            // situation type. Sharing one filter would leak types added for one box into the
            // others.
            SituacaoFiltro sitFiltroLicRem = new SituacaoFiltro();
            sitFiltroLicRem.AdicionaTipoSituacao(TipoSituacao.LICENCA_REMUNERADA);
            licencaRemSituacaoTextBox.Filtro = sitFiltroLicRem;

            SituacaoFiltro sitFiltroFerias = new SituacaoFiltro();
            sitFiltroFerias.AdicionaTipoSituacao(TipoSituacao.Ferias);
            feriasSituacaoTextBox.Filtro = sitFiltroFerias;

            // The rescission picker is limited to TipoSituacao.Trabalho, as the code stands.
            SituacaoFiltro sitFiltroRescisao = new SituacaoFiltro();
            sitFiltroRescisao.AdicionaTipoSituacao(TipoSituacao.Trabalho);
            rescisaoSituacaoTextBox.Filtro = sitFiltroRescisao;

            // The intermittent picker accepts only PERIODO_DE_DESCANSO situations.
            SituacaoFiltro filtroSituacao = new SituacaoFiltro();
            filtroSituacao.AdicionaTipoSituacao(TipoSituacao.PERIODO_DE_DESCANSO);
            intermitenteSituacaoTextBox.Filtro = filtroSituacao;

            // Only SELICTabelaInvalidaException is handled here. Any other exception from Busca
            // propagates out of the constructor, and the form is not created.
            try
            {
                // The result of SelicBiz.Busca becomes the grid's data source, and Reload redraws
                // the grid from it. If Busca throws, the data source is never assigned and the
                // grid keeps its designer state.
                selicGrid.DataSource = SelicBiz.Busca();
                selicGrid.Reload();
            }
            catch (ELDETEC.Radar.Folha.Objetos.SELICTabelaInvalidaException)
            {
                // Records that the SELIC table must still be defined, per the property's summary,
                // so later logic can check the flag instead of relying on the earlier failure.
                DefinirTabelaSELIC = true;
                // The message is shown during construction, so the user sees it before the form
                // itself is displayed.
                base.MessageBox("A tabela de índice que representa a tabela SELIC não foi informada.");
            }

            // The three layout combos are filled whether or not the SELIC load succeeded, because
            // they sit after the try/catch.
            CarregarLeiauteImpressaoWebComboBox();
            CarregarLeiauteRPCIImpressaoWebComboBox();
            CarregarLeiauteImpressaoWebComboBoxFerias();

            // Scrolls the grid so that the cell at row index RowCount, column 1, is visible. This
            // is the grid's last row, so the newest loaded entries are in view when the form
            // opens.
            selicGrid.GridControl.ScrollCellInView(selicGrid.RowCount, 1);

            // Restricts the responsible picker for programmed lote sending to responsibles of the
            // eSocial document type.
            responsavelEnvioLoteTextBox.TipoDocumento = ELDETEC.Radar.Objetos.TipoDocumento.ESocial;
            // The group selector's enabled state is read once from HabilitareSocial here. A later
            // change to that flag does not update it while the form is open.
            tipoGrupoRegistroeSocialCheckableTextBox.Enabled = ELDETEC.Radar.RadarInstance.HabilitareSocial;

            // The editor is told its item type, EnvioAutomaticoGrupo, before OnInclusao is called,
            // so the inclusion step starts with the editor already bound to that type.
            envioLoteProgramadoItensEditor.TipoDadoEdicao = typeof(EnvioAutomaticoGrupo);
            envioLoteProgramadoItensEditor.OnInclusao();
        }
    }
}
