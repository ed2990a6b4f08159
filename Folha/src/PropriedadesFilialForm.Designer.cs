namespace Folha
{
    public partial class PropriedadesFilialForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.propriedadesFilialTabControl = new WK.Windows.Forms.WKTabControl();
            this.geralTabPage = new System.Windows.Forms.TabPage();
            this.contratacaoAprendizComboBox = new ELDETEC.Radar.Folha.Windows.TipoContratacaoAprendizComboBox();
            this.contratacaoDeficienteComboBox = new ELDETEC.Radar.Folha.Windows.TipoContratacaoDeficienteComboBox();
            this.contratacaoPorEntidadeEducativaCheckBox = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.numeroEmpresaTrabalhoTemporarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tipoRegistroEletronicoComboBox = new ELDETEC.Radar.Folha.Windows.TipoRegistroEletronicoComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.acordoInternacionalCheckBox = new System.Windows.Forms.CheckBox();
            this.gradeLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label46 = new System.Windows.Forms.Label();
            this.tipoSistemaPontoComboBox = new ELDETEC.Radar.Folha.Windows.TipoSistemaPontoComboBox();
            this.encerramentoRAISTextBox = new WK.Windows.Forms.DataTextBox();
            this.fimAtividadesTextBox = new WK.Windows.Forms.DataTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tipoCaracteristicaComboBox = new ELDETEC.Radar.Folha.Windows.TipoCaracteristicaComboBox();
            this.gradeContabilTextBox = new ELDETEC.Radar.Folha.Windows.GradeContabilTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.sindicalizadaCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoCentralizacaoDIRFComboBox = new ELDETEC.Radar.Folha.Windows.TipoCentralizacaoComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.centralizacaoRAISTipoCentralizacaoComboBox = new ELDETEC.Radar.Folha.Windows.TipoCentralizacaoComboBox();
            this.centralizacaoRAISLabel = new System.Windows.Forms.Label();
            this.ongTabPage = new System.Windows.Forms.TabPage();
            this.paginaDOUTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataPublicacaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataRenovacaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.protocoloTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataVencimentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataEmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.numeroCertificadoTextBox = new WK.Windows.Forms.WKTextBox();
            this.paginaDOULabel = new System.Windows.Forms.Label();
            this.publicacaoLabel = new System.Windows.Forms.Label();
            this.renovacaoLabel = new System.Windows.Forms.Label();
            this.protocoloLabel = new System.Windows.Forms.Label();
            this.vencimentoLabel = new System.Windows.Forms.Label();
            this.emissaoLabel = new System.Windows.Forms.Label();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.responsavelCertificadoLabel = new System.Windows.Forms.Label();
            this.responsavelCertificadoComboBox = new ELDETEC.Radar.Folha.Windows.TipoResponsavelCertificadoComboBox();
            this.gpsTabPage = new System.Windows.Forms.TabPage();
            this.anexosGroupBox = new System.Windows.Forms.GroupBox();
            this.VIradioButton = new System.Windows.Forms.RadioButton();
            this.IaIIIconcomitanteIVouVradioButton = new System.Windows.Forms.RadioButton();
            this.IVouVradioButton = new System.Windows.Forms.RadioButton();
            this.IaIIIradioButton = new System.Windows.Forms.RadioButton();
            this.simplesCheckBox = new System.Windows.Forms.CheckBox();
            this.divisor = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.competenciaGPSTextBox = new WK.Windows.Forms.DataTextBox();
            this.fapValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.producaoRuralButton = new System.Windows.Forms.Button();
            this.adicionaisRatButton = new System.Windows.Forms.Button();
            this.gpsCooperativasValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.gpsCooperativasLabel = new System.Windows.Forms.Label();
            this.aliquotaConveniosTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.gpsContrIndividuaisValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.gpsContrIndividuaisLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.codigoPagamentoGPSTextBox = new ELDETEC.Radar.Windows.PagamentoGPSTextBox();
            this.codigoPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.codigoTerceiroFPASTextBox = new ELDETEC.Radar.Windows.TerceiroFPASTextBox();
            this.codigoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.codigoFPASTextBox = new ELDETEC.Radar.Windows.FPASTextBox();
            this.codigoFPASLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.gpsDiretoresValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.gpsEmpresaValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.aliquotaRATValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.aliquotaTerceiroValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.gpsDiretoresLabel = new System.Windows.Forms.Label();
            this.aliquotaSATLabel = new System.Windows.Forms.Label();
            this.gpsEmpresaLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.desoneracaoTabPage = new System.Windows.Forms.TabPage();
            this.substituicaoContribuicaoPatronalCheckBox = new System.Windows.Forms.CheckBox();
            this.proporcionalizarDesoneracao13CheckBox = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.indicativoDesoneracaoComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.aplicarDesoneracaoProvisoesCheckBox = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tipoDesoneracaoDARFComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.aliquotaImpostoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.fgtsTabPage = new System.Windows.Forms.TabPage();
            this.eSocialGroupBox = new System.Windows.Forms.GroupBox();
            this.agendamentoRecolhimentoFGTSCheckBox = new System.Windows.Forms.CheckBox();
            this.servicosSMSCheckBox = new System.Windows.Forms.CheckBox();
            this.debitoAutomativoFGTScheckBox = new System.Windows.Forms.CheckBox();
            this.fgtsEmFinanciamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tipoContaBancariaComboBox = new ELDETEC.Radar.Windows.TipoContaBancariaComboBox();
            this.codigoEmpresaFGTSTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoEmpresaFGTSLabel = new System.Windows.Forms.Label();
            this.agenciaTextBox = new WK.Windows.Forms.WKTextBox();
            this.agenciaLabel = new System.Windows.Forms.Label();
            this.tipoModalidadEnumComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.bancoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.bancoLabel = new System.Windows.Forms.Label();
            this.codigoRecolhimentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.codigoRecolhimentoTextBox = new ELDETEC.Radar.Windows.RecolhimentoTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AdicionaisGroupBox = new System.Windows.Forms.GroupBox();
            this.liminarCheckBox = new System.Windows.Forms.CheckBox();
            this.faturamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.adicionalMultaRescisoriaValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.adicionalFGTSValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.multaRescisoriaLabel = new System.Windows.Forms.Label();
            this.FGTSLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TipoCentralizacaoGFIPComboBox = new ELDETEC.Radar.Folha.Windows.TipoCentralizacaoGFIPComboBox();
            this.calculoTabPage = new System.Windows.Forms.TabPage();
            this.rubricaPensaoPorPensionistaCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoSalarioAvosCheckableTextBox = new ELDETEC.Radar.Windows.TipoSalarioCheckableTextBox();
            this.considerarReferenciaEmAvosCheckBox = new System.Windows.Forms.CheckBox();
            this.desconsiderarArredondamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoSalarioCheckableTextBox = new ELDETEC.Radar.Windows.TipoSalarioCheckableTextBox();
            this.comissionistasGroupBox = new System.Windows.Forms.GroupBox();
            this.considerarBasesHEIndividuaisCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarHEEfetivamenteTrabalhadasCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarInsalubridadeProporcionalCheckBox = new System.Windows.Forms.CheckBox();
            this.apuracaoSaldoHoristagroupBox = new System.Windows.Forms.GroupBox();
            this.considerarHorasEfetivamenteTrabalhadasCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarHoraNotComoDiuCheckBox = new System.Windows.Forms.CheckBox();
            this.apuracaoPerdaDSRGroupBox = new System.Windows.Forms.GroupBox();
            this.considerarFolgaReflexoDSRCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarMesmaSemanaPerdaDSRCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarReferenciaEmDiasCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.considerarHEscalaParaHExtraCheckBox = new System.Windows.Forms.CheckBox();
            this.separarHorasDSRCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoTratativaMesAdmissaoComboBox = new ELDETEC.Radar.Folha.Windows.TipoTratativaMesParcialComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.considerar30diasCheckBox = new System.Windows.Forms.CheckBox();
            this.feriasTabPage = new System.Windows.Forms.TabPage();
            this.proporcionalizarIRRFDesFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.regimeParcialFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.feriasRadiologiaGroupBox = new System.Windows.Forms.GroupBox();
            this.descricaoCBOLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label49 = new System.Windows.Forms.Label();
            this.considerarFeriasRadiologiaCheckBox = new System.Windows.Forms.CheckBox();
            this.codigoCBOTextBox = new ELDETEC.Radar.Windows.CBOTextBoxSelecaoMultipla();
            this.valeTransporteTabPage = new System.Windows.Forms.TabPage();
            this.demonstrarTotalVTCheckBox = new System.Windows.Forms.CheckBox();
            this.propVTCheckBox = new System.Windows.Forms.CheckBox();
            this.idVBServicosTextBox = new WK.Windows.Forms.WKTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.percentualVTTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.descontarVTUnicoEventoCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoCalcDescValeTranspComboBox = new ELDETEC.Radar.Windows.TipoCalcDescValeTranspComboBox();
            this.adtoSalarialTabPage = new System.Windows.Forms.TabPage();
            this.adiantamentoSalarialGroupBox = new System.Windows.Forms.GroupBox();
            this.adiantamentoSalarialUserControl = new ELDETEC.Radar.Windows.AdiantamentoSalarialUserControl();
            this.calculo13TabPage = new System.Windows.Forms.TabPage();
            this.complementar13SalarioGroupBox = new System.Windows.Forms.GroupBox();
            this.calcula13SalarioCheckBox = new System.Windows.Forms.CheckBox();
            this.calcula13SalarioDevolverCheckBox = new System.Windows.Forms.CheckBox();
            this.adiantamento13SalarioGroupBox = new System.Windows.Forms.GroupBox();
            this.calcularAdto13AniversariantescheckBox = new System.Windows.Forms.CheckBox();
            this.tipoMesRemuneracao13BaseEnumComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.tipoPagamento13BaseEnumComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.admitidosAte17JaneiroCheckBox = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.radarWebTagPage = new System.Windows.Forms.TabPage();
            this.permissoesGroupBox = new System.Windows.Forms.GroupBox();
            this.permissoesRWTabControl = new System.Windows.Forms.TabControl();
            this.permRWFuncTabPage = new System.Windows.Forms.TabPage();
            this.efetuarLiberacaoFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.efetuarLiberacaoCalculosCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoQuantidadePeriodoFeriasComboBox = new ELDETEC.Radar.Windows.TipoQuantidadePeriodoComboBox();
            this.desconsiderarSabadoFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.diasAnterioresPagamentoFeriasLabel = new System.Windows.Forms.Label();
            this.leiauteFeriasComboBox = new ELDETEC.Radar.Windows.LeiauteComboBox();
            this.leiauteFeriasLabel = new System.Windows.Forms.Label();
            this.tipoDiasAnterioresPagamentoFeriasComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
            this.reciboFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.visualizarRecibosFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.desconsiderarSabadoCheckBox = new System.Windows.Forms.CheckBox();
            this.comprovanteRendimentosCheckBox = new System.Windows.Forms.CheckBox();
            this.diasAnterioresPagamentoLabel = new System.Windows.Forms.Label();
            this.leiauteComboBox = new ELDETEC.Radar.Windows.LeiauteComboBox();
            this.dependentesCheckBox = new System.Windows.Forms.CheckBox();
            this.leiauteReciboLabel = new System.Windows.Forms.Label();
            this.tipoDiasAnterioresPagamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
            this.dadosPessoaisCheckBox = new System.Windows.Forms.CheckBox();
            this.reciboPagamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.documentosCheckBox = new System.Windows.Forms.CheckBox();
            this.dataVisualizacaoRecibosTextBox = new WK.Windows.Forms.DataTextBox();
            this.enderecoCheckBox = new System.Windows.Forms.CheckBox();
            this.visualizarRecibosCheckBox = new System.Windows.Forms.CheckBox();
            this.visualizarComprovantesCheckBox = new System.Windows.Forms.CheckBox();
            this.dataVisualizacaoComprovantesTextBox = new WK.Windows.Forms.WKTextBox();
            this.permRWContIndTabPage = new System.Windows.Forms.TabPage();
            this.desconsiderarSabadoCICheckBox = new System.Windows.Forms.CheckBox();
            this.leiauteRPCIComboBox = new ELDETEC.Radar.Windows.LeiauteComboBox();
            this.leiauteReciboCILabel = new System.Windows.Forms.Label();
            this.comprovanteRendimentosCICheckBox = new System.Windows.Forms.CheckBox();
            this.diasAnterioresPagamentoCILabel = new System.Windows.Forms.Label();
            this.reciboPagamentoCICheckBox = new System.Windows.Forms.CheckBox();
            this.dataVisualizacaoRecibosCITextBox = new WK.Windows.Forms.DataTextBox();
            this.visualizarRecibosCICheckBox = new System.Windows.Forms.CheckBox();
            this.visualizarComprovantesCICheckBox = new System.Windows.Forms.CheckBox();
            this.dataVisualizacaoComprovantesCITextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoDiasAnterioresPagamentoCIComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
            this.PATtabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modalidadeRefeicoesTransportadasTextBox = new WK.Windows.Forms.WKTextBox();
            this.modalidadeRefeicoesTransportadasLabel = new System.Windows.Forms.Label();
            this.participaPATCheckBox = new System.Windows.Forms.CheckBox();
            this.anoPATTextBox = new WK.Windows.Forms.WKTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.modalidadeAlimentacaoConvenioTextBox = new WK.Windows.Forms.WKTextBox();
            this.modalidadeCestaAlimentosTextBox = new WK.Windows.Forms.WKTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.modalidadeRefeicaoConvenioTextBox = new WK.Windows.Forms.WKTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.modalidadeAdmCozinhasTextBox = new WK.Windows.Forms.WKTextBox();
            this.participantesAcimaCincoSalariosTextBox = new WK.Windows.Forms.WKTextBox();
            this.participantesAteCincoSalariosTextBox = new WK.Windows.Forms.WKTextBox();
            this.modalidadeServicoProprioTextBox = new WK.Windows.Forms.WKTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.codigoFilialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.filialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.aplicarButton = new System.Windows.Forms.Button();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tiposSistemaPontoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.tipoRegistroEletronicoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.bancoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.agenciaNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.codigoEmpresaFgtsNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.centralizacaoRAISValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.centralizacaoGFIPValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.fapCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.anoPatValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeServicoProprioValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeRefeicoesTransportadasValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeAdmCozinhasValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeRefeicaoConvenioValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeCestaAlimentosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.modalidadeAlimentacaoConvenioValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.radiologiaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.referenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.agendamentoRecolhimentoFGTSCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.debitoAutomaticoFGTSCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.servicosSMSCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataVencimentoONGCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.visualizacaoComprovantesCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.visualizacaoRecibosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataVisualizacaoComprovantesCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.percentualPATCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.tipoTratativaMesDemissaoComboBox = new ELDETEC.Radar.Folha.Windows.TipoTratativaMesParcialComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.propriedadesFilialTabControl.SuspendLayout();
            this.geralTabPage.SuspendLayout();
            this.ongTabPage.SuspendLayout();
            this.gpsTabPage.SuspendLayout();
            this.anexosGroupBox.SuspendLayout();
            this.desoneracaoTabPage.SuspendLayout();
            this.fgtsTabPage.SuspendLayout();
            this.eSocialGroupBox.SuspendLayout();
            this.AdicionaisGroupBox.SuspendLayout();
            this.calculoTabPage.SuspendLayout();
            this.comissionistasGroupBox.SuspendLayout();
            this.apuracaoSaldoHoristagroupBox.SuspendLayout();
            this.apuracaoPerdaDSRGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.feriasTabPage.SuspendLayout();
            this.feriasRadiologiaGroupBox.SuspendLayout();
            this.valeTransporteTabPage.SuspendLayout();
            this.adtoSalarialTabPage.SuspendLayout();
            this.adiantamentoSalarialGroupBox.SuspendLayout();
            this.calculo13TabPage.SuspendLayout();
            this.complementar13SalarioGroupBox.SuspendLayout();
            this.adiantamento13SalarioGroupBox.SuspendLayout();
            this.radarWebTagPage.SuspendLayout();
            this.permissoesGroupBox.SuspendLayout();
            this.permissoesRWTabControl.SuspendLayout();
            this.permRWFuncTabPage.SuspendLayout();
            this.permRWContIndTabPage.SuspendLayout();
            this.PATtabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // propriedadesFilialTabControl
            // 
            this.propriedadesFilialTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.propriedadesFilialTabControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.propriedadesFilialTabControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.propriedadesFilialTabControl, null);
            this.propriedadesFilialTabControl.Controls.Add(this.geralTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.ongTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.gpsTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.desoneracaoTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.fgtsTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.calculoTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.feriasTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.valeTransporteTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.adtoSalarialTabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.calculo13TabPage);
            this.propriedadesFilialTabControl.Controls.Add(this.radarWebTagPage);
            this.propriedadesFilialTabControl.Controls.Add(this.PATtabPage);
            this.propriedadesFilialTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.propriedadesFilialTabControl.Enabled = false;
            this.propriedadesFilialTabControl.Location = new System.Drawing.Point(4, 43);
            this.propriedadesFilialTabControl.Name = "propriedadesFilialTabControl";
            this.propriedadesFilialTabControl.SelectedIndex = 0;
            this.propriedadesFilialTabControl.Size = new System.Drawing.Size(742, 546);
            this.propriedadesFilialTabControl.TabIndex = 3;
            // 
            // geralTabPage
            // 
            this.geralTabPage.Controls.Add(this.contratacaoAprendizComboBox);
            this.geralTabPage.Controls.Add(this.contratacaoDeficienteComboBox);
            this.geralTabPage.Controls.Add(this.contratacaoPorEntidadeEducativaCheckBox);
            this.geralTabPage.Controls.Add(this.label52);
            this.geralTabPage.Controls.Add(this.label51);
            this.geralTabPage.Controls.Add(this.numeroEmpresaTrabalhoTemporarioTextBox);
            this.geralTabPage.Controls.Add(this.label50);
            this.geralTabPage.Controls.Add(this.tipoRegistroEletronicoComboBox);
            this.geralTabPage.Controls.Add(this.label48);
            this.geralTabPage.Controls.Add(this.acordoInternacionalCheckBox);
            this.geralTabPage.Controls.Add(this.gradeLabel);
            this.geralTabPage.Controls.Add(this.label46);
            this.geralTabPage.Controls.Add(this.tipoSistemaPontoComboBox);
            this.geralTabPage.Controls.Add(this.encerramentoRAISTextBox);
            this.geralTabPage.Controls.Add(this.fimAtividadesTextBox);
            this.geralTabPage.Controls.Add(this.label45);
            this.geralTabPage.Controls.Add(this.label44);
            this.geralTabPage.Controls.Add(this.label26);
            this.geralTabPage.Controls.Add(this.tipoCaracteristicaComboBox);
            this.geralTabPage.Controls.Add(this.gradeContabilTextBox);
            this.geralTabPage.Controls.Add(this.label23);
            this.geralTabPage.Controls.Add(this.sindicalizadaCheckBox);
            this.geralTabPage.Controls.Add(this.tipoCentralizacaoDIRFComboBox);
            this.geralTabPage.Controls.Add(this.label14);
            this.geralTabPage.Controls.Add(this.centralizacaoRAISTipoCentralizacaoComboBox);
            this.geralTabPage.Controls.Add(this.centralizacaoRAISLabel);
            this.geralTabPage.Location = new System.Drawing.Point(4, 22);
            this.geralTabPage.Name = "geralTabPage";
            this.geralTabPage.Size = new System.Drawing.Size(732, 507);
            this.geralTabPage.TabIndex = 0;
            this.geralTabPage.Text = "Geral";
            this.geralTabPage.UseVisualStyleBackColor = true;
            // 
            // contratacaoAprendizComboBox
            // 
            this.contratacaoAprendizComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contratacaoAprendizComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.contratacaoAprendizComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contratacaoAprendizComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contratacaoAprendizComboBox, null);
            this.contratacaoAprendizComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contratacaoAprendizComboBox.Filtro = new string[0];
            this.contratacaoAprendizComboBox.FormattingEnabled = true;
            this.contratacaoAprendizComboBox.Location = new System.Drawing.Point(217, 197);
            this.contratacaoAprendizComboBox.Name = "contratacaoAprendizComboBox";
            this.contratacaoAprendizComboBox.Size = new System.Drawing.Size(239, 21);
            this.contratacaoAprendizComboBox.TabIndex = 15;
            this.contratacaoAprendizComboBox.SelectedValueChanged += new System.EventHandler(this.contratacaoAprendizComboBox_SelectedValueChanged);
            // 
            // contratacaoDeficienteComboBox
            // 
            this.contratacaoDeficienteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contratacaoDeficienteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.contratacaoDeficienteComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contratacaoDeficienteComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contratacaoDeficienteComboBox, null);
            this.contratacaoDeficienteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contratacaoDeficienteComboBox.Filtro = new string[0];
            this.contratacaoDeficienteComboBox.FormattingEnabled = true;
            this.contratacaoDeficienteComboBox.Location = new System.Drawing.Point(217, 170);
            this.contratacaoDeficienteComboBox.Name = "contratacaoDeficienteComboBox";
            this.contratacaoDeficienteComboBox.Size = new System.Drawing.Size(239, 21);
            this.contratacaoDeficienteComboBox.TabIndex = 13;
            this.contratacaoDeficienteComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // contratacaoPorEntidadeEducativaCheckBox
            // 
            this.contratacaoPorEntidadeEducativaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.contratacaoPorEntidadeEducativaCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contratacaoPorEntidadeEducativaCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contratacaoPorEntidadeEducativaCheckBox, null);
            this.contratacaoPorEntidadeEducativaCheckBox.Enabled = false;
            this.contratacaoPorEntidadeEducativaCheckBox.Location = new System.Drawing.Point(14, 228);
            this.contratacaoPorEntidadeEducativaCheckBox.Name = "contratacaoPorEntidadeEducativaCheckBox";
            this.contratacaoPorEntidadeEducativaCheckBox.Size = new System.Drawing.Size(351, 17);
            this.contratacaoPorEntidadeEducativaCheckBox.TabIndex = 16;
            this.contratacaoPorEntidadeEducativaCheckBox.Text = "Contratação por intermédio de entidade educativa sem fins lucrativos";
            this.contratacaoPorEntidadeEducativaCheckBox.UseVisualStyleBackColor = true;
            this.contratacaoPorEntidadeEducativaCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label52, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label52, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label52, null);
            this.label52.Location = new System.Drawing.Point(11, 205);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(127, 13);
            this.label52.TabIndex = 14;
            this.label52.Text = "Contratação de Aprendiz:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label51, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label51, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label51, null);
            this.label51.Location = new System.Drawing.Point(11, 178);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(200, 13);
            this.label51.TabIndex = 12;
            this.label51.Text = "Contratação de Pessoa com Deficiência:";
            // 
            // numeroEmpresaTrabalhoTemporarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.numeroEmpresaTrabalhoTemporarioTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.numeroEmpresaTrabalhoTemporarioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.numeroEmpresaTrabalhoTemporarioTextBox, null);
            this.numeroEmpresaTrabalhoTemporarioTextBox.Enabled = false;
            this.numeroEmpresaTrabalhoTemporarioTextBox.Location = new System.Drawing.Point(217, 36);
            this.numeroEmpresaTrabalhoTemporarioTextBox.MaxLength = 30;
            this.numeroEmpresaTrabalhoTemporarioTextBox.Name = "numeroEmpresaTrabalhoTemporarioTextBox";
            this.numeroEmpresaTrabalhoTemporarioTextBox.Numerico = true;
            this.numeroEmpresaTrabalhoTemporarioTextBox.Size = new System.Drawing.Size(239, 20);
            this.numeroEmpresaTrabalhoTemporarioTextBox.TabIndex = 3;
            this.numeroEmpresaTrabalhoTemporarioTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label50, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label50, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label50, null);
            this.label50.Location = new System.Drawing.Point(11, 43);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Número:";
            // 
            // tipoRegistroEletronicoComboBox
            // 
            this.tipoRegistroEletronicoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRegistroEletronicoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoRegistroEletronicoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoRegistroEletronicoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoRegistroEletronicoComboBox, null);
            this.tipoRegistroEletronicoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoRegistroEletronicoComboBox.Filtro = new string[0];
            this.tipoRegistroEletronicoComboBox.Location = new System.Drawing.Point(217, 143);
            this.tipoRegistroEletronicoComboBox.Name = "tipoRegistroEletronicoComboBox";
            this.tipoRegistroEletronicoComboBox.OrdenacaoAlfabetica = true;
            this.tipoRegistroEletronicoComboBox.Size = new System.Drawing.Size(345, 21);
            this.tipoRegistroEletronicoComboBox.TabIndex = 11;
            this.tipoRegistroEletronicoComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label48, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label48, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label48, null);
            this.label48.Location = new System.Drawing.Point(11, 151);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(161, 13);
            this.label48.TabIndex = 10;
            this.label48.Text = "Registro Eletrônico Empregados:";
            // 
            // acordoInternacionalCheckBox
            // 
            this.acordoInternacionalCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.acordoInternacionalCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.acordoInternacionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acordoInternacionalCheckBox, null);
            this.acordoInternacionalCheckBox.Location = new System.Drawing.Point(14, 312);
            this.acordoInternacionalCheckBox.Name = "acordoInternacionalCheckBox";
            this.acordoInternacionalCheckBox.Size = new System.Drawing.Size(263, 17);
            this.acordoInternacionalCheckBox.TabIndex = 21;
            this.acordoInternacionalCheckBox.Text = "Possui acordo internacional para isenção de multa";
            this.acordoInternacionalCheckBox.UseVisualStyleBackColor = true;
            this.acordoInternacionalCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // gradeLabel
            // 
            this.gradeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.gradeLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gradeLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.gradeLabel, null);
            this.gradeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gradeLabel.Location = new System.Drawing.Point(306, 258);
            this.gradeLabel.Name = "gradeLabel";
            this.gradeLabel.Size = new System.Drawing.Size(411, 13);
            this.gradeLabel.TabIndex = 19;
            this.gradeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label46, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label46, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label46, null);
            this.label46.Location = new System.Drawing.Point(11, 124);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "Tipo Sistema Ponto:";
            // 
            // tipoSistemaPontoComboBox
            // 
            this.tipoSistemaPontoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoSistemaPontoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoSistemaPontoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoSistemaPontoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoSistemaPontoComboBox, null);
            this.tipoSistemaPontoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoSistemaPontoComboBox.Filtro = new string[0];
            this.tipoSistemaPontoComboBox.FormattingEnabled = true;
            this.tipoSistemaPontoComboBox.Location = new System.Drawing.Point(217, 116);
            this.tipoSistemaPontoComboBox.Name = "tipoSistemaPontoComboBox";
            this.tipoSistemaPontoComboBox.OrdenacaoAlfabetica = true;
            this.tipoSistemaPontoComboBox.Size = new System.Drawing.Size(345, 21);
            this.tipoSistemaPontoComboBox.TabIndex = 9;
            this.tipoSistemaPontoComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // encerramentoRAISTextBox
            // 
            this.formDataBinder.SetBindActions(this.encerramentoRAISTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.encerramentoRAISTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.encerramentoRAISTextBox, "");
            this.encerramentoRAISTextBox.Location = new System.Drawing.Point(383, 339);
            this.encerramentoRAISTextBox.Name = "encerramentoRAISTextBox";
            this.encerramentoRAISTextBox.ReadOnly = true;
            this.encerramentoRAISTextBox.Size = new System.Drawing.Size(100, 20);
            this.encerramentoRAISTextBox.TabIndex = 25;
            this.encerramentoRAISTextBox.Text = "00/00/0000";
            // 
            // fimAtividadesTextBox
            // 
            this.formDataBinder.SetBindActions(this.fimAtividadesTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fimAtividadesTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.fimAtividadesTextBox, "");
            this.fimAtividadesTextBox.Location = new System.Drawing.Point(132, 339);
            this.fimAtividadesTextBox.Name = "fimAtividadesTextBox";
            this.fimAtividadesTextBox.ReadOnly = true;
            this.fimAtividadesTextBox.Size = new System.Drawing.Size(100, 20);
            this.fimAtividadesTextBox.TabIndex = 23;
            this.fimAtividadesTextBox.Text = "00/00/0000";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label45, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label45, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label45, null);
            this.label45.Location = new System.Drawing.Point(259, 344);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(103, 13);
            this.label45.TabIndex = 24;
            this.label45.Text = "Data geração RAIS:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label44, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label44, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label44, null);
            this.label44.Location = new System.Drawing.Point(11, 346);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 13);
            this.label44.TabIndex = 22;
            this.label44.Text = "Data fim atividades:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label26, null);
            this.label26.Location = new System.Drawing.Point(11, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Característica:";
            // 
            // tipoCaracteristicaComboBox
            // 
            this.tipoCaracteristicaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoCaracteristicaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoCaracteristicaComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoCaracteristicaComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoCaracteristicaComboBox, null);
            this.tipoCaracteristicaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoCaracteristicaComboBox.Filtro = new string[0];
            this.tipoCaracteristicaComboBox.Location = new System.Drawing.Point(217, 9);
            this.tipoCaracteristicaComboBox.Name = "tipoCaracteristicaComboBox";
            this.tipoCaracteristicaComboBox.OrdenacaoAlfabetica = true;
            this.tipoCaracteristicaComboBox.Size = new System.Drawing.Size(239, 21);
            this.tipoCaracteristicaComboBox.TabIndex = 1;
            this.tipoCaracteristicaComboBox.SelectedValueChanged += new System.EventHandler(this.tipoCaracteristicaComboBox_SelectedValueChanged);
            // 
            // gradeContabilTextBox
            // 
            this.formDataBinder.SetBindActions(this.gradeContabilTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gradeContabilTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.gradeContabilTextBox, null);
            this.gradeContabilTextBox.DescricaoLabel = this.gradeLabel;
            this.gradeContabilTextBox.GeneroMasculino = true;
            this.gradeContabilTextBox.Location = new System.Drawing.Point(217, 251);
            this.gradeContabilTextBox.Name = "gradeContabilTextBox";
            this.gradeContabilTextBox.Size = new System.Drawing.Size(83, 20);
            this.gradeContabilTextBox.TabIndex = 18;
            this.gradeContabilTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label23, null);
            this.label23.Location = new System.Drawing.Point(11, 258);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(117, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Grade Contábil Padrão:";
            // 
            // sindicalizadaCheckBox
            // 
            this.sindicalizadaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.sindicalizadaCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.sindicalizadaCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.sindicalizadaCheckBox, null);
            this.sindicalizadaCheckBox.Location = new System.Drawing.Point(14, 285);
            this.sindicalizadaCheckBox.Name = "sindicalizadaCheckBox";
            this.sindicalizadaCheckBox.Size = new System.Drawing.Size(132, 17);
            this.sindicalizadaCheckBox.TabIndex = 20;
            this.sindicalizadaCheckBox.Text = "Empresa Sindicalizada";
            this.sindicalizadaCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // tipoCentralizacaoDIRFComboBox
            // 
            this.tipoCentralizacaoDIRFComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoCentralizacaoDIRFComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoCentralizacaoDIRFComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoCentralizacaoDIRFComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoCentralizacaoDIRFComboBox, null);
            this.tipoCentralizacaoDIRFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoCentralizacaoDIRFComboBox.Filtro = new string[0];
            this.tipoCentralizacaoDIRFComboBox.Location = new System.Drawing.Point(217, 89);
            this.tipoCentralizacaoDIRFComboBox.Name = "tipoCentralizacaoDIRFComboBox";
            this.tipoCentralizacaoDIRFComboBox.Size = new System.Drawing.Size(239, 21);
            this.tipoCentralizacaoDIRFComboBox.TabIndex = 7;
            this.tipoCentralizacaoDIRFComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.label14.Location = new System.Drawing.Point(11, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Centralização DARF/DIRF:";
            // 
            // centralizacaoRAISTipoCentralizacaoComboBox
            // 
            this.centralizacaoRAISTipoCentralizacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.centralizacaoRAISTipoCentralizacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.centralizacaoRAISTipoCentralizacaoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.centralizacaoRAISTipoCentralizacaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.centralizacaoRAISTipoCentralizacaoComboBox, null);
            this.centralizacaoRAISTipoCentralizacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.centralizacaoRAISTipoCentralizacaoComboBox.Filtro = new string[0];
            this.centralizacaoRAISTipoCentralizacaoComboBox.Location = new System.Drawing.Point(217, 62);
            this.centralizacaoRAISTipoCentralizacaoComboBox.Name = "centralizacaoRAISTipoCentralizacaoComboBox";
            this.centralizacaoRAISTipoCentralizacaoComboBox.Size = new System.Drawing.Size(239, 21);
            this.centralizacaoRAISTipoCentralizacaoComboBox.TabIndex = 5;
            this.centralizacaoRAISTipoCentralizacaoComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // centralizacaoRAISLabel
            // 
            this.centralizacaoRAISLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.centralizacaoRAISLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.centralizacaoRAISLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.centralizacaoRAISLabel, null);
            this.centralizacaoRAISLabel.Location = new System.Drawing.Point(11, 70);
            this.centralizacaoRAISLabel.Name = "centralizacaoRAISLabel";
            this.centralizacaoRAISLabel.Size = new System.Drawing.Size(145, 13);
            this.centralizacaoRAISLabel.TabIndex = 4;
            this.centralizacaoRAISLabel.Text = "Centralização Contr. Sindical:";
            // 
            // ongTabPage
            // 
            this.ongTabPage.Controls.Add(this.paginaDOUTextBox);
            this.ongTabPage.Controls.Add(this.dataPublicacaoTextBox);
            this.ongTabPage.Controls.Add(this.dataRenovacaoTextBox);
            this.ongTabPage.Controls.Add(this.protocoloTextBox);
            this.ongTabPage.Controls.Add(this.dataVencimentoTextBox);
            this.ongTabPage.Controls.Add(this.dataEmissaoTextBox);
            this.ongTabPage.Controls.Add(this.numeroCertificadoTextBox);
            this.ongTabPage.Controls.Add(this.paginaDOULabel);
            this.ongTabPage.Controls.Add(this.publicacaoLabel);
            this.ongTabPage.Controls.Add(this.renovacaoLabel);
            this.ongTabPage.Controls.Add(this.protocoloLabel);
            this.ongTabPage.Controls.Add(this.vencimentoLabel);
            this.ongTabPage.Controls.Add(this.emissaoLabel);
            this.ongTabPage.Controls.Add(this.numeroLabel);
            this.ongTabPage.Controls.Add(this.responsavelCertificadoLabel);
            this.ongTabPage.Controls.Add(this.responsavelCertificadoComboBox);
            this.ongTabPage.Location = new System.Drawing.Point(4, 22);
            this.ongTabPage.Name = "ongTabPage";
            this.ongTabPage.Size = new System.Drawing.Size(732, 507);
            this.ongTabPage.TabIndex = 1;
            this.ongTabPage.Text = "ONG";
            this.ongTabPage.UseVisualStyleBackColor = true;
            // 
            // paginaDOUTextBox
            // 
            this.formDataBinder.SetBindActions(this.paginaDOUTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.paginaDOUTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.paginaDOUTextBox, null);
            this.paginaDOUTextBox.Location = new System.Drawing.Point(139, 196);
            this.paginaDOUTextBox.MaxLength = 5;
            this.paginaDOUTextBox.Name = "paginaDOUTextBox";
            this.paginaDOUTextBox.Numerico = true;
            this.paginaDOUTextBox.Size = new System.Drawing.Size(100, 20);
            this.paginaDOUTextBox.TabIndex = 15;
            this.paginaDOUTextBox.TextChanged += new System.EventHandler(this.paginaDOUTextBox_TextChanged);
            // 
            // dataPublicacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataPublicacaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataPublicacaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataPublicacaoTextBox, null);
            this.dataPublicacaoTextBox.Location = new System.Drawing.Point(139, 169);
            this.dataPublicacaoTextBox.Name = "dataPublicacaoTextBox";
            this.dataPublicacaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataPublicacaoTextBox.TabIndex = 14;
            this.dataPublicacaoTextBox.Text = "00/00/0000";
            this.dataPublicacaoTextBox.TextChanged += new System.EventHandler(this.dataPublicacaoTextBox_TextChanged);
            // 
            // dataRenovacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataRenovacaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataRenovacaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataRenovacaoTextBox, null);
            this.dataRenovacaoTextBox.Location = new System.Drawing.Point(139, 142);
            this.dataRenovacaoTextBox.Name = "dataRenovacaoTextBox";
            this.dataRenovacaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataRenovacaoTextBox.TabIndex = 13;
            this.dataRenovacaoTextBox.Text = "00/00/0000";
            this.dataRenovacaoTextBox.TextChanged += new System.EventHandler(this.dataRenovacaoTextBox_TextChanged);
            // 
            // protocoloTextBox
            // 
            this.formDataBinder.SetBindActions(this.protocoloTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.protocoloTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.protocoloTextBox, null);
            this.protocoloTextBox.Location = new System.Drawing.Point(139, 115);
            this.protocoloTextBox.MaxLength = 40;
            this.protocoloTextBox.Name = "protocoloTextBox";
            this.protocoloTextBox.Size = new System.Drawing.Size(351, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
