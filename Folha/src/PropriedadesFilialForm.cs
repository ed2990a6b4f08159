/*
 * Builds and prepares the dialog for editing a branch's payroll settings, spread over tabs such as
 * general, ONG, GPS, FGTS, calculation, vacations, 13th salary, PAT and web permissions. The
 * constructor runs the designer setup first, because every later step reads the controls it
 * creates. It then collects the six PAT modality boxes, sets enum types and a filter on the
 * combos, and hooks two change handlers. Next it applies a customer-specific visibility rule, adds
 * the advance-salary control's validator to the form validator, and fills three layout combos. The
 * four business objects are created on first use against the current company. Dispose releases the
 * designer container before the base form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Windows;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Biz;

namespace Folha
{
    public partial class PropriedadesFilialForm : RadarDataForm
    {
        #region Campos

        private bool checandoPeloSistema;
        /// <summary>
        /// Held as ushort, so the stored code ranges from 0 to 65535; a negative or larger number
        /// needs an explicit conversion before it can be kept here.
        /// </summary>
        private ushort codigoAtual;
        /// <summary>
        /// readonly fixes which list object the field refers to, and only the constructor assigns
        /// it. The list's contents can still change. In the designer part, the six modality
        /// validators all route to the same handler, modalidadeValidator_CustomValidation, with one
        /// validator per box in this list.
        /// </summary>
        private readonly IList<WKTextBox> modalidades;

        private FilialFolhaBiz filialFolhaBiz;
        private CalculoBiz calculoBiz;
        private FeriasBiz feriasBiz;
        private FuncionarioBiz funcionarioBiz;

        /// <summary>
        /// Added directly to the form's Controls together with the OK, Cancel and Apply buttons,
        /// the branch code box and two labels. Every tab page and group box sits inside it, and the
        /// designer part resumes their layouts after the form's own settings.
        /// </summary>
        private WKTabControl propriedadesFilialTabControl;
        private TabPage geralTabPage;
        private TabPage fgtsTabPage;
        private Button okButton;
        private Button cancelarButton;
        private Label centralizacaoRAISLabel;
        private GroupBox AdicionaisGroupBox;
        private Label bancoLabel;
        private Label agenciaLabel;
        private Label FGTSLabel;
        private Label multaRescisoriaLabel;
        private Label codigoEmpresaFGTSLabel;
        private Label label1;
        /// <summary>
        /// Lives on the form itself, outside the tab control, so it stays visible whichever tab is
        /// selected.
        /// </summary>
        private FilialTextBox codigoFilialTextBox;
        private WKToolTipLabel filialLabel;
        /// <summary>
        /// Designer container for non-control components. Dispose releases it only when it is not
        /// null and disposal is explicit.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button aplicarButton;
        private Label label6;
        private RecolhimentoTextBox codigoRecolhimentoTextBox;
        private WKValorTextBox adicionalFGTSValorTextBox;
        private WKValorTextBox adicionalMultaRescisoriaValorTextBox;
        private WKToolTipLabel codigoRecolhimentoLabel;
        private TipoCentralizacaoComboBox centralizacaoRAISTipoCentralizacaoComboBox;
        private Label label12;
        private Label label13;
        /// <summary>
        /// The form's central validator. Besides the designer-declared validators, the constructor
        /// adds the advance-salary control's validator to its Validators collection, so a single
        /// validation pass covers both.
        /// </summary>
        private FormValidator formValidator;
        private NumericValidator bancoNumericValidator;
        private NumericValidator agenciaNumericValidator;
        private NumericValidator codigoEmpresaFgtsNumericValidator;
        private WKTextBox codigoEmpresaFGTSTextBox;
        private WKTextBox bancoTextBox;
        private WKTextBox agenciaTextBox;
        private WKToolTipLabel codigoTerceiroLabel;
        private PagamentoGPSTextBox codigoPagamentoGPSTextBox;
        private WKToolTipLabel codigoPagamentoLabel;
        private TerceiroFPASTextBox codigoTerceiroFPASTextBox;
        private FPASTextBox codigoFPASTextBox;
        private WKToolTipLabel codigoFPASLabel;
        private WKValorTextBox gpsDiretoresValorTextBox;
        private WKValorTextBox gpsEmpresaValorTextBox;
        private WKValorTextBox aliquotaRATValorTextBox;
        private Label gpsDiretoresLabel;
        private Label aliquotaSATLabel;
        private Label gpsEmpresaLabel;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private TabPage gpsTabPage;
        private WKValorTextBox aliquotaTerceiroValorTextBox;
        private Label label14;
        private TipoCentralizacaoComboBox tipoCentralizacaoDIRFComboBox;
        private TabPage calculoTabPage;
        private GroupBox groupBox1;
        private CheckBox considerar30diasCheckBox;
        private Label label15;
        private TipoTratativaMesParcialComboBox tipoTratativaMesAdmissaoComboBox;
        private CustomValidator centralizacaoRAISValidator;
        private CheckBox considerarReferenciaEmDiasCheckBox;
        private WKValorTextBox gpsContrIndividuaisValorTextBox;
        private Label gpsContrIndividuaisLabel;
        private Label label17;
        /// <summary>
        /// In the designer part, SetBindActions, SetBindFormat and SetBindProperty are applied per
        /// control. For label53, the dismissal combo and the form itself these are Read, None and a
        /// null property.
        /// </summary>
        private FormDataBinder formDataBinder;
        private CheckBox descontarVTUnicoEventoCheckBox;
        private TipoCentralizacaoGFIPComboBox TipoCentralizacaoGFIPComboBox;
        private TabPage valeTransporteTabPage;
        private Label label30;
        private WKValorTextBox percentualVTTextBox;
        private Label label16;
        private FilialFolha propFolha;
        private Label label31;
        /// <summary>
        /// In the designer part this validator only gets its CustomValidation handler. No
        /// ControlToValidate or ErrorMessage is set there, unlike most of the other custom
        /// validators.
        /// </summary>
        private CustomValidator centralizacaoGFIPValidator;
        private WKValorTextBox aliquotaConveniosTextBox;
        private Label label32;
        private Label label33;
        private Label label18;
        private BaseEnumComboBox tipoModalidadEnumComboBox;
        private CheckBox sindicalizadaCheckBox;
        private TipoCalcDescValeTranspComboBox tipoCalcDescValeTranspComboBox;
        private Label label19;
        private WKValorTextBox gpsCooperativasValorTextBox;
        private Label gpsCooperativasLabel;
        private Button adicionaisRatButton;
        private Label label20;
        private TabPage calculo13TabPage;
        private GroupBox adiantamento13SalarioGroupBox;
        private BaseEnumComboBox tipoPagamento13BaseEnumComboBox;
        private Label label22;
        private CheckBox admitidosAte17JaneiroCheckBox;
        /// <summary>
        /// Shares its enum type with tipoPagamento13BaseEnumComboBox. The constructor narrows it
        /// with a one-entry Filtro, so it can offer a different subset of the same values.
        /// </summary>
        private BaseEnumComboBox tipoMesRemuneracao13BaseEnumComboBox;
        private Label label21;
        private GroupBox complementar13SalarioGroupBox;
        private CheckBox calcula13SalarioDevolverCheckBox;
        private CheckBox calcula13SalarioCheckBox;
        private GradeContabilTextBox gradeContabilTextBox;
        private Label label23;
        private GroupBox apuracaoPerdaDSRGroupBox;
        private CheckBox considerarMesmaSemanaPerdaDSRCheckBox;
        private WKValorTextBox fapValorTextBox;
        private Label label24;
        /// <summary>
        /// Attached to fapValorTextBox. Its message names the range 0.5 to 2.0, but the range test
        /// itself belongs to fapCustomValidator_CustomValidation, not to any property set in the
        /// designer.
        /// </summary>
        private CustomValidator fapCustomValidator;
        private Button producaoRuralButton;
        private Label label26;
        private TipoCaracteristicaComboBox tipoCaracteristicaComboBox;
        private CheckBox separarHorasDSRCheckBox;
        private Label label27;
        private DataTextBox competenciaGPSTextBox;
        private CheckBox liminarCheckBox;
        private CheckBox faturamentoCheckBox;
        private Label divisor;
        private FilialFolha filialCentralizadora;
        private CheckBox considerarHoraNotComoDiuCheckBox;
        private WKTextBox idVBServicosTextBox;
        private Label label28;
        private GroupBox apuracaoSaldoHoristagroupBox;
        private CheckBox considerarHorasEfetivamenteTrabalhadasCheckBox;
        private CheckBox propVTCheckBox;
        private CheckBox regimeParcialFeriasCheckBox;
        private CheckBox calcularAdto13AniversariantescheckBox;
        private TabPage radarWebTagPage;
        private TabPage PATtabPage;
        private WKTextBox modalidadeAlimentacaoConvenioTextBox;
        private WKTextBox modalidadeCestaAlimentosTextBox;
        private WKTextBox modalidadeRefeicaoConvenioTextBox;
        private WKTextBox modalidadeAdmCozinhasTextBox;
        private WKTextBox modalidadeServicoProprioTextBox;
        private WKTextBox modalidadeRefeicoesTransportadasTextBox;
        private WKTextBox participantesAteCincoSalariosTextBox;
        private WKTextBox participantesAcimaCincoSalariosTextBox;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private GroupBox groupBox2;
        private CustomValidator modalidadeAlimentacaoConvenioValidator;
        private CustomValidator modalidadeCestaAlimentosValidator;
        private CustomValidator modalidadeRefeicaoConvenioValidator;
        private CustomValidator modalidadeAdmCozinhasValidator;
        private CustomValidator modalidadeServicoProprioValidator;
        private CustomValidator modalidadeRefeicoesTransportadasValidator;
        /// <summary>
        /// Validates anoPATTextBox, the same box that the constructor gives the PAT history button.
        /// </summary>
        private CustomValidator anoPatValidator;
        private WKTextBox anoPATTextBox;
        private CheckBox participaPATCheckBox;
        private CheckBox considerarInsalubridadeProporcionalCheckBox;
        private GroupBox comissionistasGroupBox;
        private CheckBox considerarHEEfetivamenteTrabalhadasCheckBox;
        private TipoSalarioCheckableTextBox tipoSalarioCheckableTextBox;
        private CheckBox desconsiderarArredondamentoCheckBox;
        private TabPage adtoSalarialTabPage;
        private GroupBox adiantamentoSalarialGroupBox;
        /// <summary>
        /// Brings its own Validator, which the constructor adds to formValidator. Removing that
        /// line would let the control's rules be skipped when the form validates.
        /// </summary>
        private AdiantamentoSalarialUserControl adiantamentoSalarialUserControl;
        private TabPage desoneracaoTabPage;
        private CheckBox aplicarDesoneracaoProvisoesCheckBox;
        private Label label42;
        private BaseEnumComboBox tipoDesoneracaoDARFComboBox;
        private Label label25;
        private WKValorTextBox aliquotaImpostoTextBox;
        private Label label29;
        private CheckBox considerarFolgaReflexoDSRCheckBox;
        /// <summary>
        /// Targets tipoSalarioCheckableTextBox. Its message asks for salary types to be selected
        /// for employees whose reference is in days.
        /// </summary>
        private CustomValidator referenciaCustomValidator;
        private GroupBox anexosGroupBox;
        private RadioButton IaIIIconcomitanteIVouVradioButton;
        private RadioButton IVouVradioButton;
        private RadioButton IaIIIradioButton;
        private TipoContaBancariaComboBox tipoContaBancariaComboBox;
        private Label label43;
        private GroupBox eSocialGroupBox;
        private CheckBox fgtsEmFinanciamentoCheckBox;
        private CheckBox debitoAutomativoFGTScheckBox;
        private CheckBox servicosSMSCheckBox;
        private CheckBox agendamentoRecolhimentoFGTSCheckBox;
        /// <summary>
        /// This and the next two validators each watch one check box and have their own handler.
        /// Their ErrorMessage is null in the designer, so any text shown must come from elsewhere.
        /// </summary>
        private CustomValidator agendamentoRecolhimentoFGTSCustomValidator;
        private CustomValidator debitoAutomaticoFGTSCustomValidator;
        private CustomValidator servicosSMSCustomValidator;
        private DataTextBox encerramentoRAISTextBox;
        private DataTextBox fimAtividadesTextBox;
        private Label label45;
        private Label label44;
        private TabPage ongTabPage;
        private Label paginaDOULabel;
        private Label publicacaoLabel;
        private Label renovacaoLabel;
        private Label protocoloLabel;
        private Label vencimentoLabel;
        private Label emissaoLabel;
        private Label numeroLabel;
        private Label responsavelCertificadoLabel;
        private WKTextBox paginaDOUTextBox;
        private DataTextBox dataPublicacaoTextBox;
        private DataTextBox dataRenovacaoTextBox;
        private WKTextBox protocoloTextBox;
        private DataTextBox dataVencimentoTextBox;
        private DataTextBox dataEmissaoTextBox;
        private WKTextBox numeroCertificadoTextBox;
        private TipoResponsavelCertificadoComboBox responsavelCertificadoComboBox;
        /// <summary>
        /// Targets dataVencimentoTextBox on the ONG tab and, like the FGTS check box validators,
        /// starts with a null ErrorMessage.
        /// </summary>
        private CustomValidator dataVencimentoONGCustomValidator;
        private TipoSistemaPontoComboBox tipoSistemaPontoComboBox;
        private CustomValidator tiposSistemaPontoValidator;
        private Label label46;
        private WKToolTipLabel gradeLabel;
        private Label modalidadeRefeicoesTransportadasLabel;
        private CheckBox acordoInternacionalCheckBox;
        private CheckBox considerarReferenciaEmAvosCheckBox;
        private TipoSalarioCheckableTextBox tipoSalarioAvosCheckableTextBox;
        private CheckBox proporcionalizarIRRFDesFeriasCheckBox;
        private CheckBox demonstrarTotalVTCheckBox;
        /// <summary>
        /// ControlToValidate is null for this validator and the next two. They are not tied to one
        /// control, so their handlers decide which fields to inspect.
        /// </summary>
        private CustomValidator visualizacaoComprovantesCustomValidator;
        private CustomValidator visualizacaoRecibosCustomValidator;
        private CustomValidator dataVisualizacaoComprovantesCustomValidator;
        private Label label47;
        private BaseEnumComboBox indicativoDesoneracaoComboBox;
        private RadioButton VIradioButton;
        private Label label48;
        private TipoRegistroEletronicoComboBox tipoRegistroEletronicoComboBox;
        private CustomValidator tipoRegistroEletronicoValidator;
        private CheckBox simplesCheckBox;
        private TabPage feriasTabPage;
        private GroupBox feriasRadiologiaGroupBox;
        private Label label49;
        /// <summary>
        /// The radiology vacation validator, radiologiaCustomValidator, uses this box as its
        /// ControlToValidate, and its message asks for the CBO codes.
        /// </summary>
        private CBOTextBoxSelecaoMultipla codigoCBOTextBox;
        private WKToolTipLabel descricaoCBOLabel;
        private CheckBox considerarFeriasRadiologiaCheckBox;
        private CheckBox proporcionalizarDesoneracao13CheckBox;
        private CheckBox rubricaPensaoPorPensionistaCheckBox;
        /// <summary>
        /// Set with Enabled false in the designer, unlike the other custom validators there. As
        /// long as it stays disabled, its handler does not take part in validation.
        /// </summary>
        private CustomValidator percentualPATCustomValidator;
        private GroupBox permissoesGroupBox;
        private TabControl permissoesRWTabControl;
        private TabPage permRWFuncTabPage;
        private CheckBox desconsiderarSabadoCheckBox;
        private CheckBox comprovanteRendimentosCheckBox;
        private Label diasAnterioresPagamentoLabel;
        private LeiauteComboBox leiauteComboBox;
        private CheckBox dependentesCheckBox;
        private Label leiauteReciboLabel;
        private TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoComboBox;
        private CheckBox dadosPessoaisCheckBox;
        private CheckBox reciboPagamentoCheckBox;
        private CheckBox documentosCheckBox;
        private DataTextBox dataVisualizacaoRecibosTextBox;
        private CheckBox enderecoCheckBox;
        private CheckBox visualizarRecibosCheckBox;
        private CheckBox visualizarComprovantesCheckBox;
        private WKTextBox dataVisualizacaoComprovantesTextBox;
        private TabPage permRWContIndTabPage;
        private CheckBox desconsiderarSabadoCICheckBox;
        private LeiauteComboBox leiauteRPCIComboBox;
        private Label leiauteReciboCILabel;
        private CheckBox comprovanteRendimentosCICheckBox;
        private Label diasAnterioresPagamentoCILabel;
        private TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoCIComboBox;
        private CheckBox reciboPagamentoCICheckBox;
        private DataTextBox dataVisualizacaoRecibosCITextBox;
        private CheckBox visualizarRecibosCICheckBox;
        private CheckBox visualizarComprovantesCICheckBox;
        private WKTextBox dataVisualizacaoComprovantesCITextBox;
        private CheckBox desconsiderarSabadoFeriasCheckBox;
        private Label diasAnterioresPagamentoFeriasLabel;
        private LeiauteComboBox leiauteFeriasComboBox;
        private Label leiauteFeriasLabel;
        private TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoFeriasComboBox;
        private CheckBox reciboFeriasCheckBox;
        private CheckBox visualizarRecibosFeriasCheckBox;
        private TipoQuantidadePeriodoComboBox tipoQuantidadePeriodoFeriasComboBox;
        private CheckBox efetuarLiberacaoCalculosCheckBox;
        private CheckBox efetuarLiberacaoFeriasCheckBox;
        private CheckBox considerarBasesHEIndividuaisCheckBox;
        private WKTextBox numeroEmpresaTrabalhoTemporarioTextBox;
        private Label label50;
        private TipoContratacaoAprendizComboBox contratacaoAprendizComboBox;
        private TipoContratacaoDeficienteComboBox contratacaoDeficienteComboBox;
        private CheckBox contratacaoPorEntidadeEducativaCheckBox;
        private Label label52;
        private Label label51;
        private CheckBox substituicaoContribuicaoPatronalCheckBox;
        private CheckBox considerarHEscalaParaHExtraCheckBox;
        /// <summary>
        /// Created disabled as a DropDownList with an empty Filtro. SelectedIndexChanged is routed
        /// to the same propriedadesFilial_ValueChanged handler used for general value changes.
        /// </summary>
        private TipoTratativaMesParcialComboBox tipoTratativaMesDemissaoComboBox;
        private Label label53;
        private CustomValidator radiologiaCustomValidator;

        private int partAcimaCincoSalarios;
        private int partAteCincoSalarios;

        #endregion

        #region Propriedades

        /// <summary>
        /// Each business object is created once, on first use, with the company that is current at
        /// that moment. Later reads reuse the same instance rather than building a new one.
        /// </summary>
        private FilialFolhaBiz FilialFolhaBiz
        {
            get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Same lazy pattern as FilialFolhaBiz. Once built, the instance keeps the company it was
        /// given, even if the current company changes later.
        /// </summary>
        private CalculoBiz CalculoBiz
        {
            get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Same lazy pattern, for vacation rules.
        /// </summary>
        private FeriasBiz FeriasBiz
        {
            get { return feriasBiz ?? (feriasBiz = new FeriasBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Same lazy pattern, for employee rules.
        /// </summary>
        private FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Nothing is cached here. Every read calls LePersonalizacaoEmpresaAtual again, so the
        /// constructor below makes up to three calls in a row.
        /// </summary>
        private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
        {
            get
            {
                return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);
            }
        }

        /// <summary>
        /// Auto-property holding a flag. It starts as false, and no code shown here assigns it.
        /// </summary>
        private bool EstaLendoFilial
        {
            get;
            set;
        }

        #endregion Propriedades

        #region Construtores

        public PropriedadesFilialForm()
        {
            // Must stay the first statement. Every control field is null until it returns, and all
            // later lines dereference those fields.
            InitializeComponent();

            // The list keeps the control references present at this moment, so it must be built
            // after InitializeComponent. Before that call every entry would be null. The order is
            // the order of the modality fields as declared.
            modalidades = new List<WKTextBox>
                              {
                                  modalidadeAlimentacaoConvenioTextBox,
                                  modalidadeCestaAlimentosTextBox, 
                                  modalidadeRefeicaoConvenioTextBox,
                                  modalidadeAdmCozinhasTextBox, 
                                  modalidadeServicoProprioTextBox,
                                  modalidadeRefeicoesTransportadasTextBox
                              };

            // Each enum combo needs its EnumType set before it can list entries or take a bound
            // value.
            tipoModalidadEnumComboBox.EnumType = typeof(TipoModalidade);
            // Set before the SelectedValueChanged handler is attached further down. Any event
            // raised while the type is being set therefore cannot reach
            // tipoPagamento13BaseEnumComboBox_SelectedValueChanged.
            tipoPagamento13BaseEnumComboBox.EnumType = typeof(TipoPagamento13Salario);
            tipoDesoneracaoDARFComboBox.EnumType = typeof(TipoDesoneracaoDARF);
            indicativoDesoneracaoComboBox.EnumType = typeof(TipoIndicativoDesoneracao);

            // This combo uses the same enum type as tipoPagamento13BaseEnumComboBox; only the
            // filter on the next line sets it apart.
            tipoMesRemuneracao13BaseEnumComboBox.EnumType = typeof(TipoPagamento13Salario);
            // The filter is built from the display description of ATeOPagamentoDe13, not from the
            // enum value itself, so renaming that description changes what the filter matches.
            this.tipoMesRemuneracao13BaseEnumComboBox.Filtro = new string[] { EnumHelper.GetDescricao(TipoPagamento13Salario.ATeOPagamentoDe13) };

            // These handlers are attached after InitializeComponent, so values set while the
            // designer builds the controls do not raise them. Only later changes, from loading or
            // from the user, reach the handlers.
            calcula13SalarioCheckBox.CheckedChanged += calcula13SalarioCheckBox_CheckedChanged;

            // Attached only after EnumType is assigned above, so the combo's setup cannot trigger
            // the handler. Only selections made after construction do.
            tipoPagamento13BaseEnumComboBox.SelectedValueChanged += tipoPagamento13BaseEnumComboBox_SelectedValueChanged;

            // When no personalization is found, the group box and the check box keep their
            // designer settings.
            if (RadarPersonalizacaoBaseInfo != null)
            {
                // The hours-balance group is shown only when the current company's personalization
                // carries this one customer code.
                apuracaoSaldoHoristagroupBox.Visible = (RadarPersonalizacaoBaseInfo.CodigoCliente == EnumClientesPersonalizacao.ZAMPROGROUPBRASIL);
                // Tab navigation follows the group's visibility, so the check box is left out of
                // the tab order whenever its group is hidden.
                considerarHorasEfetivamenteTrabalhadasCheckBox.TabStop = apuracaoSaldoHoristagroupBox.Visible;
            }

            
            // The advance control brings its own validator. Registering it here makes the form's
            // validation also run the control's rules, so a failure there blocks the form like any
            // other field.
            formValidator.Validators.Add(adiantamentoSalarialUserControl.Validator);

            // Runs after all validators are registered and before the history buttons and layout
            // combos are set up.
            SetFocusInPrimeiroControle();

            // Both date fields get a history button. The competence field opens the GPS history,
            // and the PAT year field opens the PAT history.
            competenciaGPSTextBox.AtivaExibicaoHistorico(historicoButton_Click);
            // Uses a separate handler from the GPS competence field, so each history button opens
            // its own history.
            anoPATTextBox.AtivaExibicaoHistorico(historicoPATButton_Click);

            // The three layout combos are filled during construction, so their lists exist before
            // any branch data is read into them.
            CarregarLeiauteImpressaoWebComboBox();
            // The three calls are independent and each fills only its own combo, so their relative
            // order does not matter. Removing one would leave that combo empty.
            CarregarLeiauteRPCIImpressaoWebComboBox();
            CarregarLeiauteFeriasmpressaoWebComboBox();
        }

        /// <summary>
        /// Loads the web print layouts for the payslip combo. Module and function code are assigned
        /// before Populate so the load sees them.
        /// </summary>
        private void CarregarLeiauteImpressaoWebComboBox()
        {
            leiauteComboBox.Modulo = Modulo.Folha;
            // The three layout combos differ only in this function code: "RPG" here, "RPC" and
            // "RFE" in the next two methods.
            leiauteComboBox.Funcao = "RPG";
            // Called last, after Modulo and Funcao are set. Calling Populate before those
            // assignments would load with whatever values the combo held before.
            leiauteComboBox.Populate();
        }
        
        /// <summary>
        /// Same as the payslip combo, but the function code selects the layouts for the
        /// individual-contributor receipt.
        /// </summary>
        private void CarregarLeiauteRPCIImpressaoWebComboBox()
        {
            leiauteRPCIComboBox.Modulo = Modulo.Folha;
            leiauteRPCIComboBox.Funcao = "RPC";
            leiauteRPCIComboBox.Populate();
        }

        /// <summary>
        /// Same pattern again, with the function code for the vacation receipt layouts.
        /// </summary>
        private void CarregarLeiauteFeriasmpressaoWebComboBox()
        {
            leiauteFeriasComboBox.Modulo = Modulo.Folha;
            leiauteFeriasComboBox.Funcao = "RFE";
            leiauteFeriasComboBox.Populate();
        }

        #endregion Construtores

        /// <summary>
        /// Designer components are released only on an explicit Dispose call (disposing true). On
        /// the finalizer path they are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so this guard avoids a NullReferenceException. On the
            // finalizer path (disposing false) nothing managed is touched here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths, so the base form always gets to release its own resources,
            // including its child controls, whatever branch was taken above.
            base.Dispose(disposing);
        }
    }
}
