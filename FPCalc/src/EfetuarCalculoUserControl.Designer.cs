namespace FPCalc
{
    partial class EfetuarCalculoUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarDataForm?.SetProcessoHoraSaida(WK.DateTimeHelper.Now);
                RadarDataForm?.GravaProcesso();
                if (components != null)
                {
                    components.Dispose();
                }
                this.transferenciaSemOnusBiz?.Dispose();
                this.Editor.ErroNaGravacao -= new WK.Windows.Forms.RegistroExceptionEventHandler(this.OnErroNaGravacao);
                this.Editor.MostraRegistros -= new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
                this.Editor.RecuperaRegistros -= new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);
                this.Editor.RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);
                this.Editor.RegistrosExcluidos -= new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
                this.Editor.ExcluiRegistros -= new WK.Windows.Forms.RegistroEventHandler(this.OnExcluiRegistros);
                ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.efetuarCalculoTabControl = new WK.Windows.Forms.WKTabControl();
            this.efetuarCalculoTabPage = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.labelConvocacaoDescricao = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.filiaisDescricaoLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.calcularAniversariantescheckBox = new System.Windows.Forms.CheckBox();
            this.motivoComplementarTextBox = new WK.Windows.Forms.WKTextBox();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.labelTipoSituacaoCalculo = new System.Windows.Forms.Label();
            this.mensagemEfetuarCalculoTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoFolhaEfetuarCalculoComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.pagamentoEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoFolhaFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoFolhaInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoPontoFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoPontoInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.competenciaEfetuarCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.labelB = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelMensagemEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelSituacaoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPagamentoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoPontoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelTipoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelCompetenciaEfetuarCalculo = new System.Windows.Forms.Label();
            this.referenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.filiaisTextBox = new ELDETEC.Radar.Windows.FilialSelecaoTextBox();
            this.convocacaoTextBox = new ELDETEC.Radar.Folha.Windows.ConvocacaoTextBoxSelecaoMultipla();
            this.selecaoEfetuarCalculoTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.cancelarEfetuarCalculoButton = new System.Windows.Forms.Button();
            this.okEfetuarCalculoButton = new System.Windows.Forms.Button();
            this.formValidatorEfetuarCalculo = new WK.Windows.Forms.Validators.FormValidator();
            this.periodosCompetenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.descricaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.formDataBinderEfetuarCalculo = new WK.Windows.Forms.FormDataBinder();
            this.splitterEfetuarCalculo = new WK.Windows.Forms.WKSplitter();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.simularButton = new System.Windows.Forms.Button();
            this.liberarRadarWebCheckBox = new System.Windows.Forms.CheckBox();
            this.panelEfetuarCalculo = new System.Windows.Forms.Panel();
            this.filiaisToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.efetuarCalculoGrid = new FPCalc.CalculoGrid();
            this.efetuarCalculoTabControl.SuspendLayout();
            this.efetuarCalculoTabPage.SuspendLayout();
            this.selecaoEfetuarCalculoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.panelEfetuarCalculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // efetuarCalculoTabControl
            // 
            this.efetuarCalculoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoTabControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoTabControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoTabControl, null);
            this.efetuarCalculoTabControl.Controls.Add(this.efetuarCalculoTabPage);
            this.efetuarCalculoTabControl.Controls.Add(this.selecaoEfetuarCalculoTabPage);
            this.efetuarCalculoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.efetuarCalculoTabControl.Location = new System.Drawing.Point(7, 32);
            this.efetuarCalculoTabControl.Name = "efetuarCalculoTabControl";
            this.efetuarCalculoTabControl.SelectedIndex = 0;
            this.efetuarCalculoTabControl.Size = new System.Drawing.Size(761, 472);
            this.efetuarCalculoTabControl.TabIndex = 0;
            this.efetuarCalculoTabControl.TabStop = false;
            // 
            // efetuarCalculoTabPage
            // 
            this.efetuarCalculoTabPage.Controls.Add(this.label6);
            this.efetuarCalculoTabPage.Controls.Add(this.labelConvocacaoDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.labelDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.descricaoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.filiaisDescricaoLabel);
            this.efetuarCalculoTabPage.Controls.Add(this.label1);
            this.efetuarCalculoTabPage.Controls.Add(this.calcularAniversariantescheckBox);
            this.efetuarCalculoTabPage.Controls.Add(this.motivoComplementarTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.labelMotivo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelReferenciaDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.referenciaLabel);
            this.efetuarCalculoTabPage.Controls.Add(this.codigoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.codigoLabel);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPagamentoDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.labelTipoSituacaoCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.mensagemEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.tipoFolhaEfetuarCalculoComboBox);
            this.efetuarCalculoTabPage.Controls.Add(this.pagamentoEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaFinalEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaInicialEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoFinalEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoInicialEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.competenciaEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.labelB);
            this.efetuarCalculoTabPage.Controls.Add(this.labelA);
            this.efetuarCalculoTabPage.Controls.Add(this.labelMensagemEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelSituacaoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPagamentoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoFolhaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoPontoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelTipoFolhaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelCompetenciaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.referenciaTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.filiaisTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.convocacaoTextBox);
            this.efetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.efetuarCalculoTabPage.Name = "efetuarCalculoTabPage";
            this.efetuarCalculoTabPage.Size = new System.Drawing.Size(753, 446);
            this.efetuarCalculoTabPage.TabIndex = 0;
            this.efetuarCalculoTabPage.Text = "Cálculo";
            this.efetuarCalculoTabPage.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(8, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Convocações:";
            // 
            // labelConvocacaoDescricao
            // 
            this.labelConvocacaoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelConvocacaoDescricao, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelConvocacaoDescricao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelConvocacaoDescricao, null);
            this.labelConvocacaoDescricao.Location = new System.Drawing.Point(194, 250);
            this.labelConvocacaoDescricao.Name = "labelConvocacaoDescricao";
            this.labelConvocacaoDescricao.Size = new System.Drawing.Size(550, 13);
            this.labelConvocacaoDescricao.TabIndex = 40;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelDescricao, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelDescricao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelDescricao, null);
            this.labelDescricao.Location = new System.Drawing.Point(8, 365);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(58, 13);
            this.labelDescricao.TabIndex = 33;
            this.labelDescricao.Text = "Descrição:";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.descricaoTextBox, "Descricao");
            this.descricaoTextBox.Location = new System.Drawing.Point(100, 362);
            this.descricaoTextBox.MaxLength = 255;
            this.descricaoTextBox.Multiline = true;
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.ReadOnly = true;
            this.descricaoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descricaoTextBox.Size = new System.Drawing.Size(647, 57);
            this.descricaoTextBox.TabIndex = 15;
            this.descricaoTextBox.TabStop = false;
            // 
            // filiaisDescricaoLabel
            // 
            this.filiaisDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.filiaisDescricaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.filiaisDescricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.filiaisDescricaoLabel, null);
            this.filiaisDescricaoLabel.Location = new System.Drawing.Point(167, 224);
            this.filiaisDescricaoLabel.Name = "filiaisDescricaoLabel";
            this.filiaisDescricaoLabel.Size = new System.Drawing.Size(577, 13);
            this.filiaisDescricaoLabel.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(8, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Filiais:";
            // 
            // calcularAniversariantescheckBox
            // 
            this.calcularAniversariantescheckBox.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.calcularAniversariantescheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.calcularAniversariantescheckBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.calcularAniversariantescheckBox, "Adiantar13Aniversariantes");
            this.calcularAniversariantescheckBox.Enabled = false;
            this.calcularAniversariantescheckBox.Location = new System.Drawing.Point(317, 64);
            this.calcularAniversariantescheckBox.Name = "calcularAniversariantescheckBox";
            this.calcularAniversariantescheckBox.Size = new System.Drawing.Size(337, 17);
            this.calcularAniversariantescheckBox.TabIndex = 3;
            this.calcularAniversariantescheckBox.Text = "Adiantamento do 13º Salário no mês do aniversário do empregado";
            this.calcularAniversariantescheckBox.UseVisualStyleBackColor = true;
            this.calcularAniversariantescheckBox.Visible = false;
            // 
            // motivoComplementarTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.motivoComplementarTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.motivoComplementarTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.motivoComplementarTextBox, "");
            this.motivoComplementarTextBox.Location = new System.Drawing.Point(99, 87);
            this.motivoComplementarTextBox.Name = "motivoComplementarTextBox";
            this.motivoComplementarTextBox.ReadOnly = true;
            this.motivoComplementarTextBox.Size = new System.Drawing.Size(203, 20);
            this.motivoComplementarTextBox.TabIndex = 4;
            this.motivoComplementarTextBox.TabStop = false;
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(8, 94);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 16;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelReferenciaDescricao
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelReferenciaDescricao, null);
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(198, 172);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(199, 20);
            this.labelReferenciaDescricao.TabIndex = 22;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.referenciaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.referenciaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.referenciaLabel, null);
            this.referenciaLabel.Location = new System.Drawing.Point(8, 172);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 21;
            this.referenciaLabel.Text = "Referência:";
            // 
            // codigoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(100, 8);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Todos;
            this.codigoTextBox.ValidaZero = true;
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(8, 15);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 13;
            this.codigoLabel.Text = "Código:";
            // 
            // labelPagamentoDescricao
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(201, 198);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(196, 20);
            this.labelPagamentoDescricao.TabIndex = 24;
            // 
            // labelTipoSituacaoCalculo
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoSituacaoCalculo, WK.Windows.Forms.DataBindActions.Show);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoSituacaoCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoSituacaoCalculo, "TipoSituacaoCalculo");
            this.labelTipoSituacaoCalculo.Location = new System.Drawing.Point(100, 276);
            this.labelTipoSituacaoCalculo.Name = "labelTipoSituacaoCalculo";
            this.labelTipoSituacaoCalculo.Size = new System.Drawing.Size(197, 16);
            this.labelTipoSituacaoCalculo.TabIndex = 13;
            // 
            // mensagemEfetuarCalculoTextBox
            // 
            this.mensagemEfetuarCalculoTextBox.AcceptsReturn = true;
            this.mensagemEfetuarCalculoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.mensagemEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.LostFocus);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.mensagemEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.mensagemEfetuarCalculoTextBox, "Mensagem");
            this.mensagemEfetuarCalculoTextBox.Location = new System.Drawing.Point(100, 299);
            this.mensagemEfetuarCalculoTextBox.MaxLength = 128;
            this.mensagemEfetuarCalculoTextBox.Multiline = true;
            this.mensagemEfetuarCalculoTextBox.Name = "mensagemEfetuarCalculoTextBox";
            this.mensagemEfetuarCalculoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mensagemEfetuarCalculoTextBox.Size = new System.Drawing.Size(647, 57);
            this.mensagemEfetuarCalculoTextBox.TabIndex = 14;
            // 
            // tipoFolhaEfetuarCalculoComboBox
            // 
            this.tipoFolhaEfetuarCalculoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaEfetuarCalculoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.tipoFolhaEfetuarCalculoComboBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.tipoFolhaEfetuarCalculoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.tipoFolhaEfetuarCalculoComboBox, "TipoFolha");
            this.tipoFolhaEfetuarCalculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaEfetuarCalculoComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaEfetuarCalculoComboBox.Filtro = new string[] {
        "Férias",
        "Rescisão"};
            this.tipoFolhaEfetuarCalculoComboBox.Location = new System.Drawing.Point(99, 60);
            this.tipoFolhaEfetuarCalculoComboBox.MaxDropDownItems = 14;
            this.tipoFolhaEfetuarCalculoComboBox.Name = "tipoFolhaEfetuarCalculoComboBox";
            this.tipoFolhaEfetuarCalculoComboBox.Size = new System.Drawing.Size(203, 21);
            this.tipoFolhaEfetuarCalculoComboBox.TabIndex = 2;
            this.tipoFolhaEfetuarCalculoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaEfetuarCalculoComboBox_SelectedIndexChanged);
            this.tipoFolhaEfetuarCalculoComboBox.Leave += new System.EventHandler(this.tipoFolhaEfetuarCalculoComboBox_Leave);
            // 
            // pagamentoEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.pagamentoEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.pagamentoEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.pagamentoEfetuarCalculoTextBox, "Pagamento");
            this.pagamentoEfetuarCalculoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.pagamentoEfetuarCalculoTextBox.Location = new System.Drawing.Point(100, 191);
            this.pagamentoEfetuarCalculoTextBox.Name = "pagamentoEfetuarCalculoTextBox";
            this.pagamentoEfetuarCalculoTextBox.ReadOnly = true;
            this.pagamentoEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.pagamentoEfetuarCalculoTextBox.TabIndex = 10;
            this.pagamentoEfetuarCalculoTextBox.TabStop = false;
            this.pagamentoEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoFolhaFinalEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaFinalEfetuarCalculoTextBox, "FinalFolha");
            this.periodoFolhaFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(214, 139);
            this.periodoFolhaFinalEfetuarCalculoTextBox.Name = "periodoFolhaFinalEfetuarCalculoTextBox";
            this.periodoFolhaFinalEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoFolhaFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoFolhaFinalEfetuarCalculoTextBox.TabIndex = 8;
            this.periodoFolhaFinalEfetuarCalculoTextBox.TabStop = false;
            this.periodoFolhaFinalEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoFolhaInicialEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaInicialEfetuarCalculoTextBox, "InicioFolha");
            this.periodoFolhaInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(100, 139);
            this.periodoFolhaInicialEfetuarCalculoTextBox.Name = "periodoFolhaInicialEfetuarCalculoTextBox";
            this.periodoFolhaInicialEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoFolhaInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoFolhaInicialEfetuarCalculoTextBox.TabIndex = 7;
            this.periodoFolhaInicialEfetuarCalculoTextBox.TabStop = false;
            this.periodoFolhaInicialEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoPontoFinalEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoFinalEfetuarCalculoTextBox, "FinalPonto");
            this.periodoPontoFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(214, 113);
            this.periodoPontoFinalEfetuarCalculoTextBox.Name = "periodoPontoFinalEfetuarCalculoTextBox";
            this.periodoPontoFinalEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoPontoFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoPontoFinalEfetuarCalculoTextBox.TabIndex = 6;
            this.periodoPontoFinalEfetuarCalculoTextBox.TabStop = false;
            this.periodoPontoFinalEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoPontoInicialEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoInicialEfetuarCalculoTextBox, "InicioPonto");
            this.periodoPontoInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(100, 113);
            this.periodoPontoInicialEfetuarCalculoTextBox.Name = "periodoPontoInicialEfetuarCalculoTextBox";
            this.periodoPontoInicialEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoPontoInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoPontoInicialEfetuarCalculoTextBox.TabIndex = 5;
            this.periodoPontoInicialEfetuarCalculoTextBox.TabStop = false;
            this.periodoPontoInicialEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // competenciaEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.competenciaEfetuarCalculoTextBox, WK.Windows.Forms.DataBindActions.BindingComplete);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.competenciaEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.competenciaEfetuarCalculoTextBox, "CompetenciaCalculo");
            this.competenciaEfetuarCalculoTextBox.Location = new System.Drawing.Point(100, 34);
            this.competenciaEfetuarCalculoTextBox.Name = "competenciaEfetuarCalculoTextBox";
            this.competenciaEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
            this.competenciaEfetuarCalculoTextBox.TabIndex = 1;
            this.competenciaEfetuarCalculoTextBox.Text = "00/0000";
            this.competenciaEfetuarCalculoTextBox.Validated += new System.EventHandler(this.competenciaEfetuarCalculoTextBox_Validated);
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelB, null);
            this.labelB.Location = new System.Drawing.Point(195, 146);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(13, 13);
            this.labelB.TabIndex = 20;
            this.labelB.Text = "a";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelA, null);
            this.labelA.Location = new System.Drawing.Point(195, 120);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(13, 13);
            this.labelA.TabIndex = 18;
            this.labelA.Text = "a";
            // 
            // labelMensagemEfetuarCalculo
            // 
            this.labelMensagemEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelMensagemEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelMensagemEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelMensagemEfetuarCalculo, null);
            this.labelMensagemEfetuarCalculo.Location = new System.Drawing.Point(8, 302);
            this.labelMensagemEfetuarCalculo.Name = "labelMensagemEfetuarCalculo";
            this.labelMensagemEfetuarCalculo.Size = new System.Drawing.Size(62, 13);
            this.labelMensagemEfetuarCalculo.TabIndex = 26;
            this.labelMensagemEfetuarCalculo.Text = "Mensagem:";
            // 
            // labelSituacaoEfetuarCalculo
            // 
            this.labelSituacaoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelSituacaoEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelSituacaoEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelSituacaoEfetuarCalculo, null);
            this.labelSituacaoEfetuarCalculo.Location = new System.Drawing.Point(8, 276);
            this.labelSituacaoEfetuarCalculo.Name = "labelSituacaoEfetuarCalculo";
            this.labelSituacaoEfetuarCalculo.Size = new System.Drawing.Size(52, 13);
            this.labelSituacaoEfetuarCalculo.TabIndex = 25;
            this.labelSituacaoEfetuarCalculo.Text = "Situação:";
            // 
            // labelPagamentoEfetuarCalculo
            // 
            this.labelPagamentoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPagamentoEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPagamentoEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPagamentoEfetuarCalculo, null);
            this.labelPagamentoEfetuarCalculo.Location = new System.Drawing.Point(8, 198);
            this.labelPagamentoEfetuarCalculo.Name = "labelPagamentoEfetuarCalculo";
            this.labelPagamentoEfetuarCalculo.Size = new System.Drawing.Size(64, 13);
            this.labelPagamentoEfetuarCalculo.TabIndex = 23;
            this.labelPagamentoEfetuarCalculo.Text = "Pagamento:";
            // 
            // labelPeriodoFolhaEfetuarCalculo
            // 
            this.labelPeriodoFolhaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoFolhaEfetuarCalculo, null);
            this.labelPeriodoFolhaEfetuarCalculo.Location = new System.Drawing.Point(8, 146);
            this.labelPeriodoFolhaEfetuarCalculo.Name = "labelPeriodoFolhaEfetuarCalculo";
            this.labelPeriodoFolhaEfetuarCalculo.Size = new System.Drawing.Size(77, 13);
            this.labelPeriodoFolhaEfetuarCalculo.TabIndex = 19;
            this.labelPeriodoFolhaEfetuarCalculo.Text = "Período Folha:";
            // 
            // labelPeriodoPontoEfetuarCalculo
            // 
            this.labelPeriodoPontoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoPontoEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoPontoEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoPontoEfetuarCalculo, null);
            this.labelPeriodoPontoEfetuarCalculo.Location = new System.Drawing.Point(8, 120);
            this.labelPeriodoPontoEfetuarCalculo.Name = "labelPeriodoPontoEfetuarCalculo";
            this.labelPeriodoPontoEfetuarCalculo.Size = new System.Drawing.Size(79, 13);
            this.labelPeriodoPontoEfetuarCalculo.TabIndex = 17;
            this.labelPeriodoPontoEfetuarCalculo.Text = "Período Ponto:";
            // 
            // labelTipoFolhaEfetuarCalculo
            // 
            this.labelTipoFolhaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoFolhaEfetuarCalculo, null);
            this.labelTipoFolhaEfetuarCalculo.Location = new System.Drawing.Point(8, 68);
            this.labelTipoFolhaEfetuarCalculo.Name = "labelTipoFolhaEfetuarCalculo";
            this.labelTipoFolhaEfetuarCalculo.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolhaEfetuarCalculo.TabIndex = 15;
            this.labelTipoFolhaEfetuarCalculo.Text = "Tipo Folha:";
            // 
            // labelCompetenciaEfetuarCalculo
            // 
            this.labelCompetenciaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelCompetenciaEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelCompetenciaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelCompetenciaEfetuarCalculo, null);
            this.labelCompetenciaEfetuarCalculo.Location = new System.Drawing.Point(8, 41);
            this.labelCompetenciaEfetuarCalculo.Name = "labelCompetenciaEfetuarCalculo";
            this.labelCompetenciaEfetuarCalculo.Size = new System.Drawing.Size(72, 13);
            this.labelCompetenciaEfetuarCalculo.TabIndex = 14;
            this.labelCompetenciaEfetuarCalculo.Text = "Competência:";
            // 
            // referenciaTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.referenciaTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.referenciaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.referenciaTextBox, "IdCalculoRef");
            this.referenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.referenciaTextBox.GeneroMasculino = true;
            this.referenciaTextBox.Location = new System.Drawing.Point(100, 165);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.ReadOnly = true;
            this.referenciaTextBox.SelecaoPorCodigo = false;
            this.referenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.referenciaTextBox.TabIndex = 9;
            this.referenciaTextBox.TabStop = false;
            // 
            // filiaisTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.filiaisTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.filiaisTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.filiaisTextBox, null);
            this.filiaisTextBox.DescricaoLabel = this.filiaisDescricaoLabel;
            this.filiaisTextBox.ExibirInativos = false;
            this.filiaisTextBox.GeneroMasculino = false;
            this.filiaisTextBox.Location = new System.Drawing.Point(100, 217);
            this.filiaisTextBox.Name = "filiaisTextBox";
            this.filiaisTextBox.ReadOnly = true;
            this.filiaisTextBox.Size = new System.Drawing.Size(56, 20);
            this.filiaisTextBox.TabIndex = 11;
            this.filiaisTextBox.TabStop = false;
            // 
            // convocacaoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.convocacaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.convocacaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.convocacaoTextBox, null);
            this.convocacaoTextBox.DescricaoLabel = this.labelConvocacaoDescricao;
            this.convocacaoTextBox.GeneroMasculino = false;
            this.convocacaoTextBox.Location = new System.Drawing.Point(100, 243);
            this.convocacaoTextBox.Name = "convocacaoTextBox";
            this.convocacaoTextBox.ReadOnly = true;
            this.convocacaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.convocacaoTextBox.TabIndex = 12;
            this.convocacaoTextBox.TemBotaoF4 = true;
            this.convocacaoTextBox.Text = "00/00/0000";
            this.convocacaoTextBox.ZeroComoTodos = false;
            // 
            // selecaoEfetuarCalculoTabPage
            // 
            this.selecaoEfetuarCalculoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoEfetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoEfetuarCalculoTabPage.Name = "selecaoEfetuarCalculoTabPage";
            this.selecaoEfetuarCalculoTabPage.Size = new System.Drawing.Size(753, 446);
            this.selecaoEfetuarCalculoTabPage.TabIndex = 1;
            this.selecaoEfetuarCalculoTabPage.Text = "Seleção";
            this.selecaoEfetuarCalculoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.GrupoEmpresas = false;
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(0, 0);
            this.selecaoFuncionariosControl.MultiEmpresa = false;
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(753, 446);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
            this.selecaoFuncionariosControl.OnChangeMultiEmpresas += new System.EventHandler(this.selecaoFuncionariosControl_OnChangeMultiEmpresas);
            // 
            // cancelarEfetuarCalculoButton
            // 
            this.cancelarEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.cancelarEfetuarCalculoButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.cancelarEfetuarCalculoButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.cancelarEfetuarCalculoButton, null);
            this.cancelarEfetuarCalculoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarEfetuarCalculoButton.Location = new System.Drawing.Point(613, 513);
            this.cancelarEfetuarCalculoButton.Name = "cancelarEfetuarCalculoButton";
            this.cancelarEfetuarCalculoButton.Size = new System.Drawing.Size(72, 25);
            this.cancelarEfetuarCalculoButton.TabIndex = 3;
            this.cancelarEfetuarCalculoButton.Text = "Cancelar";
            this.cancelarEfetuarCalculoButton.Click += new System.EventHandler(this.cancelarEfetuarCalculoButton_Click);
            // 
            // okEfetuarCalculoButton
            // 
            this.okEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.okEfetuarCalculoButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.okEfetuarCalculoButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.okEfetuarCalculoButton, null);
            this.okEfetuarCalculoButton.Location = new System.Drawing.Point(533, 513);
            this.okEfetuarCalculoButton.Name = "okEfetuarCalculoButton";
            this.okEfetuarCalculoButton.Size = new System.Drawing.Size(72, 25);
            this.okEfetuarCalculoButton.TabIndex = 2;
            this.okEfetuarCalculoButton.Text = "OK";
            this.okEfetuarCalculoButton.Click += new System.EventHandler(this.okEfetuarCalculoButton_Click);
            // 
            // formValidatorEfetuarCalculo
            // 
            this.formValidatorEfetuarCalculo.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.periodosCompetenciaCustomValidator,
            this.descricaoCustomValidator});
            // 
            // periodosCompetenciaCustomValidator
            // 
            this.periodosCompetenciaCustomValidator.ControlToValidate = this.competenciaEfetuarCalculoTextBox;
            this.periodosCompetenciaCustomValidator.CustomMessage = false;
            this.periodosCompetenciaCustomValidator.Enabled = true;
            this.periodosCompetenciaCustomValidator.ErrorMessage = null;
            this.periodosCompetenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosCompetenciaCustomValidator_CustomValidation);
            // 
            // descricaoCustomValidator
            // 
            this.descricaoCustomValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoCustomValidator.CustomMessage = false;
            this.descricaoCustomValidator.Enabled = true;
            this.descricaoCustomValidator.ErrorMessage = "Campo \"Descrição\" obrigatório quando Tipo Folha for Complementar.";
            this.descricaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.descricaoCustomValidator_CustomValidation);
            // 
            // splitterEfetuarCalculo
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.splitterEfetuarCalculo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.splitterEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.splitterEfetuarCalculo, null);
            this.splitterEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterEfetuarCalculo.Location = new System.Drawing.Point(0, 80);
            this.splitterEfetuarCalculo.Name = "splitterEfetuarCalculo";
            this.splitterEfetuarCalculo.Size = new System.Drawing.Size(780, 3);
            this.splitterEfetuarCalculo.TabIndex = 1;
            this.splitterEfetuarCalculo.TabStop = false;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(7, 9);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 3;
            this.acaoLabel.Text = "Inclusão";
            // 
            // simularButton
            // 
            this.simularButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.simularButton, null);
            this.simularButton.Location = new System.Drawing.Point(693, 513);
            this.simularButton.Name = "simularButton";
            this.simularButton.Size = new System.Drawing.Size(72, 25);
            this.simularButton.TabIndex = 4;
            this.simularButton.Text = "&Simular";
            this.simularButton.Click += new System.EventHandler(this.simularButton_Click);
            // 
            // liberarRadarWebCheckBox
            // 
            this.liberarRadarWebCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.liberarRadarWebCheckBox.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.liberarRadarWebCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.liberarRadarWebCheckBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.liberarRadarWebCheckBox, "LiberarRadarWeb");
            this.liberarRadarWebCheckBox.Location = new System.Drawing.Point(7, 513);
            this.liberarRadarWebCheckBox.Name = "liberarRadarWebCheckBox";
            this.liberarRadarWebCheckBox.Size = new System.Drawing.Size(116, 17);
            this.liberarRadarWebCheckBox.TabIndex = 1;
            this.liberarRadarWebCheckBox.Text = "Liberar Radar Web";
            this.liberarRadarWebCheckBox.UseVisualStyleBackColor = true;
            this.liberarRadarWebCheckBox.CheckedChanged += new System.EventHandler(this.liberarRadarWebCheckBox_CheckedChanged);
            // 
            // panelEfetuarCalculo
            // 
            this.panelEfetuarCalculo.AutoScroll = true;
            this.panelEfetuarCalculo.AutoScrollMinSize = new System.Drawing.Size(645, 324);
            this.panelEfetuarCalculo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelEfetuarCalculo.Controls.Add(this.liberarRadarWebCheckBox);
            this.panelEfetuarCalculo.Controls.Add(this.simularButton);
            this.panelEfetuarCalculo.Controls.Add(this.efetuarCalculoTabControl);
            this.panelEfetuarCalculo.Controls.Add(this.cancelarEfetuarCalculoButton);
            this.panelEfetuarCalculo.Controls.Add(this.okEfetuarCalculoButton);
            this.panelEfetuarCalculo.Controls.Add(this.acaoLabel);
            this.panelEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEfetuarCalculo.Location = new System.Drawing.Point(0, 83);
            this.panelEfetuarCalculo.Name = "panelEfetuarCalculo";
            this.panelEfetuarCalculo.Size = new System.Drawing.Size(780, 549);
            this.panelEfetuarCalculo.TabIndex = 0;
            // 
            // filiaisToolTip
            // 
            this.filiaisToolTip.AutoPopDelay = 5000;
            this.filiaisToolTip.InitialDelay = 500;
            this.filiaisToolTip.ReshowDelay = 100;
            this.filiaisToolTip.ShowAlways = true;
            this.filiaisToolTip.ToolTipTitle = "Filiais selecionadas:";
            // 
            // efetuarCalculoGrid
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoGrid, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoGrid, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoGrid, null);
            this.efetuarCalculoGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.efetuarCalculoGrid.Location = new System.Drawing.Point(0, 0);
            this.efetuarCalculoGrid.Name = "efetuarCalculoGrid";
            this.efetuarCalculoGrid.Size = new System.Drawing.Size(780, 80);
            this.efetuarCalculoGrid.TabIndex = 2;
            this.efetuarCalculoGrid.TabStop = false;
            // 
            // EfetuarCalculoUserControl
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderEfetuarCalculo.SetBindProperty(this, null);
            this.Controls.Add(this.panelEfetuarCalculo);
            this.Controls.Add(this.splitterEfetuarCalculo);
            this.Controls.Add(this.efetuarCalculoGrid);
            this.Name = "EfetuarCalculoUserControl";
            this.Size = new System.Drawing.Size(780, 632);
            this.Load += new System.EventHandler(this.EfetuarCalculoUserControl_Load);
            this.efetuarCalculoTabControl.ResumeLayout(false);
            this.efetuarCalculoTabPage.ResumeLayout(false);
            this.efetuarCalculoTabPage.PerformLayout();
            this.selecaoEfetuarCalculoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.panelEfetuarCalculo.ResumeLayout(false);
            this.panelEfetuarCalculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage efetuarCalculoTabPage;
        private System.Windows.Forms.TabPage selecaoEfetuarCalculoTabPage;
        private System.Windows.Forms.Button cancelarEfetuarCalculoButton;
        private System.Windows.Forms.Button okEfetuarCalculoButton;
        private WK.Windows.Forms.WKTabControl efetuarCalculoTabControl;
        private WK.Windows.Forms.Validators.FormValidator formValidatorEfetuarCalculo;
        private WK.Windows.Forms.FormDataBinder formDataBinderEfetuarCalculo;
        private System.Windows.Forms.Label labelCompetenciaEfetuarCalculo;
        private System.Windows.Forms.Label labelTipoFolhaEfetuarCalculo;
        private System.Windows.Forms.Label labelPeriodoPontoEfetuarCalculo;
        private System.Windows.Forms.Label labelPeriodoFolhaEfetuarCalculo;
        private System.Windows.Forms.Label labelPagamentoEfetuarCalculo;
        private System.Windows.Forms.Label labelSituacaoEfetuarCalculo;
        private System.Windows.Forms.Label labelMensagemEfetuarCalculo;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelA;
        private WK.Windows.Forms.CompetenciaTextBox competenciaEfetuarCalculoTextBox;
        private WK.Windows.Forms.DataTextBox periodoPontoInicialEfetuarCalculoTextBox;
        private WK.Windows.Forms.DataTextBox periodoPontoFinalEfetuarCalculoTextBox;
        private WK.Windows.Forms.DataTextBox periodoFolhaFinalEfetuarCalculoTextBox;
        private WK.Windows.Forms.DataTextBox periodoFolhaInicialEfetuarCalculoTextBox;
        private WK.Windows.Forms.DataTextBox pagamentoEfetuarCalculoTextBox;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaEfetuarCalculoComboBox;
        private CalculoGrid efetuarCalculoGrid;
        private WK.Windows.Forms.WKSplitter splitterEfetuarCalculo;
        private System.Windows.Forms.Panel panelEfetuarCalculo;
        private System.Windows.Forms.Label acaoLabel;
        private WK.Windows.Forms.WKTextBox mensagemEfetuarCalculoTextBox;
        private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private System.Windows.Forms.Label labelTipoSituacaoCalculo;
        private System.Windows.Forms.Label labelPagamentoDescricao;
        private System.Windows.Forms.Label codigoLabel;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label labelReferenciaDescricao;
        private System.Windows.Forms.Label referenciaLabel;
        private ELDETEC.Radar.Windows.CalculoTextBox referenciaTextBox;
        private System.Windows.Forms.Label labelMotivo;
        private WK.Windows.Forms.WKTextBox motivoComplementarTextBox;
        private WK.Windows.Forms.Validators.CustomValidator periodosCompetenciaCustomValidator;
        private System.Windows.Forms.CheckBox calcularAniversariantescheckBox;
        private System.Windows.Forms.Button simularButton;
        private System.Windows.Forms.Label filiaisDescricaoLabel;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.FilialSelecaoTextBox filiaisTextBox;
        private System.Windows.Forms.ToolTip filiaisToolTip;
        private System.Windows.Forms.CheckBox liberarRadarWebCheckBox;
        private System.Windows.Forms.Label labelDescricao;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private WK.Windows.Forms.Validators.CustomValidator descricaoCustomValidator;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelConvocacaoDescricao;
        private ELDETEC.Radar.Folha.Windows.ConvocacaoTextBoxSelecaoMultipla convocacaoTextBox;
    }
}
