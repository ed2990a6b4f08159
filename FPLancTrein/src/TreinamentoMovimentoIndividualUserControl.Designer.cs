namespace FPLancTrein
{
	partial class TreinamentoMovimentoIndividualUserControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.treinamentoTextBox = new ELDETEC.Radar.Folha.Windows.TreinamentoCadastradoTextBox();
			this.treinamentoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.dataPanel = new System.Windows.Forms.Panel();
			this.individualTabControl = new System.Windows.Forms.TabControl();
			this.principalTabPage = new System.Windows.Forms.TabPage();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.observacaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.tipoModalidadeTreinamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoModalidadeTreinamentoComboBox();
			this.observacaoLabel = new System.Windows.Forms.Label();
			this.nomeEmpregadoLabel = new System.Windows.Forms.Label();
			this.validadeToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.modalidadeLabel = new System.Windows.Forms.Label();
			this.tipoTreinamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoTreinamentoComboBox();
			this.validadeTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataFimToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tipoLabel = new System.Windows.Forms.Label();
			this.empregadoLabel = new System.Windows.Forms.Label();
			this.dataInicioToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.dataFimTextBox = new WK.Windows.Forms.DataTextBox();
			this.validadeLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dataInicioTextBox = new WK.Windows.Forms.DataTextBox();
			this.treinamentoLabel = new System.Windows.Forms.Label();
			this.dataFimLabel = new System.Windows.Forms.Label();
			this.dataInicioLabel = new System.Windows.Forms.Label();
			this.facilitadorTabPage = new System.Windows.Forms.TabPage();
			this.responsavelTreinamentoUserControl = new ResponsavelTreinamentoUserControl();
			this.requisicaoTabPage = new System.Windows.Forms.TabPage();
			this.dataAutRecToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.dataAutRecTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataAutRecLabel = new System.Windows.Forms.Label();
			this.motivoTextBox = new WK.Windows.Forms.WKTextBox();
			this.motivoLabel = new System.Windows.Forms.Label();
			this.empregAutRecDescLabel = new System.Windows.Forms.Label();
			this.autorizadoLabel = new System.Windows.Forms.Label();
			this.recusadoRadioButton = new System.Windows.Forms.RadioButton();
			this.autorizadoRadioButton = new System.Windows.Forms.RadioButton();
			this.justificativaTextBox = new WK.Windows.Forms.WKTextBox();
			this.justificativaLabel = new System.Windows.Forms.Label();
			this.dataSolicitacaoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.dataSolicitacaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataSolicitacaoLabel = new System.Windows.Forms.Label();
			this.solicitanteDescricaoLabel = new System.Windows.Forms.Label();
			this.solicitanteLabel = new System.Windows.Forms.Label();
			this.solicitanteTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.funcAutRecTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.dataRecusaLabel = new System.Windows.Forms.Label();
			this.recusadoLabel = new System.Windows.Forms.Label();
			this.investimentoTabPage = new System.Windows.Forms.TabPage();
			this.subsidioEmpregadoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.subsidioEmpresaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.subsidioEmpregadoLabel = new System.Windows.Forms.Label();
			this.subsidioEmpresaLabel = new System.Windows.Forms.Label();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.valorCursoLabel = new System.Windows.Forms.Label();
			this.aproveitamentoTabPage = new System.Windows.Forms.TabPage();
			this.resultadoLabel = new System.Windows.Forms.Label();
			this.tipoResultadoTreinamentoComboBox1 = new ELDETEC.Radar.Folha.Windows.TipoResultadoTreinamentoComboBox();
			this.notaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.percentualLabel = new System.Windows.Forms.Label();
			this.frequenciaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.notaLabel = new System.Windows.Forms.Label();
			this.frequenciaLabel = new System.Windows.Forms.Label();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.funcionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.treinamentoGrid = new WK.Windows.Forms.WKGrid();
			this.treinamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.modalidadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataInicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataFimGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.validadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.observacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.wkSplitter = new WK.Windows.Forms.WKSplitter();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.treinamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataInicioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataFimRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataFimCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.validadeCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.responsavelCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataSolicitacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel.SuspendLayout();
			this.individualTabControl.SuspendLayout();
			this.principalTabPage.SuspendLayout();
			this.facilitadorTabPage.SuspendLayout();
			this.requisicaoTabPage.SuspendLayout();
			this.investimentoTabPage.SuspendLayout();
			this.aproveitamentoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treinamentoGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// treinamentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.treinamentoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.treinamentoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.treinamentoTextBox, "IdTreinamento");
			this.treinamentoTextBox.DescricaoLabel = this.treinamentoDescricaoLabel;
			this.treinamentoTextBox.GeneroMasculino = true;
			this.treinamentoTextBox.Location = new System.Drawing.Point(80, 61);
			this.treinamentoTextBox.Name = "treinamentoTextBox";
			this.treinamentoTextBox.Numerico = true;
			this.treinamentoTextBox.PermiteInclusao = false;
			this.treinamentoTextBox.Size = new System.Drawing.Size(88, 20);
			this.treinamentoTextBox.TabIndex = 7;
			this.treinamentoTextBox.RegistroChanged += new System.EventHandler(this.treinamentoTextBox_RegistroChanged);
			// 
			// treinamentoDescricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.treinamentoDescricaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.treinamentoDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.treinamentoDescricaoLabel, null);
			this.treinamentoDescricaoLabel.Location = new System.Drawing.Point(174, 66);
			this.treinamentoDescricaoLabel.Name = "treinamentoDescricaoLabel";
			this.treinamentoDescricaoLabel.Size = new System.Drawing.Size(580, 14);
			this.treinamentoDescricaoLabel.TabIndex = 8;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.individualTabControl);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 78);
			this.dataPanel.MinimumSize = new System.Drawing.Size(4, 550);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(801, 587);
			this.dataPanel.TabIndex = 2;
			// 
			// individualTabControl
			// 
			this.individualTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.individualTabControl, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.individualTabControl, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.individualTabControl, null);
			this.individualTabControl.Controls.Add(this.principalTabPage);
			this.individualTabControl.Controls.Add(this.facilitadorTabPage);
			this.individualTabControl.Controls.Add(this.requisicaoTabPage);
			this.individualTabControl.Controls.Add(this.investimentoTabPage);
			this.individualTabControl.Controls.Add(this.aproveitamentoTabPage);
			this.individualTabControl.Location = new System.Drawing.Point(11, 27);
			this.individualTabControl.Name = "individualTabControl";
			this.individualTabControl.SelectedIndex = 0;
			this.individualTabControl.Size = new System.Drawing.Size(779, 524);
			this.individualTabControl.TabIndex = 27;
			// 
			// principalTabPage
			// 
			this.principalTabPage.Controls.Add(this.codigoLabel);
			this.principalTabPage.Controls.Add(this.codigoTextBox);
			this.principalTabPage.Controls.Add(this.observacaoTextBox);
			this.principalTabPage.Controls.Add(this.tipoModalidadeTreinamentoComboBox);
			this.principalTabPage.Controls.Add(this.observacaoLabel);
			this.principalTabPage.Controls.Add(this.nomeEmpregadoLabel);
			this.principalTabPage.Controls.Add(this.validadeToolTipLabel);
			this.principalTabPage.Controls.Add(this.funcionarioTextBox);
			this.principalTabPage.Controls.Add(this.modalidadeLabel);
			this.principalTabPage.Controls.Add(this.tipoTreinamentoComboBox);
			this.principalTabPage.Controls.Add(this.validadeTextBox);
			this.principalTabPage.Controls.Add(this.dataFimToolTipLabel);
			this.principalTabPage.Controls.Add(this.tipoLabel);
			this.principalTabPage.Controls.Add(this.empregadoLabel);
			this.principalTabPage.Controls.Add(this.dataInicioToolTipLabel);
			this.principalTabPage.Controls.Add(this.dataFimTextBox);
			this.principalTabPage.Controls.Add(this.validadeLabel);
			this.principalTabPage.Controls.Add(this.label1);
			this.principalTabPage.Controls.Add(this.treinamentoTextBox);
			this.principalTabPage.Controls.Add(this.treinamentoDescricaoLabel);
			this.principalTabPage.Controls.Add(this.dataInicioTextBox);
			this.principalTabPage.Controls.Add(this.treinamentoLabel);
			this.principalTabPage.Controls.Add(this.dataFimLabel);
			this.principalTabPage.Controls.Add(this.dataInicioLabel);
			this.principalTabPage.Location = new System.Drawing.Point(4, 22);
			this.principalTabPage.Name = "principalTabPage";
			this.principalTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.principalTabPage.Size = new System.Drawing.Size(771, 498);
			this.principalTabPage.TabIndex = 0;
			this.principalTabPage.Text = "Principal";
			this.principalTabPage.UseVisualStyleBackColor = true;
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(7, 15);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 1;
			this.codigoLabel.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, ((WK.Windows.Forms.DataBindActions)(((WK.Windows.Forms.DataBindActions.Padrao | WK.Windows.Forms.DataBindActions.SomenteLeituraInclusao) 
			| WK.Windows.Forms.DataBindActions.SomenteLeituraAlteracao))));
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.codigoTextBox.Location = new System.Drawing.Point(80, 9);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = "";
			this.codigoTextBox.MostrarMascaraSempre = true;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "-----";
			this.codigoTextBox.TextoNaoFormatado = "----";
			this.codigoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.SemDigito;
			this.codigoTextBox.ValidaZero = false;
			// 
			// observacaoTextBox
			// 
			this.observacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacaoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.observacaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.observacaoTextBox, "Observacao");
			this.observacaoTextBox.Location = new System.Drawing.Point(81, 217);
			this.observacaoTextBox.MaxLength = 999;
			this.observacaoTextBox.Name = "observacaoTextBox";
			this.observacaoTextBox.Size = new System.Drawing.Size(673, 20);
			this.observacaoTextBox.TabIndex = 23;
			// 
			// tipoModalidadeTreinamentoComboBox
			// 
			this.tipoModalidadeTreinamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoModalidadeTreinamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoModalidadeTreinamentoComboBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.tipoModalidadeTreinamentoComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoModalidadeTreinamentoComboBox, "TipoModalidadeTreinamento");
			this.tipoModalidadeTreinamentoComboBox.Filtro = new string[0];
			this.tipoModalidadeTreinamentoComboBox.FormattingEnabled = true;
			this.tipoModalidadeTreinamentoComboBox.Location = new System.Drawing.Point(80, 191);
			this.tipoModalidadeTreinamentoComboBox.Name = "tipoModalidadeTreinamentoComboBox";
			this.tipoModalidadeTreinamentoComboBox.Size = new System.Drawing.Size(180, 21);
			this.tipoModalidadeTreinamentoComboBox.TabIndex = 21;
			// 
			// observacaoLabel
			// 
			this.observacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.observacaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.observacaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.observacaoLabel, null);
			this.observacaoLabel.Location = new System.Drawing.Point(7, 223);
			this.observacaoLabel.Name = "observacaoLabel";
			this.observacaoLabel.Size = new System.Drawing.Size(68, 13);
			this.observacaoLabel.TabIndex = 22;
			this.observacaoLabel.Text = "Observação:";
			// 
			// nomeEmpregadoLabel
			// 
			this.nomeEmpregadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.nomeEmpregadoLabel, null);
			this.nomeEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nomeEmpregadoLabel.Location = new System.Drawing.Point(174, 41);
			this.nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
			this.nomeEmpregadoLabel.Size = new System.Drawing.Size(580, 14);
			this.nomeEmpregadoLabel.TabIndex = 5;
			this.nomeEmpregadoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// validadeToolTipLabel
			// 
			this.formDataBinder.SetBindActions(this.validadeToolTipLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.validadeToolTipLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.validadeToolTipLabel, null);
			this.validadeToolTipLabel.Location = new System.Drawing.Point(174, 145);
			this.validadeToolTipLabel.Name = "validadeToolTipLabel";
			this.validadeToolTipLabel.Size = new System.Drawing.Size(200, 14);
			this.validadeToolTipLabel.TabIndex = 17;
			// 
			// funcionarioTextBox
			// 
			this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
			this.funcionarioTextBox.DescricaoLabel = this.nomeEmpregadoLabel;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(80, 35);
			this.funcionarioTextBox.MaxLength = 10;
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Numerico = true;
			this.funcionarioTextBox.Size = new System.Drawing.Size(88, 20);
			this.funcionarioTextBox.TabIndex = 4;
			// 
			// modalidadeLabel
			// 
			this.modalidadeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.modalidadeLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.modalidadeLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.modalidadeLabel, null);
			this.modalidadeLabel.Location = new System.Drawing.Point(7, 197);
			this.modalidadeLabel.Name = "modalidadeLabel";
			this.modalidadeLabel.Size = new System.Drawing.Size(65, 13);
			this.modalidadeLabel.TabIndex = 20;
			this.modalidadeLabel.Text = "Modalidade:";
			// 
			// tipoTreinamentoComboBox
			// 
			this.tipoTreinamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoTreinamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTreinamentoComboBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.tipoTreinamentoComboBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoTreinamentoComboBox, "TipoTreinamento");
			this.tipoTreinamentoComboBox.Filtro = new string[0];
			this.tipoTreinamentoComboBox.FormattingEnabled = true;
			this.tipoTreinamentoComboBox.Location = new System.Drawing.Point(80, 165);
			this.tipoTreinamentoComboBox.Name = "tipoTreinamentoComboBox";
			this.tipoTreinamentoComboBox.Size = new System.Drawing.Size(88, 21);
			this.tipoTreinamentoComboBox.TabIndex = 19;
			// 
			// validadeTextBox
			// 
			this.formDataBinder.SetBindActions(this.validadeTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.validadeTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.validadeTextBox, "Validade");
			this.validadeTextBox.DescricaoLabel = this.validadeToolTipLabel;
			this.validadeTextBox.Location = new System.Drawing.Point(80, 139);
			this.validadeTextBox.Name = "validadeTextBox";
			this.validadeTextBox.Size = new System.Drawing.Size(88, 20);
			this.validadeTextBox.TabIndex = 16;
			this.validadeTextBox.Text = "00/00/0000";
			// 
			// dataFimToolTipLabel
			// 
			this.formDataBinder.SetBindActions(this.dataFimToolTipLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataFimToolTipLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataFimToolTipLabel, null);
			this.dataFimToolTipLabel.Location = new System.Drawing.Point(174, 119);
			this.dataFimToolTipLabel.Name = "dataFimToolTipLabel";
			this.dataFimToolTipLabel.Size = new System.Drawing.Size(200, 14);
			this.dataFimToolTipLabel.TabIndex = 14;
			// 
			// tipoLabel
			// 
			this.tipoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tipoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.tipoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoLabel, null);
			this.tipoLabel.Location = new System.Drawing.Point(7, 171);
			this.tipoLabel.Name = "tipoLabel";
			this.tipoLabel.Size = new System.Drawing.Size(31, 13);
			this.tipoLabel.TabIndex = 18;
			this.tipoLabel.Text = "Tipo:";
			// 
			// empregadoLabel
			// 
			this.empregadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
			this.empregadoLabel.Location = new System.Drawing.Point(7, 41);
			this.empregadoLabel.Name = "empregadoLabel";
			this.empregadoLabel.Size = new System.Drawing.Size(64, 13);
			this.empregadoLabel.TabIndex = 3;
			this.empregadoLabel.Text = "Empregado:";
			// 
			// dataInicioToolTipLabel
			// 
			this.formDataBinder.SetBindActions(this.dataInicioToolTipLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataInicioToolTipLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataInicioToolTipLabel, null);
			this.dataInicioToolTipLabel.Location = new System.Drawing.Point(174, 93);
			this.dataInicioToolTipLabel.Name = "dataInicioToolTipLabel";
			this.dataInicioToolTipLabel.Size = new System.Drawing.Size(200, 14);
			this.dataInicioToolTipLabel.TabIndex = 11;
			// 
			// dataFimTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataFimTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataFimTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataFimTextBox, "DataFim");
			this.dataFimTextBox.DescricaoLabel = this.dataFimToolTipLabel;
			this.dataFimTextBox.Location = new System.Drawing.Point(80, 113);
			this.dataFimTextBox.Name = "dataFimTextBox";
			this.dataFimTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataFimTextBox.TabIndex = 13;
			this.dataFimTextBox.Text = "00/00/0000";
			// 
			// validadeLabel
			// 
			this.validadeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.validadeLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.validadeLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.validadeLabel, null);
			this.validadeLabel.Location = new System.Drawing.Point(7, 145);
			this.validadeLabel.Name = "validadeLabel";
			this.validadeLabel.Size = new System.Drawing.Size(51, 13);
			this.validadeLabel.TabIndex = 15;
			this.validadeLabel.Text = "Validade:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(7, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Código:";
			this.label1.Visible = false;
			// 
			// dataInicioTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataInicioTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataInicioTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataInicioTextBox, "DataInicio");
			this.dataInicioTextBox.DescricaoLabel = this.dataInicioToolTipLabel;
			this.dataInicioTextBox.Location = new System.Drawing.Point(80, 87);
			this.dataInicioTextBox.Name = "dataInicioTextBox";
			this.dataInicioTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataInicioTextBox.TabIndex = 10;
			this.dataInicioTextBox.Text = "00/00/0000";
			// 
			// treinamentoLabel
			// 
			this.treinamentoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.treinamentoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.treinamentoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.treinamentoLabel, null);
			this.treinamentoLabel.Location = new System.Drawing.Point(7, 67);
			this.treinamentoLabel.Name = "treinamentoLabel";
			this.treinamentoLabel.Size = new System.Drawing.Size(31, 13);
			this.treinamentoLabel.TabIndex = 6;
			this.treinamentoLabel.Text = "T&&D:";
			// 
			// dataFimLabel
			// 
			this.dataFimLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataFimLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataFimLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataFimLabel, null);
			this.dataFimLabel.Location = new System.Drawing.Point(7, 119);
			this.dataFimLabel.Name = "dataFimLabel";
			this.dataFimLabel.Size = new System.Drawing.Size(52, 13);
			this.dataFimLabel.TabIndex = 12;
			this.dataFimLabel.Text = "Data Fim:";
			// 
			// dataInicioLabel
			// 
			this.dataInicioLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataInicioLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataInicioLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataInicioLabel, null);
			this.dataInicioLabel.Location = new System.Drawing.Point(7, 93);
			this.dataInicioLabel.Name = "dataInicioLabel";
			this.dataInicioLabel.Size = new System.Drawing.Size(61, 13);
			this.dataInicioLabel.TabIndex = 9;
			this.dataInicioLabel.Text = "Data Inicio:";
			// 
			// facilitadorTabPage
			// 
			this.facilitadorTabPage.Controls.Add(this.responsavelTreinamentoUserControl);
			this.facilitadorTabPage.Location = new System.Drawing.Point(4, 22);
			this.facilitadorTabPage.Name = "facilitadorTabPage";
			this.facilitadorTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.facilitadorTabPage.Size = new System.Drawing.Size(771, 498);
			this.facilitadorTabPage.TabIndex = 1;
			this.facilitadorTabPage.Text = "Facilitador";
			this.facilitadorTabPage.UseVisualStyleBackColor = true;
			// 
			// responsavelTreinamentoUserControl
			// 
			this.formDataBinder.SetBindActions(this.responsavelTreinamentoUserControl, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.responsavelTreinamentoUserControl, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.responsavelTreinamentoUserControl, null);
			this.responsavelTreinamentoUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.responsavelTreinamentoUserControl.Location = new System.Drawing.Point(3, 3);
			this.responsavelTreinamentoUserControl.Name = "responsavelTreinamentoUserControl";
			this.responsavelTreinamentoUserControl.Size = new System.Drawing.Size(765, 492);
			this.responsavelTreinamentoUserControl.TabIndex = 0;
			// 
			// requisicaoTabPage
			// 
			this.requisicaoTabPage.Controls.Add(this.dataAutRecToolTipLabel);
			this.requisicaoTabPage.Controls.Add(this.dataAutRecTextBox);
			this.requisicaoTabPage.Controls.Add(this.dataAutRecLabel);
			this.requisicaoTabPage.Controls.Add(this.motivoTextBox);
			this.requisicaoTabPage.Controls.Add(this.motivoLabel);
			this.requisicaoTabPage.Controls.Add(this.empregAutRecDescLabel);
			this.requisicaoTabPage.Controls.Add(this.autorizadoLabel);
			this.requisicaoTabPage.Controls.Add(this.recusadoRadioButton);
			this.requisicaoTabPage.Controls.Add(this.autorizadoRadioButton);
			this.requisicaoTabPage.Controls.Add(this.justificativaTextBox);
			this.requisicaoTabPage.Controls.Add(this.justificativaLabel);
			this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoToolTipLabel);
			this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoTextBox);
			this.requisicaoTabPage.Controls.Add(this.dataSolicitacaoLabel);
			this.requisicaoTabPage.Controls.Add(this.solicitanteDescricaoLabel);
			this.requisicaoTabPage.Controls.Add(this.solicitanteLabel);
			this.requisicaoTabPage.Controls.Add(this.solicitanteTextBox);
			this.requisicaoTabPage.Controls.Add(this.funcAutRecTextBox);
			this.requisicaoTabPage.Controls.Add(this.dataRecusaLabel);
			this.requisicaoTabPage.Controls.Add(this.recusadoLabel);
			this.requisicaoTabPage.Location = new System.Drawing.Point(4, 22);
			this.requisicaoTabPage.Name = "requisicaoTabPage";
			this.requisicaoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.requisicaoTabPage.Size = new System.Drawing.Size(771, 498);
			this.requisicaoTabPage.TabIndex = 2;
			this.requisicaoTabPage.Text = "Requisição";
			this.requisicaoTabPage.UseVisualStyleBackColor = true;
			// 
			// dataAutRecToolTipLabel
			// 
			this.formDataBinder.SetBindActions(this.dataAutRecToolTipLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataAutRecToolTipLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataAutRecToolTipLabel, null);
			this.dataAutRecToolTipLabel.Location = new System.Drawing.Point(245, 146);
			this.dataAutRecToolTipLabel.Name = "dataAutRecToolTipLabel";
			this.dataAutRecToolTipLabel.Size = new System.Drawing.Size(200, 12);
			this.dataAutRecToolTipLabel.TabIndex = 16;
			// 
			// dataAutRecTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataAutRecTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataAutRecTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataAutRecTextBox, "DataAutorizacaoRecusa");
			this.dataAutRecTextBox.DescricaoLabel = this.dataAutRecToolTipLabel;
			this.dataAutRecTextBox.Location = new System.Drawing.Point(151, 139);
			this.dataAutRecTextBox.Name = "dataAutRecTextBox";
			this.dataAutRecTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataAutRecTextBox.TabIndex = 15;
			this.dataAutRecTextBox.Text = "00/00/0000";
			// 
			// dataAutRecLabel
			// 
			this.dataAutRecLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataAutRecLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataAutRecLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataAutRecLabel, null);
			this.dataAutRecLabel.Location = new System.Drawing.Point(7, 145);
			this.dataAutRecLabel.Name = "dataAutRecLabel";
			this.dataAutRecLabel.Size = new System.Drawing.Size(106, 13);
			this.dataAutRecLabel.TabIndex = 14;
			this.dataAutRecLabel.Text = "Data da autorização:";
			// 
			// motivoTextBox
			// 
			this.motivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.motivoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.motivoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.motivoTextBox, "MotivoAutorizacaoRecusa");
			this.motivoTextBox.Location = new System.Drawing.Point(151, 165);
			this.motivoTextBox.MaxLength = 999;
			this.motivoTextBox.Name = "motivoTextBox";
			this.motivoTextBox.Size = new System.Drawing.Size(612, 20);
			this.motivoTextBox.TabIndex = 18;
			// 
			// motivoLabel
			// 
			this.motivoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.motivoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.motivoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.motivoLabel, null);
			this.motivoLabel.Location = new System.Drawing.Point(7, 171);
			this.motivoLabel.Name = "motivoLabel";
			this.motivoLabel.Size = new System.Drawing.Size(42, 13);
			this.motivoLabel.TabIndex = 17;
			this.motivoLabel.Text = "Motivo:";
			// 
			// empregAutRecDescLabel
			// 
			this.empregAutRecDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.empregAutRecDescLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.empregAutRecDescLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.empregAutRecDescLabel, null);
			this.empregAutRecDescLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.empregAutRecDescLabel.Location = new System.Drawing.Point(245, 119);
			this.empregAutRecDescLabel.Name = "empregAutRecDescLabel";
			this.empregAutRecDescLabel.Size = new System.Drawing.Size(518, 14);
			this.empregAutRecDescLabel.TabIndex = 13;
			this.empregAutRecDescLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// autorizadoLabel
			// 
			this.autorizadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.autorizadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.autorizadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.autorizadoLabel, null);
			this.autorizadoLabel.Location = new System.Drawing.Point(7, 119);
			this.autorizadoLabel.Name = "autorizadoLabel";
			this.autorizadoLabel.Size = new System.Drawing.Size(60, 13);
			this.autorizadoLabel.TabIndex = 11;
			this.autorizadoLabel.Text = "Autorizado:";
			// 
			// recusadoRadioButton
			// 
			this.recusadoRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.recusadoRadioButton, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.recusadoRadioButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.recusadoRadioButton, "Recusado");
			this.recusadoRadioButton.Location = new System.Drawing.Point(87, 93);
			this.recusadoRadioButton.Name = "recusadoRadioButton";
			this.recusadoRadioButton.Size = new System.Drawing.Size(74, 17);
			this.recusadoRadioButton.TabIndex = 10;
			this.recusadoRadioButton.Text = "Recusado";
			this.recusadoRadioButton.UseVisualStyleBackColor = true;
			// 
			// autorizadoRadioButton
			// 
			this.autorizadoRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.autorizadoRadioButton, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.autorizadoRadioButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.autorizadoRadioButton, "Autorizado");
			this.autorizadoRadioButton.Checked = true;
			this.autorizadoRadioButton.Location = new System.Drawing.Point(7, 93);
			this.autorizadoRadioButton.Name = "autorizadoRadioButton";
			this.autorizadoRadioButton.Size = new System.Drawing.Size(75, 17);
			this.autorizadoRadioButton.TabIndex = 9;
			this.autorizadoRadioButton.TabStop = true;
			this.autorizadoRadioButton.Text = "Autorizado";
			this.autorizadoRadioButton.UseVisualStyleBackColor = true;
			this.autorizadoRadioButton.CheckedChanged += new System.EventHandler(this.autorizadoRadioButton_CheckedChanged);
			// 
			// justificativaTextBox
			// 
			this.justificativaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.justificativaTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.justificativaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.justificativaTextBox, "JustificativaSolicitacao");
			this.justificativaTextBox.Location = new System.Drawing.Point(151, 61);
			this.justificativaTextBox.MaxLength = 999;
			this.justificativaTextBox.Name = "justificativaTextBox";
			this.justificativaTextBox.Size = new System.Drawing.Size(612, 20);
			this.justificativaTextBox.TabIndex = 8;
			// 
			// justificativaLabel
			// 
			this.justificativaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.justificativaLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.justificativaLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.justificativaLabel, null);
			this.justificativaLabel.Location = new System.Drawing.Point(7, 67);
			this.justificativaLabel.Name = "justificativaLabel";
			this.justificativaLabel.Size = new System.Drawing.Size(133, 13);
			this.justificativaLabel.TabIndex = 7;
			this.justificativaLabel.Text = "Justificativa da solicitação:";
			// 
			// dataSolicitacaoToolTipLabel
			// 
			this.formDataBinder.SetBindActions(this.dataSolicitacaoToolTipLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataSolicitacaoToolTipLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataSolicitacaoToolTipLabel, null);
			this.dataSolicitacaoToolTipLabel.Location = new System.Drawing.Point(245, 41);
			this.dataSolicitacaoToolTipLabel.Name = "dataSolicitacaoToolTipLabel";
			this.dataSolicitacaoToolTipLabel.Size = new System.Drawing.Size(200, 13);
			this.dataSolicitacaoToolTipLabel.TabIndex = 6;
			// 
			// dataSolicitacaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataSolicitacaoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataSolicitacaoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataSolicitacaoTextBox, "DataSolicitacao");
			this.dataSolicitacaoTextBox.DescricaoLabel = this.dataSolicitacaoToolTipLabel;
			this.dataSolicitacaoTextBox.Location = new System.Drawing.Point(151, 35);
			this.dataSolicitacaoTextBox.Name = "dataSolicitacaoTextBox";
			this.dataSolicitacaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataSolicitacaoTextBox.TabIndex = 5;
			this.dataSolicitacaoTextBox.Text = "00/00/0000";
			// 
			// dataSolicitacaoLabel
			// 
			this.dataSolicitacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataSolicitacaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataSolicitacaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataSolicitacaoLabel, null);
			this.dataSolicitacaoLabel.Location = new System.Drawing.Point(7, 41);
			this.dataSolicitacaoLabel.Name = "dataSolicitacaoLabel";
			this.dataSolicitacaoLabel.Size = new System.Drawing.Size(101, 13);
			this.dataSolicitacaoLabel.TabIndex = 4;
			this.dataSolicitacaoLabel.Text = "Data da solicitação:";
			// 
			// solicitanteDescricaoLabel
			// 
			this.solicitanteDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.solicitanteDescricaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.solicitanteDescricaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.solicitanteDescricaoLabel, null);
			this.solicitanteDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.solicitanteDescricaoLabel.Location = new System.Drawing.Point(245, 15);
			this.solicitanteDescricaoLabel.Name = "solicitanteDescricaoLabel";
			this.solicitanteDescricaoLabel.Size = new System.Drawing.Size(518, 14);
			this.solicitanteDescricaoLabel.TabIndex = 3;
			this.solicitanteDescricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// solicitanteLabel
			// 
			this.solicitanteLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.solicitanteLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.solicitanteLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.solicitanteLabel, null);
			this.solicitanteLabel.Location = new System.Drawing.Point(7, 15);
			this.solicitanteLabel.Name = "solicitanteLabel";
			this.solicitanteLabel.Size = new System.Drawing.Size(59, 13);
			this.solicitanteLabel.TabIndex = 1;
			this.solicitanteLabel.Text = "Solicitante:";
			// 
			// solicitanteTextBox
			// 
			this.formDataBinder.SetBindActions(this.solicitanteTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.solicitanteTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.solicitanteTextBox, "IdSolicitante");
			this.solicitanteTextBox.DescricaoLabel = this.solicitanteDescricaoLabel;
			this.solicitanteTextBox.ExibirDemitidos = true;
			this.solicitanteTextBox.FilialTextBox = null;
			this.solicitanteTextBox.GeneroMasculino = true;
			this.solicitanteTextBox.Location = new System.Drawing.Point(151, 9);
			this.solicitanteTextBox.MaxLength = 10;
			this.solicitanteTextBox.Name = "solicitanteTextBox";
			this.solicitanteTextBox.Numerico = true;
			this.solicitanteTextBox.Size = new System.Drawing.Size(88, 20);
			this.solicitanteTextBox.TabIndex = 2;
			// 
			// funcAutRecTextBox
			// 
			this.formDataBinder.SetBindActions(this.funcAutRecTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.funcAutRecTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.funcAutRecTextBox, "IdEmpregadoAutorizouRecusou");
			this.funcAutRecTextBox.DescricaoLabel = this.empregAutRecDescLabel;
			this.funcAutRecTextBox.ExibirDemitidos = true;
			this.funcAutRecTextBox.FilialTextBox = null;
			this.funcAutRecTextBox.GeneroMasculino = true;
			this.funcAutRecTextBox.Location = new System.Drawing.Point(151, 113);
			this.funcAutRecTextBox.MaxLength = 10;
			this.funcAutRecTextBox.Name = "funcAutRecTextBox";
			this.funcAutRecTextBox.Numerico = true;
			this.funcAutRecTextBox.Size = new System.Drawing.Size(88, 20);
			this.funcAutRecTextBox.TabIndex = 12;
			// 
			// dataRecusaLabel
			// 
			this.dataRecusaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dataRecusaLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.dataRecusaLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.dataRecusaLabel, null);
			this.dataRecusaLabel.Location = new System.Drawing.Point(6, 145);
			this.dataRecusaLabel.Name = "dataRecusaLabel";
			this.dataRecusaLabel.Size = new System.Drawing.Size(88, 13);
			this.dataRecusaLabel.TabIndex = 36;
			this.dataRecusaLabel.Text = "Data da Recusa:";
			this.dataRecusaLabel.Visible = false;
			// 
			// recusadoLabel
			// 
			this.recusadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.recusadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.recusadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.recusadoLabel, null);
			this.recusadoLabel.Location = new System.Drawing.Point(6, 119);
			this.recusadoLabel.Name = "recusadoLabel";
			this.recusadoLabel.Size = new System.Drawing.Size(59, 13);
			this.recusadoLabel.TabIndex = 35;
			this.recusadoLabel.Text = "Recusado:";
			this.recusadoLabel.Visible = false;
			// 
			// investimentoTabPage
			// 
			this.investimentoTabPage.Controls.Add(this.subsidioEmpregadoTextBox);
			this.investimentoTabPage.Controls.Add(this.subsidioEmpresaTextBox);
			this.investimentoTabPage.Controls.Add(this.subsidioEmpregadoLabel);
			this.investimentoTabPage.Controls.Add(this.subsidioEmpresaLabel);
			this.investimentoTabPage.Controls.Add(this.valorTextBox);
			this.investimentoTabPage.Controls.Add(this.valorCursoLabel);
			this.investimentoTabPage.Location = new System.Drawing.Point(4, 22);
			this.investimentoTabPage.Name = "investimentoTabPage";
			this.investimentoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.investimentoTabPage.Size = new System.Drawing.Size(771, 498);
			this.investimentoTabPage.TabIndex = 3;
			this.investimentoTabPage.Text = "Investimento";
			this.investimentoTabPage.UseVisualStyleBackColor = true;
			// 
			// subsidioEmpregadoTextBox
			// 
			this.formDataBinder.SetBindActions(this.subsidioEmpregadoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.subsidioEmpregadoTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.subsidioEmpregadoTextBox, "SubsidioEmpregado");
			this.subsidioEmpregadoTextBox.CasasDecimais = ((byte)(2));
			this.subsidioEmpregadoTextBox.Location = new System.Drawing.Point(130, 61);
			this.subsidioEmpregadoTextBox.MaximoInteiros = 14;
			this.subsidioEmpregadoTextBox.Name = "subsidioEmpregadoTextBox";
			this.subsidioEmpregadoTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.PermiteZero;
			this.subsidioEmpregadoTextBox.Size = new System.Drawing.Size(140, 20);
			this.subsidioEmpregadoTextBox.TabIndex = 5;
			this.subsidioEmpregadoTextBox.Text = "0,00";
			this.subsidioEmpregadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// subsidioEmpresaTextBox
			// 
			this.formDataBinder.SetBindActions(this.subsidioEmpresaTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.subsidioEmpresaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.subsidioEmpresaTextBox, "SubsidioEmpresa");
			this.subsidioEmpresaTextBox.CasasDecimais = ((byte)(2));
			this.subsidioEmpresaTextBox.Location = new System.Drawing.Point(130, 35);
			this.subsidioEmpresaTextBox.MaximoInteiros = 14;
			this.subsidioEmpresaTextBox.Name = "subsidioEmpresaTextBox";
			this.subsidioEmpresaTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.PermiteZero;
			this.subsidioEmpresaTextBox.Size = new System.Drawing.Size(140, 20);
			this.subsidioEmpresaTextBox.TabIndex = 3;
			this.subsidioEmpresaTextBox.Text = "0,00";
			this.subsidioEmpresaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// subsidioEmpregadoLabel
			// 
			this.subsidioEmpregadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.subsidioEmpregadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.subsidioEmpregadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.subsidioEmpregadoLabel, null);
			this.subsidioEmpregadoLabel.Location = new System.Drawing.Point(7, 67);
			this.subsidioEmpregadoLabel.Name = "subsidioEmpregadoLabel";
			this.subsidioEmpregadoLabel.Size = new System.Drawing.Size(109, 13);
			this.subsidioEmpregadoLabel.TabIndex = 4;
			this.subsidioEmpregadoLabel.Text = "Subsídio Empregado:";
			// 
			// subsidioEmpresaLabel
			// 
			this.subsidioEmpresaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.subsidioEmpresaLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.subsidioEmpresaLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.subsidioEmpresaLabel, null);
			this.subsidioEmpresaLabel.Location = new System.Drawing.Point(7, 41);
			this.subsidioEmpresaLabel.Name = "subsidioEmpresaLabel";
			this.subsidioEmpresaLabel.Size = new System.Drawing.Size(96, 13);
			this.subsidioEmpresaLabel.TabIndex = 2;
			this.subsidioEmpresaLabel.Text = "Subsídio Empresa:";
			// 
			// valorTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.valorTextBox, "ValorTreinamento");
			this.valorTextBox.CasasDecimais = ((byte)(2));
			this.valorTextBox.Location = new System.Drawing.Point(130, 9);
			this.valorTextBox.MaximoInteiros = 14;
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Size = new System.Drawing.Size(100, 20);
			this.valorTextBox.TabIndex = 1;
			this.valorTextBox.Text = "0,00";
			this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// valorCursoLabel
			// 
			this.valorCursoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.valorCursoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.valorCursoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.valorCursoLabel, null);
			this.valorCursoLabel.Location = new System.Drawing.Point(7, 15);
			this.valorCursoLabel.Name = "valorCursoLabel";
			this.valorCursoLabel.Size = new System.Drawing.Size(78, 13);
			this.valorCursoLabel.TabIndex = 0;
			this.valorCursoLabel.Text = "Valor do curso:";
			// 
			// aproveitamentoTabPage
			// 
			this.aproveitamentoTabPage.Controls.Add(this.resultadoLabel);
			this.aproveitamentoTabPage.Controls.Add(this.tipoResultadoTreinamentoComboBox1);
			this.aproveitamentoTabPage.Controls.Add(this.notaTextBox);
			this.aproveitamentoTabPage.Controls.Add(this.percentualLabel);
			this.aproveitamentoTabPage.Controls.Add(this.frequenciaTextBox);
			this.aproveitamentoTabPage.Controls.Add(this.notaLabel);
			this.aproveitamentoTabPage.Controls.Add(this.frequenciaLabel);
			this.aproveitamentoTabPage.Location = new System.Drawing.Point(4, 22);
			this.aproveitamentoTabPage.Name = "aproveitamentoTabPage";
			this.aproveitamentoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.aproveitamentoTabPage.Size = new System.Drawing.Size(771, 498);
			this.aproveitamentoTabPage.TabIndex = 4;
			this.aproveitamentoTabPage.Text = "Aproveitamento";
			this.aproveitamentoTabPage.UseVisualStyleBackColor = true;
			// 
			// resultadoLabel
			// 
			this.resultadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.resultadoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.resultadoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.resultadoLabel, null);
			this.resultadoLabel.Location = new System.Drawing.Point(7, 67);
			this.resultadoLabel.Name = "resultadoLabel";
			this.resultadoLabel.Size = new System.Drawing.Size(58, 13);
			this.resultadoLabel.TabIndex = 6;
			this.resultadoLabel.Text = "Resultado:";
			// 
			// tipoResultadoTreinamentoComboBox1
			// 
			this.tipoResultadoTreinamentoComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoResultadoTreinamentoComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoResultadoTreinamentoComboBox1, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.tipoResultadoTreinamentoComboBox1, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.tipoResultadoTreinamentoComboBox1, "TipoResultadoTreinamento");
			this.tipoResultadoTreinamentoComboBox1.Filtro = new string[0];
			this.tipoResultadoTreinamentoComboBox1.FormattingEnabled = true;
			this.tipoResultadoTreinamentoComboBox1.Location = new System.Drawing.Point(87, 61);
			this.tipoResultadoTreinamentoComboBox1.Name = "tipoResultadoTreinamentoComboBox1";
			this.tipoResultadoTreinamentoComboBox1.Size = new System.Drawing.Size(79, 21);
			this.tipoResultadoTreinamentoComboBox1.TabIndex = 5;
			// 
			// notaTextBox
			// 
			this.formDataBinder.SetBindActions(this.notaTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.notaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.notaTextBox, "Nota");
			this.notaTextBox.CasasDecimais = ((byte)(2));
			this.notaTextBox.Location = new System.Drawing.Point(87, 35);
			this.notaTextBox.MaximoInteiros = 14;
			this.notaTextBox.Name = "notaTextBox";
			this.notaTextBox.Size = new System.Drawing.Size(79, 20);
			this.notaTextBox.TabIndex = 4;
			this.notaTextBox.Text = "0,00";
			this.notaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// percentualLabel
			// 
			this.percentualLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.percentualLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.percentualLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.percentualLabel, null);
			this.percentualLabel.Location = new System.Drawing.Point(171, 15);
			this.percentualLabel.Name = "percentualLabel";
			this.percentualLabel.Size = new System.Drawing.Size(15, 13);
			this.percentualLabel.TabIndex = 2;
			this.percentualLabel.Text = "%";
			// 
			// frequenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.frequenciaTextBox, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.frequenciaTextBox, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.frequenciaTextBox, "Frequencia");
			this.frequenciaTextBox.CasasDecimais = ((byte)(2));
			this.frequenciaTextBox.Location = new System.Drawing.Point(87, 8);
			this.frequenciaTextBox.MaximoInteiros = 14;
			this.frequenciaTextBox.Name = "frequenciaTextBox";
			this.frequenciaTextBox.Size = new System.Drawing.Size(79, 20);
			this.frequenciaTextBox.TabIndex = 1;
			this.frequenciaTextBox.Text = "0,00";
			this.frequenciaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// notaLabel
			// 
			this.notaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.notaLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.notaLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.notaLabel, null);
			this.notaLabel.Location = new System.Drawing.Point(7, 41);
			this.notaLabel.Name = "notaLabel";
			this.notaLabel.Size = new System.Drawing.Size(33, 13);
			this.notaLabel.TabIndex = 3;
			this.notaLabel.Text = "Nota:";
			// 
			// frequenciaLabel
			// 
			this.frequenciaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.frequenciaLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.frequenciaLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.frequenciaLabel, null);
			this.frequenciaLabel.Location = new System.Drawing.Point(7, 15);
			this.frequenciaLabel.Name = "frequenciaLabel";
			this.frequenciaLabel.Size = new System.Drawing.Size(63, 13);
			this.frequenciaLabel.TabIndex = 0;
			this.frequenciaLabel.Text = "Frequência:";
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(715, 557);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 26;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(635, 557);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 25;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 70;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// funcionarioGridColumn
			// 
			this.funcionarioGridColumn.DefaultWidth = 250;
			this.funcionarioGridColumn.MappingName = null;
			this.funcionarioGridColumn.Text = "Empregado";
			// 
			// treinamentoGrid
			// 
			this.formDataBinder.SetBindActions(this.treinamentoGrid, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.treinamentoGrid, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.treinamentoGrid, null);
			this.treinamentoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
			this.codigoGridColumn,
			this.funcionarioGridColumn,
			this.treinamentoGridColumn,
			this.tipoGridColumn,
			this.modalidadeGridColumn,
			this.dataInicioGridColumn,
			this.dataFimGridColumn,
			this.validadeGridColumn,
			this.observacaoGridColumn});
			this.treinamentoGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.treinamentoGrid.Location = new System.Drawing.Point(0, 0);
			this.treinamentoGrid.Name = "treinamentoGrid";
			this.treinamentoGrid.Size = new System.Drawing.Size(801, 75);
			this.treinamentoGrid.TabIndex = 0;
			this.treinamentoGrid.TabStop = false;
			this.treinamentoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.treinamentoGrid_LoadCellStyle);
			// 
			// treinamentoGridColumn
			// 
			this.treinamentoGridColumn.DefaultWidth = 400;
			this.treinamentoGridColumn.MappingName = null;
			this.treinamentoGridColumn.Text = "T&D";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.DefaultWidth = 70;
			this.tipoGridColumn.MappingName = "TipoTreinamento";
			this.tipoGridColumn.Text = "Tipo";
			// 
			// modalidadeGridColumn
			// 
			this.modalidadeGridColumn.DefaultWidth = 150;
			this.modalidadeGridColumn.MappingName = "TipoModalidadeTreinamento";
			this.modalidadeGridColumn.Text = "Modalidade";
			// 
			// dataInicioGridColumn
			// 
			this.dataInicioGridColumn.DefaultWidth = 70;
			this.dataInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.dataInicioGridColumn.MappingName = "DataInicio";
			this.dataInicioGridColumn.Text = "Data Inicio";
			// 
			// dataFimGridColumn
			// 
			this.dataFimGridColumn.DefaultWidth = 70;
			this.dataFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.dataFimGridColumn.MappingName = "DataFim";
			this.dataFimGridColumn.Text = "Data Fim";
			// 
			// validadeGridColumn
			// 
			this.validadeGridColumn.DefaultWidth = 70;
			this.validadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.validadeGridColumn.MappingName = "Validade";
			this.validadeGridColumn.Text = "Validade";
			// 
			// observacaoGridColumn
			// 
			this.observacaoGridColumn.DefaultWidth = 600;
			this.observacaoGridColumn.MappingName = "Observacao";
			this.observacaoGridColumn.Text = "Observação";
			// 
			// wkSplitter
			// 
			this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this.wkSplitter, null);
			this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter.Location = new System.Drawing.Point(0, 75);
			this.wkSplitter.Name = "wkSplitter";
			this.wkSplitter.Size = new System.Drawing.Size(801, 3);
			this.wkSplitter.TabIndex = 1;
			this.wkSplitter.TabStop = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
			this.empregadoRequiredFieldValidator,
			this.treinamentoRequiredFieldValidator,
			this.dataInicioRequiredFieldValidator,
			this.dataFimRequiredFieldValidator,
			this.dataFimCustomValidator,
			this.validadeCustomValidator,
			this.responsavelCustomValidator,
			this.dataSolicitacaoCustomValidator});
			// 
			// empregadoRequiredFieldValidator
			// 
			this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
			this.empregadoRequiredFieldValidator.CustomMessage = false;
			this.empregadoRequiredFieldValidator.Enabled = true;
			this.empregadoRequiredFieldValidator.ErrorMessage = "O campo 'Empregado' deve ser informado.";
			// 
			// treinamentoRequiredFieldValidator
			// 
			this.treinamentoRequiredFieldValidator.ControlToValidate = this.treinamentoTextBox;
			this.treinamentoRequiredFieldValidator.CustomMessage = false;
			this.treinamentoRequiredFieldValidator.Enabled = true;
			this.treinamentoRequiredFieldValidator.ErrorMessage = "O campo 'T&D' deve ser informado.";
			// 
			// dataInicioRequiredFieldValidator
			// 
			this.dataInicioRequiredFieldValidator.ControlToValidate = this.dataInicioTextBox;
			this.dataInicioRequiredFieldValidator.CustomMessage = false;
			this.dataInicioRequiredFieldValidator.Enabled = true;
			this.dataInicioRequiredFieldValidator.ErrorMessage = "O campo 'Data Inicio' deve ser informado.";
			// 
			// dataFimRequiredFieldValidator
			// 
			this.dataFimRequiredFieldValidator.ControlToValidate = this.dataFimTextBox;
			this.dataFimRequiredFieldValidator.CustomMessage = false;
			this.dataFimRequiredFieldValidator.Enabled = true;
			this.dataFimRequiredFieldValidator.ErrorMessage = "O campo 'Data Fim' deve ser informado.";
			// 
			// dataFimCustomValidator
			// 
			this.dataFimCustomValidator.ControlToValidate = this.dataFimTextBox;
			this.dataFimCustomValidator.CustomMessage = false;
			this.dataFimCustomValidator.Enabled = true;
			this.dataFimCustomValidator.ErrorMessage = "Data Fim não pode ser menor que Data de Inicio.";
			this.dataFimCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataFimCustomValidator_CustomValidation);
			// 
			// validadeCustomValidator
			// 
			this.validadeCustomValidator.ControlToValidate = this.validadeTextBox;
			this.validadeCustomValidator.CustomMessage = false;
			this.validadeCustomValidator.Enabled = true;
			this.validadeCustomValidator.ErrorMessage = "Data de validade não pode ser menor ou igual a Data Fim.";
			this.validadeCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.validadeCustomValidator_CustomValidation);
			// 
			// responsavelCustomValidator
			// 
			this.responsavelCustomValidator.ControlToValidate = null;
			this.responsavelCustomValidator.CustomMessage = false;
			this.responsavelCustomValidator.Enabled = true;
			this.responsavelCustomValidator.ErrorMessage = " Responsavel deve ser informado.";
			this.responsavelCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.responsavelCustomValidator_CustomValidation);
			// 
			// dataSolicitacaoCustomValidator
			// 
			this.dataSolicitacaoCustomValidator.ControlToValidate = this.dataSolicitacaoTextBox;
			this.dataSolicitacaoCustomValidator.CustomMessage = false;
			this.dataSolicitacaoCustomValidator.Enabled = true;
			this.dataSolicitacaoCustomValidator.ErrorMessage = "Data da solicitação maior que a data de inicio do treinamento e desenvolvimento.";
			this.dataSolicitacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataSolicitacaoCustomValidator_CustomValidation);
			// 
			// TreinamentoMovimentoIndividualUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Padrao);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Padrao);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.wkSplitter);
			this.Controls.Add(this.treinamentoGrid);
			this.Name = "TreinamentoMovimentoIndividualUserControl";
			this.Size = new System.Drawing.Size(801, 665);
			this.dataPanel.ResumeLayout(false);
			this.individualTabControl.ResumeLayout(false);
			this.principalTabPage.ResumeLayout(false);
			this.principalTabPage.PerformLayout();
			this.facilitadorTabPage.ResumeLayout(false);
			this.requisicaoTabPage.ResumeLayout(false);
			this.requisicaoTabPage.PerformLayout();
			this.investimentoTabPage.ResumeLayout(false);
			this.investimentoTabPage.PerformLayout();
			this.aproveitamentoTabPage.ResumeLayout(false);
			this.aproveitamentoTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.treinamentoGrid)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Label nomeEmpregadoLabel;
		private System.Windows.Forms.Label empregadoLabel;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKGrid treinamentoGrid;
		private WK.Windows.Forms.WKGridColumn funcionarioGridColumn;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoRequiredFieldValidator;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		private System.Windows.Forms.Label dataFimLabel;
		private System.Windows.Forms.Label dataInicioLabel;
		private System.Windows.Forms.Label modalidadeLabel;
		private System.Windows.Forms.Label tipoLabel;
		private System.Windows.Forms.Label treinamentoLabel;
		private System.Windows.Forms.Label codigoLabel;
		private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
		private System.Windows.Forms.Label validadeLabel;
		private WK.Windows.Forms.WKToolTipLabel treinamentoDescricaoLabel;
		private ELDETEC.Radar.Folha.Windows.TreinamentoCadastradoTextBox treinamentoTextBox;
		private ELDETEC.Radar.Folha.Windows.TipoTreinamentoComboBox tipoTreinamentoComboBox;
		private WK.Windows.Forms.WKTextBox observacaoTextBox;
		private System.Windows.Forms.Label observacaoLabel;
		private WK.Windows.Forms.DataTextBox validadeTextBox;
		private WK.Windows.Forms.DataTextBox dataFimTextBox;
		private WK.Windows.Forms.DataTextBox dataInicioTextBox;
		private WK.Windows.Forms.WKToolTipLabel validadeToolTipLabel;
		private WK.Windows.Forms.WKToolTipLabel dataFimToolTipLabel;
		private WK.Windows.Forms.WKToolTipLabel dataInicioToolTipLabel;
		private WK.Windows.Forms.WKGridColumn treinamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private WK.Windows.Forms.WKGridColumn modalidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn dataInicioGridColumn;
		private WK.Windows.Forms.WKGridColumn dataFimGridColumn;
		private WK.Windows.Forms.WKGridColumn validadeGridColumn;
		private WK.Windows.Forms.WKGridColumn observacaoGridColumn;
		private ELDETEC.Radar.Folha.Windows.TipoModalidadeTreinamentoComboBox tipoModalidadeTreinamentoComboBox;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataInicioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataFimRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator dataFimCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator validadeCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator treinamentoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator responsavelCustomValidator;
		private System.Windows.Forms.TabControl individualTabControl;
		private System.Windows.Forms.TabPage principalTabPage;
		private System.Windows.Forms.TabPage facilitadorTabPage;
		private ResponsavelTreinamentoUserControl responsavelTreinamentoUserControl;
		private System.Windows.Forms.TabPage requisicaoTabPage;
		private System.Windows.Forms.Label solicitanteDescricaoLabel;
		private System.Windows.Forms.Label solicitanteLabel;
		private ELDETEC.Radar.Windows.FuncionarioTextBox solicitanteTextBox;
		private System.Windows.Forms.Label dataSolicitacaoLabel;
		private WK.Windows.Forms.DataTextBox dataSolicitacaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel dataSolicitacaoToolTipLabel;
		private WK.Windows.Forms.WKTextBox justificativaTextBox;
		private System.Windows.Forms.Label justificativaLabel;
		private System.Windows.Forms.RadioButton autorizadoRadioButton;
		private System.Windows.Forms.RadioButton recusadoRadioButton;
		private System.Windows.Forms.Label autorizadoLabel;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcAutRecTextBox;
		private System.Windows.Forms.Label empregAutRecDescLabel;
		private WK.Windows.Forms.WKTextBox motivoTextBox;
		private System.Windows.Forms.Label motivoLabel;
		private WK.Windows.Forms.DataTextBox dataAutRecTextBox;
		private System.Windows.Forms.Label dataAutRecLabel;
		private WK.Windows.Forms.WKToolTipLabel dataAutRecToolTipLabel;
		private System.Windows.Forms.Label dataRecusaLabel;
		private System.Windows.Forms.Label recusadoLabel;
		private System.Windows.Forms.TabPage investimentoTabPage;
		private System.Windows.Forms.Label valorCursoLabel;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private System.Windows.Forms.Label subsidioEmpregadoLabel;
		private System.Windows.Forms.Label subsidioEmpresaLabel;
		private WK.Windows.Forms.WKValorTextBox subsidioEmpresaTextBox;
		private WK.Windows.Forms.WKValorTextBox subsidioEmpregadoTextBox;
		private System.Windows.Forms.TabPage aproveitamentoTabPage;
		private System.Windows.Forms.Label notaLabel;
		private System.Windows.Forms.Label frequenciaLabel;
		private System.Windows.Forms.Label percentualLabel;
		private WK.Windows.Forms.WKValorTextBox frequenciaTextBox;
		private WK.Windows.Forms.WKValorTextBox notaTextBox;
		private System.Windows.Forms.Label resultadoLabel;
		private ELDETEC.Radar.Folha.Windows.TipoResultadoTreinamentoComboBox tipoResultadoTreinamentoComboBox1;
		private WK.Windows.Forms.Validators.CustomValidator dataSolicitacaoCustomValidator;
	}
}
