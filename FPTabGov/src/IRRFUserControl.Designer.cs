using System;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;

namespace FPTabGov
{
    public class IRRFUserControl : TabelaGovernoUserControl
    {
        private Label acaoLabel;
        private IRRFRegistroEditor editor = new IRRFRegistroEditor();
        private System.ComponentModel.Container components = null;
        private DataTextBox competenciaIRRFTextBox;
        private GroupBox valoresDeducoesIRRFBox;
        private WKValorTextBox quotaDependentesIRRFTextBox;
        private WKValorTextBox aposentadoria65IRRFTextBox;
        private Label labelAposentadoria65IRRF;
        private Label labelQuotaDependentesIRRF;
        private GroupBox dataVencimentosIRRFBox;
        private Label labelCompetenciaIRRF;
        private Button cancelarIRRFButton;
        private Button okIRRFButton;
        private WKTreeView competenciasIRRFTreeView;
        private Panel panelIRRF;
        private WKSplitter splitterIRRF;
        private FormDataBinder formDataBinderIRRF;
        private FormValidator formValidatorIRRF;
        private WKTabControl IRRFTabControl;
        private TabPage impostoRendaTabPage;
        private RequiredFieldValidator requiredCompetenciaValidator;
        private CustomValidator customValidatorAposentadoria;
        private CustomValidator customValidatorQuotaDependentes;
        private DataTextBox vigenciaIRRFTextBox;
        private Label labelVigenciaIRRF;
        private RequiredFieldValidator requiredVigenciaValidator;
        private WKValorTextBox recolhimentoMinimo13ValorTextBox;
        private WKValorTextBox recolhimentoMinimoValorTextBox;
        private Label recolhimentoMinimoLabel;
        private Label recolhimentoMinimoDecimoLabel;
        private GroupBox limitesGroupBox;
        private Panel panel2;
        private RadioButton rdoTerDecendio;
        private RadioButton rdoSegDecendio;
        private RadioButton rdoPrimDecendio;
        private Panel panel1;
        private RadioButton postergarRadioButton;
        private AliquotasIRUserControl aliquotasPLRUserControl;
        private AliquotasIRUserControl aliquotasIRUserControl;
        private RadioButton anteciparRadioButton;

        public IRRFUserControl()
        {
            InitializeComponent();
            this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
            if (RadarInstance.TemEmpresaAberta)
            {
                PreencherTreeIRRF();
            }
            this.Editor.OnInclusao();
        }

        public override RegistroEditor Editor
        {
            get
            {
                return editor;
            }
        }

        public override Label AcaoLabel
        {
            get
            {
                return acaoLabel;
            }
        }

        public override Button AcceptButton
        {
            get
            {
                return okIRRFButton;
            }
        }

        public override Button CancelButton
        {
            get
            {
                return cancelarIRRFButton;
            }
        }

