using FPResc.Geral;

namespace FPResc
{
    /// <summary>
    /// Janela que gerencia as informações necessárias para definição de uma
    /// rescisão coletiva, com suporte para vários empregados por tela.
    /// </summary>
    public sealed partial class RescisaoColetivaUserControl : RescisaoUserControl
    {
        /// <summary>
        /// Inicializa os eventos do componente.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.simularButton = new System.Windows.Forms.Button();
            this.labelAvisoPrevioDescricao = new System.Windows.Forms.Label();
            this.empregadosGroupBox = new System.Windows.Forms.GroupBox();
            this.media50PorCentoCheckBox = new System.Windows.Forms.CheckBox();
            this.tiporRescisaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.causaRescisaoAprendizComboBox = new ELDETEC.Radar.Folha.Windows.CausaRescisaoAprendizComboBox();
            this.focusEmpTextBox = new WK.Windows.Forms.WKTextBox();
            this.funcionariosDescricaoLabel = new System.Windows.Forms.Label();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.removerButton = new System.Windows.Forms.Button();
            this.considerarArt14checkBox = new System.Windows.Forms.CheckBox();
            this.qtdMesesGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.reajusteColetivoTextBox = new WK.Windows.Forms.WKTextBox();
            this.gratificacoesTextBox = new WK.Windows.Forms.WKTextBox();
            this.bancoHorasTextBox = new WK.Windows.Forms.WKTextBox();
            this.considerarArt477CheckBox = new System.Windows.Forms.CheckBox();
            this.depositoLabel = new System.Windows.Forms.Label();
            this.fgtsMesAnteriorCheckBox = new System.Windows.Forms.CheckBox();
            this.depositoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.saldoFinsRescisoriosGroupBox = new System.Windows.Forms.GroupBox();
            this.grrfColetivoButton = new System.Windows.Forms.Button();
            this.saldoColetivoButton = new System.Windows.Forms.Button();
            this.valorAcumuladoLabel = new System.Windows.Forms.Label();
            this.valorAcumuladoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelSaldoResc = new System.Windows.Forms.Label();
            this.valorGRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelDataPagamento = new System.Windows.Forms.Label();
            this.labelMesAnterior = new System.Windows.Forms.Label();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.reposicaoVagaCheckBox = new System.Windows.Forms.CheckBox();
            this.pensaoAlimenticiaLabel = new System.Windows.Forms.Label();
            this.pensaoAlimenticiaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.focusTextBox = new WK.Windows.Forms.WKTextBox();
            this.desconsiderarSaldoAvisoCheckBox = new System.Windows.Forms.CheckBox();
            this.qtdDiasAvisoPrevioTextBox = new WK.Windows.Forms.WKTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox();
            this.empregadosGrid = new RescisaoGrid();
            this.codigoFuncGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.empregadoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.admissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPagtoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoRescisaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelMotivoDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.labelDataDemissao = new System.Windows.Forms.Label();
            this.dataDemissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelDataDemissaoDescricao = new System.Windows.Forms.Label();
            this.labelAvisoPrevio = new System.Windows.Forms.Label();
            this.dataAvisoPrevioTextBox = new WK.Windows.Forms.DataTextBox();
            this.motivoInternoRescisaoComboBox = new ELDETEC.Radar.Folha.Windows.MotivoInternoRescisaoComboBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.motivoRescisaoTextBox = new ELDETEC.Radar.Windows.MotivoRescisaoTextBox();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.motivoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.demissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.avisoPrevioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.rescisaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.rescisoesFuncionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosDemissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataDemissaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.motivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.rescisoesFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.rescisaoItensEditor = new WK.Windows.Forms.ItensEditor();
            this.rescisaoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.considerarDescansoIndenizadoCheckBox = new System.Windows.Forms.CheckBox();
            this.dataPanel.SuspendLayout();
            this.empregadosGroupBox.SuspendLayout();
            this.qtdMesesGroupBox.SuspendLayout();
            this.saldoFinsRescisoriosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empregadosGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.simularButton);
            this.dataPanel.Controls.Add(this.labelAvisoPrevioDescricao);
            this.dataPanel.Controls.Add(this.empregadosGroupBox);
            this.dataPanel.Controls.Add(this.labelMotivo);
            this.dataPanel.Controls.Add(this.labelMotivoDescricao);
            this.dataPanel.Controls.Add(this.labelMotivoInterno);
            this.dataPanel.Controls.Add(this.labelDataDemissao);
            this.dataPanel.Controls.Add(this.dataDemissaoTextBox);
            this.dataPanel.Controls.Add(this.labelAvisoPrevio);
            this.dataPanel.Controls.Add(this.dataAvisoPrevioTextBox);
            this.dataPanel.Controls.Add(this.motivoInternoRescisaoComboBox);
            this.dataPanel.Controls.Add(this.labelDataDemissaoDescricao);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.motivoRescisaoTextBox);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 58);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(688, 659);
            this.dataPanel.TabIndex = 2;
            // 
            // simularButton
            // 
            this.simularButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.simularButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.simularButton, null);
            this.simularButton.Location = new System.Drawing.Point(605, 631);
            this.simularButton.Name = "simularButton";
            this.simularButton.Size = new System.Drawing.Size(75, 23);
            this.simularButton.TabIndex = 15;
            this.simularButton.Text = "&Simular";
            this.simularButton.Click += new System.EventHandler(this.simularButton_Click);
            // 
            // labelAvisoPrevioDescricao
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.labelAvisoPrevioDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelAvisoPrevioDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelAvisoPrevioDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelAvisoPrevioDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelAvisoPrevioDescricao, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelAvisoPrevioDescricao, null);
            this.labelAvisoPrevioDescricao.Location = new System.Drawing.Point(542, 80);
            this.labelAvisoPrevioDescricao.Name = "labelAvisoPrevioDescricao";
            this.labelAvisoPrevioDescricao.Size = new System.Drawing.Size(125, 14);
            this.labelAvisoPrevioDescricao.TabIndex = 11;
            // 
            // empregadosGroupBox
            // 
            this.empregadosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.empregadosGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.empregadosGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.empregadosGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.empregadosGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.empregadosGroupBox, null);
            this.formDataBinder.SetBindProperty(this.empregadosGroupBox, null);
            this.empregadosGroupBox.Controls.Add(this.considerarDescansoIndenizadoCheckBox);
            this.empregadosGroupBox.Controls.Add(this.media50PorCentoCheckBox);
            this.empregadosGroupBox.Controls.Add(this.tiporRescisaoTextBox);
            this.empregadosGroupBox.Controls.Add(this.label2);
            this.empregadosGroupBox.Controls.Add(this.label1);
            this.empregadosGroupBox.Controls.Add(this.causaRescisaoAprendizComboBox);
            this.empregadosGroupBox.Controls.Add(this.focusEmpTextBox);
            this.empregadosGroupBox.Controls.Add(this.funcionariosDescricaoLabel);
            this.empregadosGroupBox.Controls.Add(this.adicionarButton);
            this.empregadosGroupBox.Controls.Add(this.alterarButton);
            this.empregadosGroupBox.Controls.Add(this.removerButton);
            this.empregadosGroupBox.Controls.Add(this.considerarArt14checkBox);
            this.empregadosGroupBox.Controls.Add(this.qtdMesesGroupBox);
            this.empregadosGroupBox.Controls.Add(this.considerarArt477CheckBox);
            this.empregadosGroupBox.Controls.Add(this.depositoLabel);
            this.empregadosGroupBox.Controls.Add(this.fgtsMesAnteriorCheckBox);
            this.empregadosGroupBox.Controls.Add(this.depositoTextBox);
            this.empregadosGroupBox.Controls.Add(this.saldoFinsRescisoriosGroupBox);
            this.empregadosGroupBox.Controls.Add(this.remuneracaoTextBox);
            this.empregadosGroupBox.Controls.Add(this.labelDataPagamento);
            this.empregadosGroupBox.Controls.Add(this.labelMesAnterior);
            this.empregadosGroupBox.Controls.Add(this.dataPagamentoTextBox);
            this.empregadosGroupBox.Controls.Add(this.reposicaoVagaCheckBox);
            this.empregadosGroupBox.Controls.Add(this.pensaoAlimenticiaLabel);
            this.empregadosGroupBox.Controls.Add(this.pensaoAlimenticiaTextBox);
            this.empregadosGroupBox.Controls.Add(this.labelPagamentoDescricao);
            this.empregadosGroupBox.Controls.Add(this.focusTextBox);
            this.empregadosGroupBox.Controls.Add(this.desconsiderarSaldoAvisoCheckBox);
            this.empregadosGroupBox.Controls.Add(this.qtdDiasAvisoPrevioTextBox);
            this.empregadosGroupBox.Controls.Add(this.label3);
            this.empregadosGroupBox.Controls.Add(this.labelFuncionario);
            this.empregadosGroupBox.Controls.Add(this.funcionarioTextBox);
            this.empregadosGroupBox.Controls.Add(this.empregadosGrid);
            this.empregadosGroupBox.Location = new System.Drawing.Point(6, 98);
            this.empregadosGroupBox.Name = "empregadosGroupBox";
            this.empregadosGroupBox.Size = new System.Drawing.Size(675, 530);
            this.empregadosGroupBox.TabIndex = 12;
            this.empregadosGroupBox.TabStop = false;
            this.empregadosGroupBox.Text = "Empregados";
            // 
            // media50PorCentoCheckBox
            // 
            this.media50PorCentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.media50PorCentoCheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.media50PorCentoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.media50PorCentoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.media50PorCentoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.media50PorCentoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.media50PorCentoCheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.media50PorCentoCheckBox, "MediasAcordo50PorCento");
            this.media50PorCentoCheckBox.Enabled = false;
            this.media50PorCentoCheckBox.Location = new System.Drawing.Point(14, 363);
            this.media50PorCentoCheckBox.Name = "media50PorCentoCheckBox";
            this.media50PorCentoCheckBox.Size = new System.Drawing.Size(191, 17);
            this.media50PorCentoCheckBox.TabIndex = 26;
            this.media50PorCentoCheckBox.Text = "Considerar 50% do valor de médias";
            this.media50PorCentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // tiporRescisaoTextBox
            // 
            this.tiporRescisaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.tiporRescisaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.tiporRescisaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.tiporRescisaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.tiporRescisaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.tiporRescisaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.tiporRescisaoTextBox, null);
            this.tiporRescisaoTextBox.Enabled = false;
            this.tiporRescisaoTextBox.Location = new System.Drawing.Point(146, 208);
            this.tiporRescisaoTextBox.Name = "tiporRescisaoTextBox";
            this.tiporRescisaoTextBox.ReadOnly = true;
            this.tiporRescisaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.tiporRescisaoTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(11, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Tipo:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(11, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Causa:";
            // 
            // causaRescisaoAprendizComboBox
            // 
            this.causaRescisaoAprendizComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.causaRescisaoAprendizComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.causaRescisaoAprendizComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.rescisaoFormDataBinder.SetBindActions(this.causaRescisaoAprendizComboBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.causaRescisaoAprendizComboBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.causaRescisaoAprendizComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.causaRescisaoAprendizComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.causaRescisaoAprendizComboBox, "CausaRescisaoAprendiz");
            this.formDataBinder.SetBindProperty(this.causaRescisaoAprendizComboBox, null);
            this.causaRescisaoAprendizComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.causaRescisaoAprendizComboBox.Enabled = false;
            this.causaRescisaoAprendizComboBox.Filtro = new string[0];
            this.causaRescisaoAprendizComboBox.FormattingEnabled = true;
            this.causaRescisaoAprendizComboBox.Location = new System.Drawing.Point(145, 234);
            this.causaRescisaoAprendizComboBox.Name = "causaRescisaoAprendizComboBox";
            this.causaRescisaoAprendizComboBox.Size = new System.Drawing.Size(256, 21);
            this.causaRescisaoAprendizComboBox.TabIndex = 8;
            // 
            // focusEmpTextBox
            // 
            this.focusEmpTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.focusEmpTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.focusEmpTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.focusEmpTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.focusEmpTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.focusEmpTextBox, null);
            this.formDataBinder.SetBindProperty(this.focusEmpTextBox, null);
            this.focusEmpTextBox.Location = new System.Drawing.Point(245, 179);
            this.focusEmpTextBox.Name = "focusEmpTextBox";
            this.focusEmpTextBox.Size = new System.Drawing.Size(0, 20);
            this.focusEmpTextBox.TabIndex = 3;
            this.focusEmpTextBox.Text = "00/00/0000";
            this.focusEmpTextBox.Enter += new System.EventHandler(this.focusEmpTextBox_Enter);
            // 
            // funcionariosDescricaoLabel
            // 
            this.funcionariosDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.funcionariosDescricaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.funcionariosDescricaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.funcionariosDescricaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.funcionariosDescricaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.funcionariosDescricaoLabel, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.funcionariosDescricaoLabel, null);
            this.funcionariosDescricaoLabel.Location = new System.Drawing.Point(242, 186);
            this.funcionariosDescricaoLabel.Name = "funcionariosDescricaoLabel";
            this.funcionariosDescricaoLabel.Size = new System.Drawing.Size(420, 14);
            this.funcionariosDescricaoLabel.TabIndex = 4;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(430, 504);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 29;
            this.adicionarButton.Text = "Adicionar";
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.alterarButton, null);
            this.alterarButton.CausesValidation = false;
            this.alterarButton.Location = new System.Drawing.Point(512, 504);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 30;
            this.alterarButton.Text = "A&lterar";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.removerButton, null);
            this.removerButton.CausesValidation = false;
            this.removerButton.Location = new System.Drawing.Point(594, 504);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 31;
            this.removerButton.Text = "&Remover";
            // 
            // considerarArt14checkBox
            // 
            this.considerarArt14checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.considerarArt14checkBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.considerarArt14checkBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.considerarArt14checkBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.considerarArt14checkBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.considerarArt14checkBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.considerarArt14checkBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.considerarArt14checkBox, "ConsiderarIndenizacaoSafrista");
            this.considerarArt14checkBox.Location = new System.Drawing.Point(264, 341);
            this.considerarArt14checkBox.Name = "considerarArt14checkBox";
            this.considerarArt14checkBox.Size = new System.Drawing.Size(248, 17);
            this.considerarArt14checkBox.TabIndex = 20;
            this.considerarArt14checkBox.Text = "Considerar pagamento do Art. 14, Lei 5.889/73";
            this.considerarArt14checkBox.UseVisualStyleBackColor = true;
            this.considerarArt14checkBox.EnabledChanged += new System.EventHandler(this.considerarArt14checkBox_EnabledChanged);
            // 
            // qtdMesesGroupBox
            // 
            this.qtdMesesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.qtdMesesGroupBox, null);
            this.formDataBinder.SetBindProperty(this.qtdMesesGroupBox, null);
            this.qtdMesesGroupBox.Controls.Add(this.label5);
            this.qtdMesesGroupBox.Controls.Add(this.label4);
            this.qtdMesesGroupBox.Controls.Add(this.label6);
            this.qtdMesesGroupBox.Controls.Add(this.reajusteColetivoTextBox);
            this.qtdMesesGroupBox.Controls.Add(this.gratificacoesTextBox);
            this.qtdMesesGroupBox.Controls.Add(this.bancoHorasTextBox);
            this.qtdMesesGroupBox.Location = new System.Drawing.Point(14, 454);
            this.qtdMesesGroupBox.Name = "qtdMesesGroupBox";
            this.qtdMesesGroupBox.Size = new System.Drawing.Size(653, 47);
            this.qtdMesesGroupBox.TabIndex = 28;
            this.qtdMesesGroupBox.TabStop = false;
            this.qtdMesesGroupBox.Text = "Quantidade Meses";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(421, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Reajuste Coletivo:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(234, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Gratificações:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(7, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Banco de Horas:";
            // 
            // reajusteColetivoTextBox
            // 
            this.formDataBinder.SetBindActions(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.reajusteColetivoTextBox, "QtdMesesReajusteColetivo");
            this.formDataBinder.SetBindProperty(this.reajusteColetivoTextBox, null);
            this.reajusteColetivoTextBox.Location = new System.Drawing.Point(539, 17);
            this.reajusteColetivoTextBox.Name = "reajusteColetivoTextBox";
            this.reajusteColetivoTextBox.Numerico = true;
            this.reajusteColetivoTextBox.Size = new System.Drawing.Size(100, 20);
            this.reajusteColetivoTextBox.TabIndex = 5;
            this.reajusteColetivoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gratificacoesTextBox
            // 
            this.formDataBinder.SetBindActions(this.gratificacoesTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.gratificacoesTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.gratificacoesTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.gratificacoesTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.gratificacoesTextBox, "QtdMesesGratificacoes");
            this.formDataBinder.SetBindProperty(this.gratificacoesTextBox, null);
            this.gratificacoesTextBox.Location = new System.Drawing.Point(321, 17);
            this.gratificacoesTextBox.Name = "gratificacoesTextBox";
            this.gratificacoesTextBox.Numerico = true;
            this.gratificacoesTextBox.Size = new System.Drawing.Size(94, 20);
            this.gratificacoesTextBox.TabIndex = 3;
            this.gratificacoesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bancoHorasTextBox
            // 
            this.formDataBinder.SetBindActions(this.bancoHorasTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.bancoHorasTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.bancoHorasTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.bancoHorasTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.bancoHorasTextBox, "QtdMesesBancoHoras");
            this.formDataBinder.SetBindProperty(this.bancoHorasTextBox, null);
            this.bancoHorasTextBox.Location = new System.Drawing.Point(127, 17);
            this.bancoHorasTextBox.Name = "bancoHorasTextBox";
            this.bancoHorasTextBox.Numerico = true;
            this.bancoHorasTextBox.Size = new System.Drawing.Size(88, 20);
            this.bancoHorasTextBox.TabIndex = 1;
            this.bancoHorasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // considerarArt477CheckBox
            // 
            this.considerarArt477CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.considerarArt477CheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.considerarArt477CheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.considerarArt477CheckBox, "ConsiderarPagtoArt477");
            this.considerarArt477CheckBox.Location = new System.Drawing.Point(14, 341);
            this.considerarArt477CheckBox.Name = "considerarArt477CheckBox";
            this.considerarArt477CheckBox.Size = new System.Drawing.Size(225, 17);
            this.considerarArt477CheckBox.TabIndex = 19;
            this.considerarArt477CheckBox.Text = "Considerar pagamento do Art 477, da CLT";
            this.considerarArt477CheckBox.UseVisualStyleBackColor = true;
            // 
            // depositoLabel
            // 
            this.depositoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.depositoLabel.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.depositoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.depositoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.depositoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.depositoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.depositoLabel, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.depositoLabel, null);
            this.depositoLabel.Location = new System.Drawing.Point(455, 390);
            this.depositoLabel.Name = "depositoLabel";
            this.depositoLabel.Size = new System.Drawing.Size(52, 13);
            this.depositoLabel.TabIndex = 24;
            this.depositoLabel.Text = "Depósito:";
            // 
            // fgtsMesAnteriorCheckBox
            // 
            this.fgtsMesAnteriorCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fgtsMesAnteriorCheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.fgtsMesAnteriorCheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.fgtsMesAnteriorCheckBox, "ConsiderarFGTSMesAnterior");
            this.fgtsMesAnteriorCheckBox.Location = new System.Drawing.Point(14, 385);
            this.fgtsMesAnteriorCheckBox.Name = "fgtsMesAnteriorCheckBox";
            this.fgtsMesAnteriorCheckBox.Size = new System.Drawing.Size(116, 17);
            this.fgtsMesAnteriorCheckBox.TabIndex = 21;
            this.fgtsMesAnteriorCheckBox.Text = "FGTS Mês Anterior";
            this.fgtsMesAnteriorCheckBox.UseVisualStyleBackColor = true;
            this.fgtsMesAnteriorCheckBox.CheckedChanged += new System.EventHandler(this.fgtsMesAnteriorCheckBox_CheckedChanged);
            // 
            // depositoTextBox
            // 
            this.depositoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.depositoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.depositoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.depositoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.depositoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.depositoTextBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.depositoTextBox, "FGTSMesAnterior");
            this.depositoTextBox.CasasDecimais = ((byte)(2));
            this.depositoTextBox.Location = new System.Drawing.Point(570, 383);
            this.depositoTextBox.MaximoInteiros = 14;
            this.depositoTextBox.Name = "depositoTextBox";
            this.depositoTextBox.ReadOnly = true;
            this.depositoTextBox.Size = new System.Drawing.Size(83, 20);
            this.depositoTextBox.TabIndex = 25;
            this.depositoTextBox.TabStop = false;
            this.depositoTextBox.Text = "0,00";
            this.depositoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // saldoFinsRescisoriosGroupBox
            // 
            this.saldoFinsRescisoriosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.saldoFinsRescisoriosGroupBox, null);
            this.formDataBinder.SetBindProperty(this.saldoFinsRescisoriosGroupBox, null);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.grrfColetivoButton);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.saldoColetivoButton);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoLabel);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoTextBox);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.labelSaldoResc);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorGRRFTextBox);
            this.saldoFinsRescisoriosGroupBox.Location = new System.Drawing.Point(14, 410);
            this.saldoFinsRescisoriosGroupBox.Name = "saldoFinsRescisoriosGroupBox";
            this.saldoFinsRescisoriosGroupBox.Size = new System.Drawing.Size(652, 43);
            this.saldoFinsRescisoriosGroupBox.TabIndex = 27;
            this.saldoFinsRescisoriosGroupBox.TabStop = false;
            this.saldoFinsRescisoriosGroupBox.Text = "Saldo para Fins Rescisórios";
            // 
            // grrfColetivoButton
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.grrfColetivoButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.grrfColetivoButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.grrfColetivoButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.grrfColetivoButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.grrfColetivoButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.grrfColetivoButton, null);
            this.grrfColetivoButton.Location = new System.Drawing.Point(215, 16);
            this.grrfColetivoButton.Name = "grrfColetivoButton";
            this.grrfColetivoButton.Size = new System.Drawing.Size(17, 22);
            this.grrfColetivoButton.TabIndex = 2;
            this.grrfColetivoButton.UseVisualStyleBackColor = true;
            this.grrfColetivoButton.Click += new System.EventHandler(this.grrfColetivoButton_Click);
            // 
            // saldoColetivoButton
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.saldoColetivoButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.saldoColetivoButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.saldoColetivoButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.saldoColetivoButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.saldoColetivoButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.saldoColetivoButton, null);
            this.saldoColetivoButton.Location = new System.Drawing.Point(435, 16);
            this.saldoColetivoButton.Name = "saldoColetivoButton";
            this.saldoColetivoButton.Size = new System.Drawing.Size(17, 22);
            this.saldoColetivoButton.TabIndex = 5;
            this.saldoColetivoButton.UseVisualStyleBackColor = true;
            this.saldoColetivoButton.Click += new System.EventHandler(this.saldoColetivoButton_Click);
            // 
            // valorAcumuladoLabel
            // 
            this.valorAcumuladoLabel.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoLabel, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.valorAcumuladoLabel, null);
            this.valorAcumuladoLabel.Location = new System.Drawing.Point(244, 25);
            this.valorAcumuladoLabel.Name = "valorAcumuladoLabel";
            this.valorAcumuladoLabel.Size = new System.Drawing.Size(90, 13);
            this.valorAcumuladoLabel.TabIndex = 3;
            this.valorAcumuladoLabel.Text = "Valor Acumulado:";
            // 
            // valorAcumuladoTextBox
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoTextBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.valorAcumuladoTextBox, "FGTSSaldoRescisao");
            this.valorAcumuladoTextBox.CasasDecimais = ((byte)(2));
            this.valorAcumuladoTextBox.Location = new System.Drawing.Point(352, 17);
            this.valorAcumuladoTextBox.MaximoInteiros = 14;
            this.valorAcumuladoTextBox.Name = "valorAcumuladoTextBox";
            this.valorAcumuladoTextBox.Size = new System.Drawing.Size(83, 20);
            this.valorAcumuladoTextBox.TabIndex = 4;
            this.valorAcumuladoTextBox.Text = "0,00";
            this.valorAcumuladoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSaldoResc
            // 
            this.labelSaldoResc.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelSaldoResc, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelSaldoResc, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelSaldoResc, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelSaldoResc, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelSaldoResc, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelSaldoResc, null);
            this.labelSaldoResc.Location = new System.Drawing.Point(6, 25);
            this.labelSaldoResc.Name = "labelSaldoResc";
            this.labelSaldoResc.Size = new System.Drawing.Size(91, 13);
            this.labelSaldoResc.TabIndex = 0;
            this.labelSaldoResc.Text = "Valor para GRRF:";
            // 
            // valorGRRFTextBox
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.valorGRRFTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.valorGRRFTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.valorGRRFTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.valorGRRFTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorGRRFTextBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.valorGRRFTextBox, "FGTSValorGRRF");
            this.valorGRRFTextBox.CasasDecimais = ((byte)(2));
            this.valorGRRFTextBox.Location = new System.Drawing.Point(127, 17);
            this.valorGRRFTextBox.MaximoInteiros = 14;
            this.valorGRRFTextBox.Name = "valorGRRFTextBox";
            this.valorGRRFTextBox.Size = new System.Drawing.Size(88, 20);
            this.valorGRRFTextBox.TabIndex = 1;
            this.valorGRRFTextBox.Text = "0,00";
            this.valorGRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // remuneracaoTextBox
            // 
            this.remuneracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.remuneracaoTextBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.remuneracaoTextBox, "FGTSRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.remuneracaoTextBox.Location = new System.Drawing.Point(366, 383);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.ReadOnly = true;
            this.remuneracaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.remuneracaoTextBox.TabIndex = 23;
            this.remuneracaoTextBox.TabStop = false;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDataPagamento
            // 
            this.labelDataPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDataPagamento.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelDataPagamento, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelDataPagamento, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelDataPagamento, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelDataPagamento, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDataPagamento, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelDataPagamento, null);
            this.labelDataPagamento.Location = new System.Drawing.Point(11, 320);
            this.labelDataPagamento.Name = "labelDataPagamento";
            this.labelDataPagamento.Size = new System.Drawing.Size(90, 13);
            this.labelDataPagamento.TabIndex = 15;
            this.labelDataPagamento.Text = "Data Pagamento:";
            // 
            // labelMesAnterior
            // 
            this.labelMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMesAnterior.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelMesAnterior, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelMesAnterior, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelMesAnterior, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelMesAnterior, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelMesAnterior, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelMesAnterior, null);
            this.labelMesAnterior.Location = new System.Drawing.Point(258, 390);
            this.labelMesAnterior.Name = "labelMesAnterior";
            this.labelMesAnterior.Size = new System.Drawing.Size(77, 13);
            this.labelMesAnterior.TabIndex = 22;
            this.labelMesAnterior.Text = "Remuneração:";
            // 
            // dataPagamentoTextBox
            // 
            this.dataPagamentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.dataPagamentoTextBox, "DataPagamento");
            this.formDataBinder.SetBindProperty(this.dataPagamentoTextBox, null);
            this.dataPagamentoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(145, 313);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataPagamentoTextBox.TabIndex = 17;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            this.dataPagamentoTextBox.DataChanged += new System.EventHandler(this.dataPagamentoTextBox_DataChanged);
            this.dataPagamentoTextBox.Enter += new System.EventHandler(this.dataPagamentoTextBox_Enter);
            // 
            // labelPagamentoDescricao
            // 
            this.labelPagamentoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelPagamentoDescricao, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(242, 319);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(86, 13);
            this.labelPagamentoDescricao.TabIndex = 18;
            // 
            // reposicaoVagaCheckBox
            // 
            this.reposicaoVagaCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reposicaoVagaCheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.reposicaoVagaCheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.reposicaoVagaCheckBox, "ReposicaoVaga");
            this.reposicaoVagaCheckBox.Location = new System.Drawing.Point(242, 289);
            this.reposicaoVagaCheckBox.Name = "reposicaoVagaCheckBox";
            this.reposicaoVagaCheckBox.Size = new System.Drawing.Size(125, 17);
            this.reposicaoVagaCheckBox.TabIndex = 14;
            this.reposicaoVagaCheckBox.Text = "Reposição de Vagas";
            this.reposicaoVagaCheckBox.UseVisualStyleBackColor = true;
            // 
            // pensaoAlimenticiaLabel
            // 
            this.pensaoAlimenticiaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pensaoAlimenticiaLabel.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaLabel, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.pensaoAlimenticiaLabel, null);
            this.pensaoAlimenticiaLabel.Location = new System.Drawing.Point(11, 294);
            this.pensaoAlimenticiaLabel.Name = "pensaoAlimenticiaLabel";
            this.pensaoAlimenticiaLabel.Size = new System.Drawing.Size(102, 13);
            this.pensaoAlimenticiaLabel.TabIndex = 12;
            this.pensaoAlimenticiaLabel.Text = "Pensão Alim. FGTS:";
            // 
            // pensaoAlimenticiaTextBox
            // 
            this.pensaoAlimenticiaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaTextBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.pensaoAlimenticiaTextBox, "ValorPensaoAlimenticia");
            this.pensaoAlimenticiaTextBox.CasasDecimais = ((byte)(2));
            this.pensaoAlimenticiaTextBox.Location = new System.Drawing.Point(145, 287);
            this.pensaoAlimenticiaTextBox.MaximoInteiros = 14;
            this.pensaoAlimenticiaTextBox.Name = "pensaoAlimenticiaTextBox";
            this.pensaoAlimenticiaTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.PermiteValoresNegativos;
            this.pensaoAlimenticiaTextBox.PermiteValoresNegativos = true;
            this.pensaoAlimenticiaTextBox.Size = new System.Drawing.Size(88, 20);
            this.pensaoAlimenticiaTextBox.TabIndex = 13;
            this.pensaoAlimenticiaTextBox.Text = "0,00";
            this.pensaoAlimenticiaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // focusTextBox
            // 
            this.focusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.focusTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.focusTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.focusTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.focusTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.focusTextBox, null);
            this.formDataBinder.SetBindProperty(this.focusTextBox, null);
            this.focusTextBox.Location = new System.Drawing.Point(121, 313);
            this.focusTextBox.Name = "focusTextBox";
            this.focusTextBox.Size = new System.Drawing.Size(0, 20);
            this.focusTextBox.TabIndex = 16;
            this.focusTextBox.Text = "00/00/0000";
            this.focusTextBox.Enter += new System.EventHandler(this.focusTextBox_Enter);
            // 
            // desconsiderarSaldoAvisoCheckBox
            // 
            this.desconsiderarSaldoAvisoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.desconsiderarSaldoAvisoCheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.desconsiderarSaldoAvisoCheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.desconsiderarSaldoAvisoCheckBox, "DesconsiderarSaldoAviso");
            this.desconsiderarSaldoAvisoCheckBox.Location = new System.Drawing.Point(242, 263);
            this.desconsiderarSaldoAvisoCheckBox.Name = "desconsiderarSaldoAvisoCheckBox";
            this.desconsiderarSaldoAvisoCheckBox.Size = new System.Drawing.Size(168, 17);
            this.desconsiderarSaldoAvisoCheckBox.TabIndex = 11;
            this.desconsiderarSaldoAvisoCheckBox.Text = "Desconsiderar Saldo de Aviso";
            this.desconsiderarSaldoAvisoCheckBox.UseVisualStyleBackColor = true;
            this.desconsiderarSaldoAvisoCheckBox.CheckedChanged += new System.EventHandler(this.desconsiderarSaldoAvisoCheckBox_CheckedChanged);
            // 
            // qtdDiasAvisoPrevioTextBox
            // 
            this.qtdDiasAvisoPrevioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.qtdDiasAvisoPrevioTextBox, "DiasAvisoPrevio");
            this.formDataBinder.SetBindProperty(this.qtdDiasAvisoPrevioTextBox, null);
            this.qtdDiasAvisoPrevioTextBox.Location = new System.Drawing.Point(145, 261);
            this.qtdDiasAvisoPrevioTextBox.MaxLength = 3;
            this.qtdDiasAvisoPrevioTextBox.Name = "qtdDiasAvisoPrevioTextBox";
            this.qtdDiasAvisoPrevioTextBox.Numerico = true;
            this.qtdDiasAvisoPrevioTextBox.Size = new System.Drawing.Size(88, 20);
            this.qtdDiasAvisoPrevioTextBox.TabIndex = 10;
            this.qtdDiasAvisoPrevioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(11, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Dias Indenizado/Reavido:";
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFuncionario.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelFuncionario, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(11, 186);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(69, 13);
            this.labelFuncionario.TabIndex = 1;
            this.labelFuncionario.Text = "Empregados:";
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rescisaoFormDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.funcionarioTextBox, null);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.funcionariosDescricaoLabel;
            this.funcionarioTextBox.Enabled = false;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(146, 182);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(88, 20);
            this.funcionarioTextBox.TabIndex = 2;
            this.funcionarioTextBox.ValidarDemitidos = false;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_Enter);
            this.funcionarioTextBox.Enter += new System.EventHandler(this.funcionarioTextBox_Enter);
            // 
            // empregadosGrid
            // 
            this.empregadosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.empregadosGrid, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.empregadosGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.empregadosGrid, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.empregadosGrid, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.empregadosGrid, null);
            this.formDataBinder.SetBindProperty(this.empregadosGrid, null);
            this.empregadosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoFuncGridColumn,
            this.empregadoGridColumn,
            this.admissaoGridColumn,
            this.dataPagtoGridColumn,
            this.tipoRescisaoGridColumn,
            this.filialGridColumn,
            this.situacaoGridColumn});
            this.empregadosGrid.Location = new System.Drawing.Point(9, 15);
            this.empregadosGrid.Name = "empregadosGrid";
            this.empregadosGrid.Size = new System.Drawing.Size(660, 158);
            this.empregadosGrid.TabIndex = 0;
            this.empregadosGrid.TabStop = false;
            this.empregadosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.empregadosGrid_LoadCellStyle);
            // 
            // codigoFuncGridColumn
            // 
            this.codigoFuncGridColumn.DefaultWidth = 70;
            this.codigoFuncGridColumn.MappingName = null;
            this.codigoFuncGridColumn.Text = "Código";
            // 
            // empregadoGridColumn
            // 
            this.empregadoGridColumn.DefaultWidth = 220;
            this.empregadoGridColumn.MappingName = null;
            this.empregadoGridColumn.Text = "Empregado";
            // 
            // admissaoGridColumn
            // 
            this.admissaoGridColumn.DefaultWidth = 110;
            this.admissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.admissaoGridColumn.MappingName = null;
            this.admissaoGridColumn.Text = "Data Admissão";
            // 
            // dataPagtoGridColumn
            // 
            this.dataPagtoGridColumn.DefaultWidth = 110;
            this.dataPagtoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataPagtoGridColumn.MappingName = null;
            this.dataPagtoGridColumn.Text = "Data Pagamento";
            // 
            // tipoRescisaoGridColumn
            // 
            this.tipoRescisaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoRescisaoGridColumn.MappingName = null;
            this.tipoRescisaoGridColumn.Text = "Tipo";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 200;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // situacaoGridColumn
            // 
            this.situacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.situacaoGridColumn.MappingName = null;
            this.situacaoGridColumn.Text = "Situação";
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelMotivo, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(12, 30);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 1;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelMotivoDescricao
            // 
            this.labelMotivoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.labelMotivoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.labelMotivoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelMotivoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelMotivoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelMotivoDescricao, null);
            this.formDataBinder.SetBindProperty(this.labelMotivoDescricao, null);
            this.labelMotivoDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotivoDescricao.Location = new System.Drawing.Point(205, 27);
            this.labelMotivoDescricao.Name = "labelMotivoDescricao";
            this.labelMotivoDescricao.Size = new System.Drawing.Size(465, 14);
            this.labelMotivoDescricao.TabIndex = 3;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelMotivoInterno, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelMotivoInterno, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelMotivoInterno, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelMotivoInterno, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelMotivoInterno, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelMotivoInterno, null);
            this.labelMotivoInterno.Location = new System.Drawing.Point(12, 55);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(78, 13);
            this.labelMotivoInterno.TabIndex = 4;
            this.labelMotivoInterno.Text = "Motivo Interno:";
            // 
            // labelDataDemissao
            // 
            this.labelDataDemissao.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelDataDemissao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelDataDemissao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelDataDemissao, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelDataDemissao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDataDemissao, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelDataDemissao, null);
            this.labelDataDemissao.Location = new System.Drawing.Point(12, 79);
            this.labelDataDemissao.Name = "labelDataDemissao";
            this.labelDataDemissao.Size = new System.Drawing.Size(82, 13);
            this.labelDataDemissao.TabIndex = 6;
            this.labelDataDemissao.Text = "Data Demissão:";
            // 
            // dataDemissaoTextBox
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.dataDemissaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.dataDemissaoTextBox, "DataDemissao");
            this.dataDemissaoTextBox.DescricaoLabel = this.labelDataDemissaoDescricao;
            this.dataDemissaoTextBox.Location = new System.Drawing.Point(107, 72);
            this.dataDemissaoTextBox.Name = "dataDemissaoTextBox";
            this.dataDemissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataDemissaoTextBox.TabIndex = 7;
            this.dataDemissaoTextBox.Text = "00/00/0000";
            // 
            // labelDataDemissaoDescricao
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.labelDataDemissaoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelDataDemissaoDescricao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelDataDemissaoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelDataDemissaoDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDataDemissaoDescricao, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelDataDemissaoDescricao, null);
            this.labelDataDemissaoDescricao.Location = new System.Drawing.Point(204, 79);
            this.labelDataDemissaoDescricao.Name = "labelDataDemissaoDescricao";
            this.labelDataDemissaoDescricao.Size = new System.Drawing.Size(125, 14);
            this.labelDataDemissaoDescricao.TabIndex = 8;
            // 
            // labelAvisoPrevio
            // 
            this.labelAvisoPrevio.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.labelAvisoPrevio, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.labelAvisoPrevio, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.labelAvisoPrevio, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.labelAvisoPrevio, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelAvisoPrevio, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.labelAvisoPrevio, null);
            this.labelAvisoPrevio.Location = new System.Drawing.Point(341, 79);
            this.labelAvisoPrevio.Name = "labelAvisoPrevio";
            this.labelAvisoPrevio.Size = new System.Drawing.Size(95, 13);
            this.labelAvisoPrevio.TabIndex = 9;
            this.labelAvisoPrevio.Text = "Data Aviso Prévio:";
            // 
            // dataAvisoPrevioTextBox
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.dataAvisoPrevioTextBox, null);
            this.formDataBinder.SetBindProperty(this.dataAvisoPrevioTextBox, "InicioAvisoPrevio");
            this.dataAvisoPrevioTextBox.DescricaoLabel = this.labelAvisoPrevioDescricao;
            this.dataAvisoPrevioTextBox.Location = new System.Drawing.Point(445, 72);
            this.dataAvisoPrevioTextBox.Name = "dataAvisoPrevioTextBox";
            this.dataAvisoPrevioTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAvisoPrevioTextBox.TabIndex = 10;
            this.dataAvisoPrevioTextBox.Text = "00/00/0000";
            // 
            // motivoInternoRescisaoComboBox
            // 
            this.motivoInternoRescisaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.motivoInternoRescisaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.motivoInternoRescisaoComboBox, null);
            this.formDataBinder.SetBindProperty(this.motivoInternoRescisaoComboBox, "MotivoInterno");
            this.motivoInternoRescisaoComboBox.Location = new System.Drawing.Point(107, 47);
            this.motivoInternoRescisaoComboBox.Name = "motivoInternoRescisaoComboBox";
            this.motivoInternoRescisaoComboBox.Size = new System.Drawing.Size(563, 21);
            this.motivoInternoRescisaoComboBox.TabIndex = 5;
            // 
            // acaoLabel
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 5);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(524, 631);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 14;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rescisaoFormDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(443, 631);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 13;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // motivoRescisaoTextBox
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.motivoRescisaoTextBox, "CodigoMotivo");
            this.rescisaoFormDataBinder.SetBindProperty(this.motivoRescisaoTextBox, null);
            this.motivoRescisaoTextBox.DescricaoLabel = this.labelMotivoDescricao;
            this.motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
            this.motivoRescisaoTextBox.GeneroMasculino = true;
            this.motivoRescisaoTextBox.Location = new System.Drawing.Point(107, 23);
            this.motivoRescisaoTextBox.Name = "motivoRescisaoTextBox";
            this.motivoRescisaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.motivoRescisaoTextBox.SomenteIndenizacao = false;
            this.motivoRescisaoTextBox.TabIndex = 2;
            this.motivoRescisaoTextBox.RegistroChanged += new System.EventHandler(this.motivoRescisaoTextBox_RegistroChanged);
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this.wkGrid, null);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.motivoGridColumn,
            this.demissaoGridColumn,
            this.avisoPrevioGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(688, 55);
            this.wkGrid.TabIndex = 0;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // motivoGridColumn
            // 
            this.motivoGridColumn.DefaultWidth = 360;
            this.motivoGridColumn.MappingName = null;
            this.motivoGridColumn.Text = "Motivo";
            // 
            // demissaoGridColumn
            // 
            this.demissaoGridColumn.DefaultWidth = 110;
            this.demissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.demissaoGridColumn.MappingName = null;
            this.demissaoGridColumn.Text = "Data Demissão";
            // 
            // avisoPrevioGridColumn
            // 
            this.avisoPrevioGridColumn.DefaultWidth = 110;
            this.avisoPrevioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.avisoPrevioGridColumn.MappingName = null;
            this.avisoPrevioGridColumn.Text = "Data Aviso Prévio";
            // 
            // wkSplitter
            // 
            this.rescisaoFormDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 55);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(688, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.rescisaoCustomValidator,
            this.rescisoesFuncionariosCustomValidator,
            this.periodosDemissaoCustomValidator,
            this.dataDemissaoRequiredFieldValidator,
            this.motivoRequiredFieldValidator});
            // 
            // rescisaoCustomValidator
            // 
            this.rescisaoCustomValidator.ControlToValidate = null;
            this.rescisaoCustomValidator.CustomMessage = false;
            this.rescisaoCustomValidator.Enabled = true;
            this.rescisaoCustomValidator.ErrorMessage = null;
            this.rescisaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.rescisaoCustomValidator_CustomValidation);
            // 
            // rescisoesFuncionariosCustomValidator
            // 
            this.rescisoesFuncionariosCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.rescisoesFuncionariosCustomValidator.CustomMessage = false;
            this.rescisoesFuncionariosCustomValidator.Enabled = true;
            this.rescisoesFuncionariosCustomValidator.ErrorMessage = null;
            this.rescisoesFuncionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.rescisoesFuncionariosCustomValidator_CustomValidation);
            // 
            // periodosDemissaoCustomValidator
            // 
            this.periodosDemissaoCustomValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.periodosDemissaoCustomValidator.CustomMessage = false;
            this.periodosDemissaoCustomValidator.Enabled = true;
            this.periodosDemissaoCustomValidator.ErrorMessage = null;
            this.periodosDemissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataDemissaoCustomValidator_CustomValidation);
            // 
            // dataDemissaoRequiredFieldValidator
            // 
            this.dataDemissaoRequiredFieldValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.dataDemissaoRequiredFieldValidator.CustomMessage = false;
            this.dataDemissaoRequiredFieldValidator.Enabled = true;
            this.dataDemissaoRequiredFieldValidator.ErrorMessage = "Campo \"Data de Demissão\" deve ser informado.";
            // 
            // motivoRequiredFieldValidator
            // 
            this.motivoRequiredFieldValidator.ControlToValidate = this.motivoRescisaoTextBox;
            this.motivoRequiredFieldValidator.CustomMessage = false;
            this.motivoRequiredFieldValidator.Enabled = true;
            this.motivoRequiredFieldValidator.ErrorMessage = "Campo \"Motivo\" deve ser informado.";
            // 
            // rescisoesFormValidator
            // 
            this.rescisoesFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.motivoRequiredFieldValidator,
            this.dataDemissaoRequiredFieldValidator,
            this.funcionarioCustomValidator,
            this.rescisaoCustomValidator,
            this.periodosDemissaoCustomValidator,
            this.rescisoesFuncionariosCustomValidator});
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = "Campo \"Empregado\" deve ser informado.";
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // rescisaoItensEditor
            // 
            this.rescisaoItensEditor.AdicionarButton = this.adicionarButton;
            this.rescisaoItensEditor.AlterarButton = this.alterarButton;
            this.rescisaoItensEditor.Grid = this.empregadosGrid;
            this.rescisaoItensEditor.RemoverButton = this.removerButton;
            this.rescisaoItensEditor.TipoDadoEdicao = null;
            this.rescisaoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.rescisaoItensEditor_Acao);
            // 
            // considerarDescansoIndenizadoCheckBox
            // 
            this.considerarDescansoIndenizadoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.considerarDescansoIndenizadoCheckBox.AutoSize = true;
            this.rescisaoFormDataBinder.SetBindActions(this.considerarDescansoIndenizadoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindActions(this.considerarDescansoIndenizadoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.considerarDescansoIndenizadoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this.considerarDescansoIndenizadoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.considerarDescansoIndenizadoCheckBox, null);
            this.rescisaoFormDataBinder.SetBindProperty(this.considerarDescansoIndenizadoCheckBox, "ConsiderarDescansoIndenizado");
            this.considerarDescansoIndenizadoCheckBox.Enabled = false;
            this.considerarDescansoIndenizadoCheckBox.Location = new System.Drawing.Point(264, 363);
            this.considerarDescansoIndenizadoCheckBox.Name = "considerarDescansoIndenizadoCheckBox";
            this.considerarDescansoIndenizadoCheckBox.Size = new System.Drawing.Size(179, 17);
            this.considerarDescansoIndenizadoCheckBox.TabIndex = 32;
            this.considerarDescansoIndenizadoCheckBox.Text = "Considerar descanso indenizado";
            this.considerarDescansoIndenizadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // RescisaoColetivaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.rescisaoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.rescisaoFormDataBinder.SetBindProperty(this, null);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGrid);
            this.Name = "RescisaoColetivaUserControl";
            this.Size = new System.Drawing.Size(688, 717);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.empregadosGroupBox.ResumeLayout(false);
            this.empregadosGroupBox.PerformLayout();
            this.qtdMesesGroupBox.ResumeLayout(false);
            this.qtdMesesGroupBox.PerformLayout();
            this.saldoFinsRescisoriosGroupBox.ResumeLayout(false);
            this.saldoFinsRescisoriosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empregadosGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