        public override Panel DataPanel
        {
            get
            {
                return panelIRRF;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.competenciasIRRFTreeView = new WK.Windows.Forms.WKTreeView();
            this.splitterIRRF = new WK.Windows.Forms.WKSplitter();
            this.panelIRRF = new System.Windows.Forms.Panel();
            this.IRRFTabControl = new WK.Windows.Forms.WKTabControl();
            this.impostoRendaTabPage = new System.Windows.Forms.TabPage();
            this.aliquotasPLRUserControl = new FPTabGov.AliquotasIRUserControl();
            this.aliquotasIRUserControl = new FPTabGov.AliquotasIRUserControl();
            this.vigenciaIRRFTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelVigenciaIRRF = new System.Windows.Forms.Label();
            this.labelCompetenciaIRRF = new System.Windows.Forms.Label();
            this.competenciaIRRFTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataVencimentosIRRFBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoTerDecendio = new System.Windows.Forms.RadioButton();
            this.rdoSegDecendio = new System.Windows.Forms.RadioButton();
            this.rdoPrimDecendio = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.postergarRadioButton = new System.Windows.Forms.RadioButton();
            this.anteciparRadioButton = new System.Windows.Forms.RadioButton();
            this.valoresDeducoesIRRFBox = new System.Windows.Forms.GroupBox();
            this.quotaDependentesIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.aposentadoria65IRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelAposentadoria65IRRF = new System.Windows.Forms.Label();
            this.labelQuotaDependentesIRRF = new System.Windows.Forms.Label();
            this.limitesGroupBox = new System.Windows.Forms.GroupBox();
            this.recolhimentoMinimo13ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.recolhimentoMinimoValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.recolhimentoMinimoLabel = new System.Windows.Forms.Label();
            this.recolhimentoMinimoDecimoLabel = new System.Windows.Forms.Label();
            this.cancelarIRRFButton = new System.Windows.Forms.Button();
            this.okIRRFButton = new System.Windows.Forms.Button();
            acaoLabel = new System.Windows.Forms.Label();
            this.formDataBinderIRRF = new WK.Windows.Forms.FormDataBinder();
            this.formValidatorIRRF = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredCompetenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.requiredVigenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.customValidatorAposentadoria = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorQuotaDependentes = new WK.Windows.Forms.Validators.CustomValidator();
            this.panelIRRF.SuspendLayout();
            this.IRRFTabControl.SuspendLayout();
            this.impostoRendaTabPage.SuspendLayout();
            this.dataVencimentosIRRFBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.valoresDeducoesIRRFBox.SuspendLayout();
            this.limitesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // competenciasIRRFTreeView
            // 
            this.formDataBinderIRRF.SetBindActions(this.competenciasIRRFTreeView, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.competenciasIRRFTreeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.competenciasIRRFTreeView, null);
            this.competenciasIRRFTreeView.CausesValidation = false;
            this.competenciasIRRFTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.competenciasIRRFTreeView.HideSelection = false;
            this.competenciasIRRFTreeView.Location = new System.Drawing.Point(0, 0);
            this.competenciasIRRFTreeView.MaximumSize = new System.Drawing.Size(225, 0);
            this.competenciasIRRFTreeView.Name = "competenciasIRRFTreeView";
            this.competenciasIRRFTreeView.Size = new System.Drawing.Size(121, 650);
            this.competenciasIRRFTreeView.TabIndex = 0;
            this.competenciasIRRFTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.competenciasIRRFTreeView_AfterSelect);
            // 
            // splitterIRRF
            // 
            this.formDataBinderIRRF.SetBindActions(this.splitterIRRF, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.splitterIRRF, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.splitterIRRF, null);
            this.splitterIRRF.Location = new System.Drawing.Point(121, 0);
            this.splitterIRRF.Name = "splitterIRRF";
            this.splitterIRRF.Size = new System.Drawing.Size(3, 650);
            this.splitterIRRF.TabIndex = 1;
            this.splitterIRRF.TabStop = false;
            // 
            // panelIRRF
            // 
            this.panelIRRF.AutoScroll = true;
            this.panelIRRF.AutoScrollMinSize = new System.Drawing.Size(630, 425);
            this.panelIRRF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelIRRF.CausesValidation = false;
            this.panelIRRF.Controls.Add(this.IRRFTabControl);
            this.panelIRRF.Controls.Add(this.cancelarIRRFButton);
            this.panelIRRF.Controls.Add(this.okIRRFButton);
            this.panelIRRF.Controls.Add(acaoLabel);
            this.panelIRRF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIRRF.Location = new System.Drawing.Point(124, 0);
            this.panelIRRF.Name = "panelIRRF";
            this.panelIRRF.Size = new System.Drawing.Size(805, 650);
            this.panelIRRF.TabIndex = 0;
            // 
            // IRRFTabControl
            // 
            this.IRRFTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinderIRRF.SetBindActions(this.IRRFTabControl, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.IRRFTabControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.IRRFTabControl, null);
            this.IRRFTabControl.CausesValidation = false;
            this.IRRFTabControl.Controls.Add(this.impostoRendaTabPage);
            this.IRRFTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.IRRFTabControl.Location = new System.Drawing.Point(16, 31);
            this.IRRFTabControl.MinimumSize = new System.Drawing.Size(782, 580);
            this.IRRFTabControl.Name = "IRRFTabControl";
            this.IRRFTabControl.SelectedIndex = 0;
            this.IRRFTabControl.Size = new System.Drawing.Size(782, 580);
            this.IRRFTabControl.TabIndex = 1;
            this.IRRFTabControl.TabStop = false;
            // 
            // impostoRendaTabPage
            // 
            this.impostoRendaTabPage.CausesValidation = false;
            this.impostoRendaTabPage.Controls.Add(this.aliquotasPLRUserControl);
            this.impostoRendaTabPage.Controls.Add(this.aliquotasIRUserControl);
            this.impostoRendaTabPage.Controls.Add(this.vigenciaIRRFTextBox);
            this.impostoRendaTabPage.Controls.Add(this.labelVigenciaIRRF);
            this.impostoRendaTabPage.Controls.Add(this.labelCompetenciaIRRF);
            this.impostoRendaTabPage.Controls.Add(this.competenciaIRRFTextBox);
            this.impostoRendaTabPage.Controls.Add(this.dataVencimentosIRRFBox);
            this.impostoRendaTabPage.Controls.Add(this.valoresDeducoesIRRFBox);
            this.impostoRendaTabPage.Controls.Add(this.limitesGroupBox);
            this.impostoRendaTabPage.Location = new System.Drawing.Point(4, 22);
            this.impostoRendaTabPage.Name = "impostoRendaTabPage";
            this.impostoRendaTabPage.Size = new System.Drawing.Size(774, 554);
            this.impostoRendaTabPage.TabIndex = 0;
            this.impostoRendaTabPage.Text = "Imposto de Renda";
            this.impostoRendaTabPage.UseVisualStyleBackColor = true;
            // 
            // aliquotasPLRUserControl
            // 
            this.aliquotasPLRUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.aliquotasPLRUserControl, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.aliquotasPLRUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.aliquotasPLRUserControl, null);
            this.aliquotasPLRUserControl.Editavel = true;
            this.aliquotasPLRUserControl.Location = new System.Drawing.Point(4, 382);
            this.aliquotasPLRUserControl.MinimumSize = new System.Drawing.Size(768, 167);
            this.aliquotasPLRUserControl.Name = "aliquotasPLRUserControl";
            this.aliquotasPLRUserControl.Size = new System.Drawing.Size(768, 167);
            this.aliquotasPLRUserControl.TabIndex = 8;
            // 
            // aliquotasIRUserControl
            // 
            this.aliquotasIRUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.aliquotasIRUserControl, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.aliquotasIRUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.aliquotasIRUserControl, null);
            this.aliquotasIRUserControl.Editavel = true;
            this.aliquotasIRUserControl.Location = new System.Drawing.Point(5, 214);
            this.aliquotasIRUserControl.MinimumSize = new System.Drawing.Size(768, 167);
            this.aliquotasIRUserControl.Name = "aliquotasIRUserControl";
            this.aliquotasIRUserControl.Size = new System.Drawing.Size(768, 167);
            this.aliquotasIRUserControl.TabIndex = 7;
            // 
            // vigenciaIRRFTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.vigenciaIRRFTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.vigenciaIRRFTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.vigenciaIRRFTextBox, "Vigencia");
            this.vigenciaIRRFTextBox.Location = new System.Drawing.Point(309, 9);
            this.vigenciaIRRFTextBox.Name = "vigenciaIRRFTextBox";
            this.vigenciaIRRFTextBox.Size = new System.Drawing.Size(88, 20);
            this.vigenciaIRRFTextBox.TabIndex = 1;
            this.vigenciaIRRFTextBox.Text = "00/00/0000";
            this.vigenciaIRRFTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.vigenciaIRRFTextBox_Validating);
            // 
            // labelVigenciaIRRF
            // 
            this.labelVigenciaIRRF.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.labelVigenciaIRRF, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.labelVigenciaIRRF, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.labelVigenciaIRRF, null);
            this.labelVigenciaIRRF.Location = new System.Drawing.Point(196, 15);
            this.labelVigenciaIRRF.Name = "labelVigenciaIRRF";
            this.labelVigenciaIRRF.Size = new System.Drawing.Size(96, 13);
            this.labelVigenciaIRRF.TabIndex = 1;
            this.labelVigenciaIRRF.Text = "Início da Vigência:";
            // 
            // labelCompetenciaIRRF
            // 
            this.labelCompetenciaIRRF.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.labelCompetenciaIRRF, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.labelCompetenciaIRRF, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.labelCompetenciaIRRF, null);
            this.labelCompetenciaIRRF.Location = new System.Drawing.Point(8, 15);
            this.labelCompetenciaIRRF.Name = "labelCompetenciaIRRF";
            this.labelCompetenciaIRRF.Size = new System.Drawing.Size(72, 13);
            this.labelCompetenciaIRRF.TabIndex = 0;
            this.labelCompetenciaIRRF.Text = "Competência:";
            // 
            // competenciaIRRFTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.competenciaIRRFTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.competenciaIRRFTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.competenciaIRRFTextBox, "Competencia");
            this.competenciaIRRFTextBox.Location = new System.Drawing.Point(119, 8);
            this.competenciaIRRFTextBox.Name = "competenciaIRRFTextBox";
            this.competenciaIRRFTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaIRRFTextBox.TabIndex = 0;
            this.competenciaIRRFTextBox.Text = "00/00/0000";
            this.competenciaIRRFTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.competenciaIRRFTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.competenciaIRRFTextBox_Validating);
            // 
            // dataVencimentosIRRFBox
            // 
            this.dataVencimentosIRRFBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.dataVencimentosIRRFBox, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.dataVencimentosIRRFBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.dataVencimentosIRRFBox, null);
            this.dataVencimentosIRRFBox.CausesValidation = false;
            this.dataVencimentosIRRFBox.Controls.Add(this.panel2);
            this.dataVencimentosIRRFBox.Controls.Add(this.panel1);
            this.dataVencimentosIRRFBox.Location = new System.Drawing.Point(8, 36);
            this.dataVencimentosIRRFBox.Name = "dataVencimentosIRRFBox";
            this.dataVencimentosIRRFBox.Size = new System.Drawing.Size(762, 80);
            this.dataVencimentosIRRFBox.TabIndex = 1;
            this.dataVencimentosIRRFBox.TabStop = false;
            this.dataVencimentosIRRFBox.Text = "Vencimento DARF";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoTerDecendio);
            this.panel2.Controls.Add(this.rdoSegDecendio);
            this.panel2.Controls.Add(this.rdoPrimDecendio);
            this.panel2.Location = new System.Drawing.Point(8, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(241, 62);
            this.panel2.TabIndex = 0;
            // 
            // rdoTerDecendio
            // 
            this.rdoTerDecendio.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.rdoTerDecendio, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.rdoTerDecendio, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.rdoTerDecendio, null);
            this.rdoTerDecendio.Location = new System.Drawing.Point(3, 42);
            this.rdoTerDecendio.Name = "rdoTerDecendio";
            this.rdoTerDecendio.Size = new System.Drawing.Size(146, 17);
            this.rdoTerDecendio.TabIndex = 2;
            this.rdoTerDecendio.Text = "Último dia do 3º decêndio";
            // 
            // rdoSegDecendio
            // 
            this.rdoSegDecendio.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.rdoSegDecendio, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.rdoSegDecendio, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.rdoSegDecendio, null);
            this.rdoSegDecendio.Location = new System.Drawing.Point(3, 22);
            this.rdoSegDecendio.Name = "rdoSegDecendio";
            this.rdoSegDecendio.Size = new System.Drawing.Size(146, 17);
            this.rdoSegDecendio.TabIndex = 1;
            this.rdoSegDecendio.Text = "Último dia do 2º decêndio";
            // 
            // rdoPrimDecendio
            // 
            this.rdoPrimDecendio.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.rdoPrimDecendio, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.rdoPrimDecendio, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.rdoPrimDecendio, null);
            this.rdoPrimDecendio.Checked = true;
            this.rdoPrimDecendio.Location = new System.Drawing.Point(3, 3);
            this.rdoPrimDecendio.Name = "rdoPrimDecendio";
            this.rdoPrimDecendio.Size = new System.Drawing.Size(146, 17);
            this.rdoPrimDecendio.TabIndex = 0;
            this.rdoPrimDecendio.TabStop = true;
            this.rdoPrimDecendio.Text = "Último dia do 1º decêndio";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.postergarRadioButton);
            this.panel1.Controls.Add(this.anteciparRadioButton);
            this.panel1.Location = new System.Drawing.Point(257, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 62);
            this.panel1.TabIndex = 1;
            // 
            // postergarRadioButton
            // 
            this.postergarRadioButton.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.postergarRadioButton, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.postergarRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.postergarRadioButton, null);
            this.postergarRadioButton.Location = new System.Drawing.Point(3, 22);
            this.postergarRadioButton.Name = "postergarRadioButton";
            this.postergarRadioButton.Size = new System.Drawing.Size(100, 17);
            this.postergarRadioButton.TabIndex = 1;
            this.postergarRadioButton.Text = "Dia útil posterior";
            this.postergarRadioButton.UseVisualStyleBackColor = true;
            // 
            // anteciparRadioButton
            // 
            this.anteciparRadioButton.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.anteciparRadioButton, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.anteciparRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.anteciparRadioButton, null);
            this.anteciparRadioButton.Checked = true;
            this.anteciparRadioButton.Location = new System.Drawing.Point(3, 3);
            this.anteciparRadioButton.Name = "anteciparRadioButton";
            this.anteciparRadioButton.Size = new System.Drawing.Size(95, 17);
            this.anteciparRadioButton.TabIndex = 0;
            this.anteciparRadioButton.TabStop = true;
            this.anteciparRadioButton.Text = "Dia útil anterior";
            this.anteciparRadioButton.UseVisualStyleBackColor = true;
            // 
            // valoresDeducoesIRRFBox
            // 
            this.valoresDeducoesIRRFBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.valoresDeducoesIRRFBox, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.valoresDeducoesIRRFBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.valoresDeducoesIRRFBox, null);
            this.valoresDeducoesIRRFBox.CausesValidation = false;
            this.valoresDeducoesIRRFBox.Controls.Add(this.quotaDependentesIRRFTextBox);
            this.valoresDeducoesIRRFBox.Controls.Add(this.aposentadoria65IRRFTextBox);
            this.valoresDeducoesIRRFBox.Controls.Add(this.labelAposentadoria65IRRF);
            this.valoresDeducoesIRRFBox.Controls.Add(this.labelQuotaDependentesIRRF);
            this.valoresDeducoesIRRFBox.Location = new System.Drawing.Point(8, 119);
            this.valoresDeducoesIRRFBox.Name = "valoresDeducoesIRRFBox";
            this.valoresDeducoesIRRFBox.Size = new System.Drawing.Size(762, 46);
            this.valoresDeducoesIRRFBox.TabIndex = 2;
            this.valoresDeducoesIRRFBox.TabStop = false;
            this.valoresDeducoesIRRFBox.Text = "Valores de Deduções";
            // 
            // quotaDependentesIRRFTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.quotaDependentesIRRFTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.quotaDependentesIRRFTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.quotaDependentesIRRFTextBox, "DeducaoDependente");
            this.quotaDependentesIRRFTextBox.CasasDecimais = ((byte)(2));
            this.quotaDependentesIRRFTextBox.Location = new System.Drawing.Point(416, 14);
            this.quotaDependentesIRRFTextBox.MaximoInteiros = 14;
            this.quotaDependentesIRRFTextBox.Name = "quotaDependentesIRRFTextBox";
            this.quotaDependentesIRRFTextBox.Size = new System.Drawing.Size(78, 20);
            this.quotaDependentesIRRFTextBox.TabIndex = 3;
            this.quotaDependentesIRRFTextBox.Text = "0,00";
            this.quotaDependentesIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aposentadoria65IRRFTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.aposentadoria65IRRFTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.aposentadoria65IRRFTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.aposentadoria65IRRFTextBox, "DeducaoAposentado65anos");
            this.aposentadoria65IRRFTextBox.CasasDecimais = ((byte)(2));
            this.aposentadoria65IRRFTextBox.Location = new System.Drawing.Point(157, 14);
            this.aposentadoria65IRRFTextBox.MaximoInteiros = 14;
            this.aposentadoria65IRRFTextBox.Name = "aposentadoria65IRRFTextBox";
            this.aposentadoria65IRRFTextBox.Size = new System.Drawing.Size(78, 20);
            this.aposentadoria65IRRFTextBox.TabIndex = 1;
            this.aposentadoria65IRRFTextBox.Text = "0,00";
            this.aposentadoria65IRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAposentadoria65IRRF
            // 
            this.labelAposentadoria65IRRF.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.labelAposentadoria65IRRF, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.labelAposentadoria65IRRF, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.labelAposentadoria65IRRF, null);
            this.labelAposentadoria65IRRF.Location = new System.Drawing.Point(8, 21);
            this.labelAposentadoria65IRRF.Name = "labelAposentadoria65IRRF";
            this.labelAposentadoria65IRRF.Size = new System.Drawing.Size(119, 13);
            this.labelAposentadoria65IRRF.TabIndex = 0;
            this.labelAposentadoria65IRRF.Text = "Aposentadoria 65 anos:";
            // 
            // labelQuotaDependentesIRRF
            // 
            this.labelQuotaDependentesIRRF.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.labelQuotaDependentesIRRF, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.labelQuotaDependentesIRRF, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.labelQuotaDependentesIRRF, null);
            this.labelQuotaDependentesIRRF.Location = new System.Drawing.Point(259, 21);
            this.labelQuotaDependentesIRRF.Name = "labelQuotaDependentesIRRF";
            this.labelQuotaDependentesIRRF.Size = new System.Drawing.Size(119, 13);
            this.labelQuotaDependentesIRRF.TabIndex = 2;
            this.labelQuotaDependentesIRRF.Text = "Quota por Dependente:";
            // 
            // limitesGroupBox
            // 
            this.limitesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.limitesGroupBox, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.limitesGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.limitesGroupBox, null);
            this.limitesGroupBox.CausesValidation = false;
            this.limitesGroupBox.Controls.Add(this.recolhimentoMinimo13ValorTextBox);
            this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoValorTextBox);
            this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoLabel);
            this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoDecimoLabel);
            this.limitesGroupBox.Location = new System.Drawing.Point(8, 169);
            this.limitesGroupBox.Name = "limitesGroupBox";
            this.limitesGroupBox.Size = new System.Drawing.Size(762, 42);
            this.limitesGroupBox.TabIndex = 3;
            this.limitesGroupBox.TabStop = false;
            this.limitesGroupBox.Text = "Limites em R$";
            // 
            // recolhimentoMinimo13ValorTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimo13ValorTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimo13ValorTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimo13ValorTextBox, "DescontoMinimo13");
            this.recolhimentoMinimo13ValorTextBox.CasasDecimais = ((byte)(2));
            this.recolhimentoMinimo13ValorTextBox.Location = new System.Drawing.Point(416, 12);
            this.recolhimentoMinimo13ValorTextBox.MaximoInteiros = 14;
            this.recolhimentoMinimo13ValorTextBox.Name = "recolhimentoMinimo13ValorTextBox";
            this.recolhimentoMinimo13ValorTextBox.Size = new System.Drawing.Size(78, 20);
            this.recolhimentoMinimo13ValorTextBox.TabIndex = 4;
            this.recolhimentoMinimo13ValorTextBox.Text = "0,00";
            this.recolhimentoMinimo13ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // recolhimentoMinimoValorTextBox
            // 
            this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoValorTextBox, WK.Windows.Forms.DataBindActions.NoBind);
            this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoValorTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoValorTextBox, "DescontoMinimo");
            this.recolhimentoMinimoValorTextBox.CasasDecimais = ((byte)(2));
            this.recolhimentoMinimoValorTextBox.Location = new System.Drawing.Point(157, 12);
            this.recolhimentoMinimoValorTextBox.MaximoInteiros = 14;
            this.recolhimentoMinimoValorTextBox.Name = "recolhimentoMinimoValorTextBox";
            this.recolhimentoMinimoValorTextBox.Size = new System.Drawing.Size(78, 20);
            this.recolhimentoMinimoValorTextBox.TabIndex = 2;
            this.recolhimentoMinimoValorTextBox.Text = "0,00";
            this.recolhimentoMinimoValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // recolhimentoMinimoLabel
            // 
            this.recolhimentoMinimoLabel.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoLabel, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoLabel, null);
            this.recolhimentoMinimoLabel.Location = new System.Drawing.Point(8, 19);
            this.recolhimentoMinimoLabel.Name = "recolhimentoMinimoLabel";
            this.recolhimentoMinimoLabel.Size = new System.Drawing.Size(113, 13);
            this.recolhimentoMinimoLabel.TabIndex = 1;
            this.recolhimentoMinimoLabel.Text = "Recolhimento Mínimo:";
            // 
            // recolhimentoMinimoDecimoLabel
            // 
            this.recolhimentoMinimoDecimoLabel.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoDecimoLabel, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoDecimoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoDecimoLabel, null);
            this.recolhimentoMinimoDecimoLabel.Location = new System.Drawing.Point(259, 19);
            this.recolhimentoMinimoDecimoLabel.Name = "recolhimentoMinimoDecimoLabel";
            this.recolhimentoMinimoDecimoLabel.Size = new System.Drawing.Size(132, 13);
            this.recolhimentoMinimoDecimoLabel.TabIndex = 3;
            this.recolhimentoMinimoDecimoLabel.Text = "Recolhimento Mínimo 13º:";
            // 
            // cancelarIRRFButton
            // 
            this.cancelarIRRFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.cancelarIRRFButton, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.cancelarIRRFButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.cancelarIRRFButton, null);
            this.cancelarIRRFButton.CausesValidation = false;
            this.cancelarIRRFButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarIRRFButton.Location = new System.Drawing.Point(721, 620);
            this.cancelarIRRFButton.Name = "cancelarIRRFButton";
            this.cancelarIRRFButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarIRRFButton.TabIndex = 3;
            this.cancelarIRRFButton.Text = "Cancelar";
            this.cancelarIRRFButton.Click += new System.EventHandler(this.cancelarIRRFButton_Click);
            // 
            // okIRRFButton
            // 
            this.okIRRFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIRRF.SetBindActions(this.okIRRFButton, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this.okIRRFButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this.okIRRFButton, null);
            this.okIRRFButton.Location = new System.Drawing.Point(641, 620);
            this.okIRRFButton.Name = "okIRRFButton";
            this.okIRRFButton.Size = new System.Drawing.Size(75, 23);
            this.okIRRFButton.TabIndex = 2;
            this.okIRRFButton.Text = "OK";
            this.okIRRFButton.Click += new System.EventHandler(this.okIRRFButton_Click);
            // 
            // acaoLabel
            // 
            acaoLabel.AutoSize = true;
            this.formDataBinderIRRF.SetBindActions(acaoLabel, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(acaoLabel, null);
            acaoLabel.Location = new System.Drawing.Point(16, 8);
            acaoLabel.Name = "acaoLabel";
            acaoLabel.Size = new System.Drawing.Size(47, 13);
            acaoLabel.TabIndex = 0;
            acaoLabel.Text = "Inclusão";
            // 
            // formValidatorIRRF
            // 
            this.formValidatorIRRF.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredCompetenciaValidator,
            this.requiredVigenciaValidator,
            this.customValidatorAposentadoria,
            this.customValidatorQuotaDependentes});
            // 
            // requiredCompetenciaValidator
            // 
            this.requiredCompetenciaValidator.ControlToValidate = this.competenciaIRRFTextBox;
            this.requiredCompetenciaValidator.CustomMessage = false;
            this.requiredCompetenciaValidator.Enabled = true;
            this.requiredCompetenciaValidator.ErrorMessage = "A competência deve ser informada.";
            // 
            // requiredVigenciaValidator
            // 
            this.requiredVigenciaValidator.ControlToValidate = this.vigenciaIRRFTextBox;
            this.requiredVigenciaValidator.CustomMessage = false;
            this.requiredVigenciaValidator.Enabled = true;
            this.requiredVigenciaValidator.ErrorMessage = "A vigência deve ser informada.";
            // 
            // customValidatorAposentadoria
            // 
            this.customValidatorAposentadoria.ControlToValidate = this.aposentadoria65IRRFTextBox;
            this.customValidatorAposentadoria.CustomMessage = false;
            this.customValidatorAposentadoria.Enabled = true;
            this.customValidatorAposentadoria.ErrorMessage = "";
            this.customValidatorAposentadoria.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
            // 
            // customValidatorQuotaDependentes
            // 
            this.customValidatorQuotaDependentes.ControlToValidate = this.quotaDependentesIRRFTextBox;
            this.customValidatorQuotaDependentes.CustomMessage = false;
            this.customValidatorQuotaDependentes.Enabled = true;
            this.customValidatorQuotaDependentes.ErrorMessage = "";
            this.customValidatorQuotaDependentes.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
            // 
            // IRRFUserControl
            // 
            this.AutoScroll = true;
            this.formDataBinderIRRF.SetBindActions(this, WK.Windows.Forms.DataBindActions.Force);
            this.formDataBinderIRRF.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIRRF.SetBindProperty(this, null);
            this.Controls.Add(this.panelIRRF);
            this.Controls.Add(this.splitterIRRF);
            this.Controls.Add(this.competenciasIRRFTreeView);
            this.MinimumSize = new System.Drawing.Size(929, 650);
            this.Name = "IRRFUserControl";
            this.Size = new System.Drawing.Size(929, 650);
            this.panelIRRF.ResumeLayout(false);
            this.panelIRRF.PerformLayout();
            this.IRRFTabControl.ResumeLayout(false);
            this.impostoRendaTabPage.ResumeLayout(false);
            this.impostoRendaTabPage.PerformLayout();
            this.dataVencimentosIRRFBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.valoresDeducoesIRRFBox.ResumeLayout(false);
            this.valoresDeducoesIRRFBox.PerformLayout();
            this.limitesGroupBox.ResumeLayout(false);
            this.limitesGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private byte GetDecendioVencimento()
        {
            if (rdoPrimDecendio.Checked)
            {
                return 1;
            }
            else if (rdoSegDecendio.Checked)
            {
                return 2;
            }
            else if (rdoTerDecendio.Checked)
            {
                return 3;
            }
            return 1;
        }

        /// <summary>
        /// Disparado quando o sistema solicita que os registros sejam recuperados
        /// </summary>
        /// <param name="sender">Referência ao objeto que disparou o método</param>
        /// <param name="e">Objeto contendo os argumentos do método</param>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinderIRRF.Recupera(e.Registros);
            IRRF irrf = e.Registros[0].Editado as IRRF;

            if (irrf == null)
            {
                return;
            }

            irrf.AliquotasIR.SetAliquotas(aliquotasIRUserControl.GetAliquotas());
            irrf.AliquotasPLR.SetAliquotas(aliquotasPLRUserControl.GetAliquotas());

            irrf.DecendioVencimento = this.GetDecendioVencimento();
            irrf.AnteciparVencimento = anteciparRadioButton.Checked;
        }

        /// <summary>
        /// Disparado quando o sistema solicita que os registros sejam mostrados
        /// </summary>
        /// <param name="sender">Referência ao objeto que disparou o método</param>
        /// <param name="e">Objeto contendo os argumentos do método</param>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinderIRRF.Mostra(e.Registros);
            IRRF irrf = e.Registros[0].Inicial as IRRF;

            if (irrf == null)
            {
                return;
            }

            aliquotasIRUserControl.SetValores(new IRRF.AliquotasIRRF(irrf.AliquotasIR), "");
            aliquotasPLRUserControl.SetValores(new IRRF.AliquotasIRRF(irrf.AliquotasPLR), "(Participação nos Lucros)");

            switch (irrf.DecendioVencimento)
            {
                case 1:
                    rdoPrimDecendio.Checked = true;
                    break;
                case 2:
                    rdoSegDecendio.Checked = true;
                    break;
                case 3:
                    rdoTerDecendio.Checked = true;
                    break;
                default:
                    rdoPrimDecendio.Checked = true;
                    break;
            }
            this.anteciparRadioButton.Checked = irrf.AnteciparVencimento;
            this.postergarRadioButton.Checked = !this.anteciparRadioButton.Checked;
            if (this.Editor.EmInclusao)
            {
                this.competenciasIRRFTreeView.SelectedNode = null;
                if (this.FindForm() as WK.Windows.Forms.DataForm != null)
                {
                    ((WK.Windows.Forms.DataForm)this.FindForm()).SetFocusIn(this.competenciaIRRFTextBox);
                }
            }
            this.aliquotasIRUserControl.OnInclusao();
            this.aliquotasPLRUserControl.OnInclusao();
        }

        private void okIRRFButton_Click(object sender, EventArgs e)
        {
            if (this.competenciaIRRFTextBox.Text == "00/0000")
            {
                ((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox("A competência deve ser informada.");
                this.competenciaIRRFTextBox.Focus();
                return;
            }

            if (this.vigenciaIRRFTextBox.Text == "00/00/0000")
            {
                ((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox("A vigência deve ser informada.");
                this.vigenciaIRRFTextBox.Focus();
                return;
            }

            if (formValidatorIRRF.IsValid)
            {
                this.Editor.Recupera();
                if (((IRRF)this.Editor.Selecionados[0].Editado).AliquotasIR.GetAliquotas().Length == 0)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                try
                {
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void PreencherTreeIRRF()
        {
            System.Collections.IList listRegistros = (System.Collections.IList)this.editor.DataSource;
            IRRF[] irrfRegistros = (IRRF[])Array.CreateInstance(typeof(IRRF), listRegistros.Count);
            listRegistros.CopyTo(irrfRegistros, 0);

            AtualizaTree(irrfRegistros);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            PreencherTreeIRRF();
        }

        private void competenciasIRRFTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Monta a tela de detalhe dos dados selecionados
            IRRF irrf = e.Node.Tag as IRRF;
            if (irrf != null)
            {
                this.Editor.EditaRegistros(new object[] { irrf });
            }
        }

        //Disparado sempre que o Registro Editor termina de gravar os registros
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            System.Collections.IList listRegistros = (System.Collections.IList)this.editor.DataSource;

            IRRF irrf = e.Registros[0].Editado as IRRF;

            int indexIRRF = listRegistros.IndexOf(irrf);

            if (indexIRRF == -1)
            {
                listRegistros.Add(irrf);
            }
            else
            {
                listRegistros[indexIRRF] = irrf;
            }

            IRRF[] irrfRegistros = (IRRF[])Array.CreateInstance(typeof(ELDETEC.Radar.Folha.Objetos.IRRF), listRegistros.Count);
            listRegistros.CopyTo(irrfRegistros, 0);
            AtualizaTree(irrfRegistros);
        }

        private void cancelarIRRFButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private bool ValidaCamposValor(object sender, out string mensagem)
        {
            mensagem = "";
            TextBox[] campos = new TextBox[] { aposentadoria65IRRFTextBox, quotaDependentesIRRFTextBox };
            string[] nomesCampos = new string[] { "aposentadoria 65 anos", "quota dependentes" };
            WK.Windows.Forms.WKValorTextBox vtb = sender as WK.Windows.Forms.WKValorTextBox;
            if (vtb != null)
            {
                if (Conversao.ParaDecimal(vtb.Text) == 0)
                {
                    mensagem += "O valor do campo ";
                    mensagem += nomesCampos[Array.IndexOf(campos, vtb)];
                    mensagem += " não pode ser zero";
                    return false;
                }
            }
            return true;
        }

        private void customValidatorValor_CustomValidator(object sender, CustomValidationEventArgs e)
        {
            string mensagem;
            e.IsValid = ValidaCamposValor(sender, out mensagem);
            e.ErrorMessage = mensagem;
        }

        private void AtualizaTree(IRRF[] irrf)
        {
            Array.Sort(irrf, new ELDETEC.Radar.Folha.Objetos.Comparers.IRRFCompetenciaComparer());
            TreeView tree = competenciasIRRFTreeView;
            TreeNode selectedNode = null;
            tree.BeginUpdate();
            if (tree.Nodes == null || tree.Nodes.Count == 0)
            {
                tree.Nodes.Add(new TreeNode("Competências"));
            }
            else
            {
                // guarda referencia ao node que está selecionado
                selectedNode = tree.SelectedNode;
            }
            for (int i = 0; i < irrf.Length; i++)
            {
                IRRF irrfTemp = irrf[i];
                if ((i > 0) && (irrfTemp.Competencia.Ano == irrf[i - 1].Competencia.Ano))
                {
                    // mesmo item na raiz                    
                    continue;
                }
                TreeNode anoTree = null;
                for (int k = 0; k < tree.Nodes[0].Nodes.Count; k++)
                {
                    ushort tempAno = Conversao.ParaUshort(tree.Nodes[0].Nodes[k].Text);
                    if (tempAno == irrfTemp.Competencia.Ano)
                    {
                        anoTree = tree.Nodes[0].Nodes[k];
                        break;
                    }
                }
                if (anoTree == null)
                {
                    anoTree = new TreeNode(irrfTemp.Competencia.Ano.ToString());
                    tree.Nodes[0].Nodes.Add(anoTree);
                }

                // completa mes no nó do ano
                AdicionaCompetencias(anoTree, irrf);
            }

            tree.EndUpdate();
            tree.Nodes[0].Expand();
            tree.SelectedNode = selectedNode;
        }

        private void AdicionaCompetencias(TreeNode parent, IRRF[] irrf)
        {
            ushort ano = Conversao.ParaUshort(parent.Text);
            for (int i = 0; i < irrf.Length; i++)
            {
                IRRF irrfTemp = irrf[i];
                if (irrfTemp.Competencia.Ano == ano)
                {
                    if ((i > 0) && (irrfTemp.Competencia == irrf[i - 1].Competencia))
                    {
                        // já fazem parte do registro
                        continue;
                    }
                    TreeNode anoTree = null;
                    for (int k = 0; k < parent.Nodes.Count; k++)
                    {
                        MesAno tempMesAno = MesAno.Parse(parent.Nodes[k].Text);
                        if (tempMesAno == irrfTemp.Competencia)
                        {
                            anoTree = parent.Nodes[k];
                        }
                    }
                    if (anoTree == null)
                    {
                        anoTree = new TreeNode(irrfTemp.Competencia.ToString());
                        parent.Nodes.Add(anoTree);
                    }
                    AdicionaVigencias(anoTree, irrf);
                    if ((anoTree.Nodes != null) && (anoTree.Nodes.Count > 1))
                    {
                        anoTree = null;
                    }
                    else
                    {
                        anoTree.Tag = irrfTemp;
                    }
                }
            }
        }

        private void AdicionaVigencias(TreeNode parent, IRRF[] irrf)
        {
            MesAno mesAno = Conversao.ParaMesAno(parent.Text);
            System.Collections.ArrayList arr = new System.Collections.ArrayList();

            for (int i = 0; i < irrf.Length; i++)
            {
                IRRF irrfTemp = irrf[i];
                if (irrfTemp.Competencia == mesAno)
                {
                    // itens comuns
                    TreeNode itemTree = null;
                    for (int k = 0; k < parent.Nodes.Count; k++)
                    {
                        if (Conversao.ParaData(parent.Nodes[k].Text) == irrfTemp.Vigencia)
                        {
                            itemTree = parent.Nodes[k];
                            break;
                        }
                    }
                    if (itemTree == null)
                    {
                        itemTree = new TreeNode(Conversao.ParaString(irrfTemp.Vigencia));
                    }
                    itemTree.Tag = irrfTemp;
                    arr.Add(itemTree);
                }
            }
            arr.Sort(new ELDETEC.Radar.Folha.Objetos.Comparers.IRRFCompetenciaComparer());
            if (arr.Count > 1)
            {
                TreeNodeCollection nodes = parent.Nodes;
                nodes.Clear();
                nodes.AddRange((TreeNode[])arr.ToArray(typeof(TreeNode)));
            }
        }

        private void competenciaIRRFTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.Editor.EmInclusao)
            {
                if (this.competenciaIRRFTextBox.Text != "00/0000" && competenciaIRRFTextBox.TextLength > 0)
                {
                    try
                    {
                        WK.MesAno mesAno = WK.MesAno.Parse(this.competenciaIRRFTextBox.Text);
                        if (mesAno.Ano > 0 && mesAno.Mes > 0)
                        {
                            vigenciaIRRFTextBox.Data = new DateTime(mesAno.Ano, mesAno.Mes, 1);
                        }
                        else
                        {
                            ((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox("O mês ano informado é inválido.");
                            e.Cancel = true;
                        }
                    }
                    catch (FormatException)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        protected override bool OnLimpaCampos()
        {
            this.aliquotasIRUserControl.LimpaCampos();
            this.aliquotasPLRUserControl.LimpaCampos();
            return true;
        }

        private void vigenciaIRRFTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.Editor.EmInclusao)
            {
                return;
            }
            MesAno mesAno = this.competenciaIRRFTextBox.MesAno;
            if (mesAno == MesAno.MinValue)
            {
                return;
            }
            DateTime data = this.vigenciaIRRFTextBox.Data;
            if (data == DateTime.MinValue)
            {
                return;
            }
            IRRF irrf = this.editor.Biz.Existe(mesAno, data);
            if (irrf == null)
            {
                return;
            }
            this.Editor.EditaRegistros(new object[] { irrf }, true);
            TreeNode nodeMesAno = this.competenciasIRRFTreeView.GetNode(mesAno.ToString());
            if (nodeMesAno == null)
            {
                return;
            }
            TreeNode node = this.competenciasIRRFTreeView.GetNode(nodeMesAno, data.ToShortDateString());
            this.competenciasIRRFTreeView.SelectedNode = node ?? nodeMesAno;
        }

        public override void HabilitarItensEditors(bool habilitar)
        {
            this.aliquotasPLRUserControl.Editavel = habilitar;
            this.aliquotasIRUserControl.Editavel = habilitar;
        }
    }
}
