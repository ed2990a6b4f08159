#pragma warning disable 1591

namespace Folha
{
	partial class PropriedadesFilialForm
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart3()
		{
      this.indicativoDesoneracaoComboBox.Name = "indicativoDesoneracaoComboBox";
      this.indicativoDesoneracaoComboBox.Size = new System.Drawing.Size(480, 21);
      this.indicativoDesoneracaoComboBox.TabIndex = 6;
      this.indicativoDesoneracaoComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // aplicarDesoneracaoProvisoesCheckBox
      // 
      this.aplicarDesoneracaoProvisoesCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.aplicarDesoneracaoProvisoesCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.aplicarDesoneracaoProvisoesCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.aplicarDesoneracaoProvisoesCheckBox, null);
      this.aplicarDesoneracaoProvisoesCheckBox.Location = new System.Drawing.Point(17, 97);
      this.aplicarDesoneracaoProvisoesCheckBox.Name = "aplicarDesoneracaoProvisoesCheckBox";
      this.aplicarDesoneracaoProvisoesCheckBox.Size = new System.Drawing.Size(303, 17);
      this.aplicarDesoneracaoProvisoesCheckBox.TabIndex = 7;
      this.aplicarDesoneracaoProvisoesCheckBox.Text = "Aplicar Desoneração nas Provisões de 13º Salário e Férias";
      this.aplicarDesoneracaoProvisoesCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label42
      // 
      this.label42.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label42, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label42, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label42, null);
      this.label42.Location = new System.Drawing.Point(14, 46);
      this.label42.Name = "label42";
      this.label42.Size = new System.Drawing.Size(39, 13);
      this.label42.TabIndex = 3;
      this.label42.Text = "DARF:";
      // 
      // tipoDesoneracaoDARFComboBox
      // 
      this.tipoDesoneracaoDARFComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.tipoDesoneracaoDARFComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.formDataBinder.SetBindActions(this.tipoDesoneracaoDARFComboBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.tipoDesoneracaoDARFComboBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.tipoDesoneracaoDARFComboBox, null);
      this.tipoDesoneracaoDARFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tipoDesoneracaoDARFComboBox.Filtro = new string[0];
      this.tipoDesoneracaoDARFComboBox.Location = new System.Drawing.Point(169, 38);
      this.tipoDesoneracaoDARFComboBox.Name = "tipoDesoneracaoDARFComboBox";
      this.tipoDesoneracaoDARFComboBox.Size = new System.Drawing.Size(480, 21);
      this.tipoDesoneracaoDARFComboBox.TabIndex = 4;
      this.tipoDesoneracaoDARFComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label25, null);
      this.label25.Location = new System.Drawing.Point(258, 19);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(15, 13);
      this.label25.TabIndex = 2;
      this.label25.Text = "%";
      // 
      // aliquotaImpostoTextBox
      // 
      this.aliquotaImpostoTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.aliquotaImpostoTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.aliquotaImpostoTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.aliquotaImpostoTextBox, null);
      this.aliquotaImpostoTextBox.CasasDecimais = ((byte)(2));
      this.aliquotaImpostoTextBox.Location = new System.Drawing.Point(169, 13);
      this.aliquotaImpostoTextBox.MaximoInteiros = 3;
      this.aliquotaImpostoTextBox.Name = "aliquotaImpostoTextBox";
      this.aliquotaImpostoTextBox.Size = new System.Drawing.Size(80, 20);
      this.aliquotaImpostoTextBox.TabIndex = 1;
      this.aliquotaImpostoTextBox.Text = "0,00";
      this.aliquotaImpostoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.aliquotaImpostoTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label29, null);
      this.label29.Location = new System.Drawing.Point(14, 20);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(90, 13);
      this.label29.TabIndex = 0;
      this.label29.Text = "Alíquota Imposto:";
      // 
      // fgtsTabPage
      // 
      this.fgtsTabPage.Controls.Add(this.eSocialGroupBox);
      this.fgtsTabPage.Controls.Add(this.label43);
      this.fgtsTabPage.Controls.Add(this.tipoContaBancariaComboBox);
      this.fgtsTabPage.Controls.Add(this.codigoEmpresaFGTSTextBox);
      this.fgtsTabPage.Controls.Add(this.codigoEmpresaFGTSLabel);
      this.fgtsTabPage.Controls.Add(this.agenciaTextBox);
      this.fgtsTabPage.Controls.Add(this.agenciaLabel);
      this.fgtsTabPage.Controls.Add(this.tipoModalidadEnumComboBox);
      this.fgtsTabPage.Controls.Add(this.bancoTextBox);
      this.fgtsTabPage.Controls.Add(this.label18);
      this.fgtsTabPage.Controls.Add(this.label31);
      this.fgtsTabPage.Controls.Add(this.bancoLabel);
      this.fgtsTabPage.Controls.Add(this.codigoRecolhimentoLabel);
      this.fgtsTabPage.Controls.Add(this.codigoRecolhimentoTextBox);
      this.fgtsTabPage.Controls.Add(this.label6);
      this.fgtsTabPage.Controls.Add(this.AdicionaisGroupBox);
      this.fgtsTabPage.Controls.Add(this.TipoCentralizacaoGFIPComboBox);
      this.fgtsTabPage.Location = new System.Drawing.Point(4, 22);
      this.fgtsTabPage.Name = "fgtsTabPage";
      this.fgtsTabPage.Size = new System.Drawing.Size(732, 507);
      this.fgtsTabPage.TabIndex = 4;
      this.fgtsTabPage.Text = "FGTS";
      this.fgtsTabPage.UseVisualStyleBackColor = true;
      // 
      // eSocialGroupBox
      // 
      this.eSocialGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.eSocialGroupBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.eSocialGroupBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.eSocialGroupBox, null);
      this.eSocialGroupBox.Controls.Add(this.agendamentoRecolhimentoFGTSCheckBox);
      this.eSocialGroupBox.Controls.Add(this.servicosSMSCheckBox);
      this.eSocialGroupBox.Controls.Add(this.debitoAutomativoFGTScheckBox);
      this.eSocialGroupBox.Controls.Add(this.fgtsEmFinanciamentoCheckBox);
      this.eSocialGroupBox.Location = new System.Drawing.Point(8, 318);
      this.eSocialGroupBox.Name = "eSocialGroupBox";
      this.eSocialGroupBox.Size = new System.Drawing.Size(718, 114);
      this.eSocialGroupBox.TabIndex = 16;
      this.eSocialGroupBox.TabStop = false;
      this.eSocialGroupBox.Text = "Informações Adicionais";
      // 
      // agendamentoRecolhimentoFGTSCheckBox
      // 
      this.agendamentoRecolhimentoFGTSCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.agendamentoRecolhimentoFGTSCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.agendamentoRecolhimentoFGTSCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.agendamentoRecolhimentoFGTSCheckBox, null);
      this.agendamentoRecolhimentoFGTSCheckBox.Location = new System.Drawing.Point(19, 88);
      this.agendamentoRecolhimentoFGTSCheckBox.Name = "agendamentoRecolhimentoFGTSCheckBox";
      this.agendamentoRecolhimentoFGTSCheckBox.Size = new System.Drawing.Size(216, 17);
      this.agendamentoRecolhimentoFGTSCheckBox.TabIndex = 10;
      this.agendamentoRecolhimentoFGTSCheckBox.Text = "Agendamento de recolhimento do FGTS";
      this.agendamentoRecolhimentoFGTSCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // servicosSMSCheckBox
      // 
      this.servicosSMSCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.servicosSMSCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.servicosSMSCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.servicosSMSCheckBox, null);
      this.servicosSMSCheckBox.Location = new System.Drawing.Point(19, 65);
      this.servicosSMSCheckBox.Name = "servicosSMSCheckBox";
      this.servicosSMSCheckBox.Size = new System.Drawing.Size(165, 17);
      this.servicosSMSCheckBox.TabIndex = 9;
      this.servicosSMSCheckBox.Text = "Adesão aos serviços de SMS";
      this.servicosSMSCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // debitoAutomativoFGTScheckBox
      // 
      this.debitoAutomativoFGTScheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.debitoAutomativoFGTScheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.debitoAutomativoFGTScheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.debitoAutomativoFGTScheckBox, null);
      this.debitoAutomativoFGTScheckBox.Location = new System.Drawing.Point(19, 42);
      this.debitoAutomativoFGTScheckBox.Name = "debitoAutomativoFGTScheckBox";
      this.debitoAutomativoFGTScheckBox.Size = new System.Drawing.Size(158, 17);
      this.debitoAutomativoFGTScheckBox.TabIndex = 8;
      this.debitoAutomativoFGTScheckBox.Text = "Débito automático do FGTS";
      this.debitoAutomativoFGTScheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // fgtsEmFinanciamentoCheckBox
      // 
      this.fgtsEmFinanciamentoCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.fgtsEmFinanciamentoCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.fgtsEmFinanciamentoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.fgtsEmFinanciamentoCheckBox, null);
      this.fgtsEmFinanciamentoCheckBox.Location = new System.Drawing.Point(19, 19);
      this.fgtsEmFinanciamentoCheckBox.Name = "fgtsEmFinanciamentoCheckBox";
      this.fgtsEmFinanciamentoCheckBox.Size = new System.Drawing.Size(270, 17);
      this.fgtsEmFinanciamentoCheckBox.TabIndex = 7;
      this.fgtsEmFinanciamentoCheckBox.Text = "Utilização de recursos do FGTS em Financiamentos";
      this.fgtsEmFinanciamentoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label43, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label43, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label43, null);
      this.label43.Location = new System.Drawing.Point(8, 95);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(77, 13);
      this.label43.TabIndex = 7;
      this.label43.Text = "Tipo de Conta:";
      // 
      // tipoContaBancariaComboBox
      // 
      this.tipoContaBancariaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.tipoContaBancariaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.formDataBinder.SetBindActions(this.tipoContaBancariaComboBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.tipoContaBancariaComboBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.tipoContaBancariaComboBox, null);
      this.tipoContaBancariaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tipoContaBancariaComboBox.Filtro = new string[] {
        "Conta Salário"};
      this.tipoContaBancariaComboBox.FormattingEnabled = true;
      this.tipoContaBancariaComboBox.Location = new System.Drawing.Point(144, 87);
      this.tipoContaBancariaComboBox.Name = "tipoContaBancariaComboBox";
      this.tipoContaBancariaComboBox.Size = new System.Drawing.Size(163, 21);
      this.tipoContaBancariaComboBox.TabIndex = 8;
      this.tipoContaBancariaComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // codigoEmpresaFGTSTextBox
      // 
      this.codigoEmpresaFGTSTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.codigoEmpresaFGTSTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.codigoEmpresaFGTSTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.codigoEmpresaFGTSTextBox, null);
      this.codigoEmpresaFGTSTextBox.Location = new System.Drawing.Point(144, 166);
      this.codigoEmpresaFGTSTextBox.MaxLength = 14;
      this.codigoEmpresaFGTSTextBox.Name = "codigoEmpresaFGTSTextBox";
      this.codigoEmpresaFGTSTextBox.Numerico = true;
      this.codigoEmpresaFGTSTextBox.Size = new System.Drawing.Size(81, 20);
      this.codigoEmpresaFGTSTextBox.TabIndex = 14;
      this.codigoEmpresaFGTSTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // codigoEmpresaFGTSLabel
      // 
      this.codigoEmpresaFGTSLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.codigoEmpresaFGTSLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.codigoEmpresaFGTSLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.codigoEmpresaFGTSLabel, null);
      this.codigoEmpresaFGTSLabel.Location = new System.Drawing.Point(8, 171);
      this.codigoEmpresaFGTSLabel.Name = "codigoEmpresaFGTSLabel";
      this.codigoEmpresaFGTSLabel.Size = new System.Drawing.Size(38, 13);
      this.codigoEmpresaFGTSLabel.TabIndex = 13;
      this.codigoEmpresaFGTSLabel.Text = "Conta:";
      // 
      // agenciaTextBox
      // 
      this.agenciaTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.agenciaTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.agenciaTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.agenciaTextBox, null);
      this.agenciaTextBox.Location = new System.Drawing.Point(144, 139);
      this.agenciaTextBox.MaxLength = 9;
      this.agenciaTextBox.Name = "agenciaTextBox";
      this.agenciaTextBox.Numerico = true;
      this.agenciaTextBox.Size = new System.Drawing.Size(80, 20);
      this.agenciaTextBox.TabIndex = 12;
      this.agenciaTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // agenciaLabel
      // 
      this.agenciaLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.agenciaLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.agenciaLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.agenciaLabel, null);
      this.agenciaLabel.Location = new System.Drawing.Point(8, 146);
      this.agenciaLabel.Name = "agenciaLabel";
      this.agenciaLabel.Size = new System.Drawing.Size(49, 13);
      this.agenciaLabel.TabIndex = 11;
      this.agenciaLabel.Text = "Agência:";
      // 
      // tipoModalidadEnumComboBox
      // 
      this.tipoModalidadEnumComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.tipoModalidadEnumComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.formDataBinder.SetBindActions(this.tipoModalidadEnumComboBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.tipoModalidadEnumComboBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.tipoModalidadEnumComboBox, null);
      this.tipoModalidadEnumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tipoModalidadEnumComboBox.Filtro = new string[0];
      this.tipoModalidadEnumComboBox.FormattingEnabled = true;
      this.tipoModalidadEnumComboBox.Location = new System.Drawing.Point(144, 61);
      this.tipoModalidadEnumComboBox.Name = "tipoModalidadEnumComboBox";
      this.tipoModalidadEnumComboBox.Size = new System.Drawing.Size(415, 21);
      this.tipoModalidadEnumComboBox.TabIndex = 6;
      this.tipoModalidadEnumComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // bancoTextBox
      // 
      this.bancoTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.bancoTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.bancoTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.bancoTextBox, null);
      this.bancoTextBox.Location = new System.Drawing.Point(144, 113);
      this.bancoTextBox.MaxLength = 9;
      this.bancoTextBox.Name = "bancoTextBox";
      this.bancoTextBox.Numerico = true;
      this.bancoTextBox.Size = new System.Drawing.Size(81, 20);
      this.bancoTextBox.TabIndex = 10;
      this.bancoTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label18, null);
      this.label18.Location = new System.Drawing.Point(8, 69);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(65, 13);
      this.label18.TabIndex = 5;
      this.label18.Text = "Modalidade:";
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label31, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label31, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label31, null);
      this.label31.Location = new System.Drawing.Point(8, 18);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(98, 13);
      this.label31.TabIndex = 0;
      this.label31.Text = "Tipo Centralização:";
      // 
      // bancoLabel
      // 
      this.bancoLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.bancoLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.bancoLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.bancoLabel, null);
      this.bancoLabel.Location = new System.Drawing.Point(8, 118);
      this.bancoLabel.Name = "bancoLabel";
      this.bancoLabel.Size = new System.Drawing.Size(41, 13);
      this.bancoLabel.TabIndex = 9;
      this.bancoLabel.Text = "Banco:";
      // 
      // codigoRecolhimentoLabel
      // 
      this.codigoRecolhimentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.codigoRecolhimentoLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.codigoRecolhimentoLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.codigoRecolhimentoLabel, null);
      this.codigoRecolhimentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.codigoRecolhimentoLabel.Location = new System.Drawing.Point(230, 43);
      this.codigoRecolhimentoLabel.Name = "codigoRecolhimentoLabel";
      this.codigoRecolhimentoLabel.Size = new System.Drawing.Size(496, 13);
      this.codigoRecolhimentoLabel.TabIndex = 4;
      this.codigoRecolhimentoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // codigoRecolhimentoTextBox
      // 
      this.codigoRecolhimentoTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.codigoRecolhimentoTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.codigoRecolhimentoTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.codigoRecolhimentoTextBox, null);
      this.codigoRecolhimentoTextBox.DescricaoLabel = this.codigoRecolhimentoLabel;
      this.codigoRecolhimentoTextBox.GeneroMasculino = true;
      this.codigoRecolhimentoTextBox.Location = new System.Drawing.Point(144, 36);
      this.codigoRecolhimentoTextBox.Name = "codigoRecolhimentoTextBox";
      this.codigoRecolhimentoTextBox.Numerico = true;
      this.codigoRecolhimentoTextBox.Size = new System.Drawing.Size(80, 20);
      this.codigoRecolhimentoTextBox.TabIndex = 3;
      this.codigoRecolhimentoTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      this.codigoRecolhimentoTextBox.Validated += new System.EventHandler(this.codigoRecolhimentoTextBox_Validated);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label6, null);
      this.label6.Location = new System.Drawing.Point(8, 43);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(111, 13);
      this.label6.TabIndex = 2;
      this.label6.Text = "Código Recolhimento:";
      // 
      // AdicionaisGroupBox
      // 
      this.AdicionaisGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.AdicionaisGroupBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.AdicionaisGroupBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.AdicionaisGroupBox, null);
      this.AdicionaisGroupBox.Controls.Add(this.liminarCheckBox);
      this.AdicionaisGroupBox.Controls.Add(this.faturamentoCheckBox);
      this.AdicionaisGroupBox.Controls.Add(this.label12);
      this.AdicionaisGroupBox.Controls.Add(this.adicionalMultaRescisoriaValorTextBox);
      this.AdicionaisGroupBox.Controls.Add(this.adicionalFGTSValorTextBox);
      this.AdicionaisGroupBox.Controls.Add(this.multaRescisoriaLabel);
      this.AdicionaisGroupBox.Controls.Add(this.FGTSLabel);
      this.AdicionaisGroupBox.Controls.Add(this.label13);
      this.AdicionaisGroupBox.Location = new System.Drawing.Point(8, 194);
      this.AdicionaisGroupBox.Name = "AdicionaisGroupBox";
      this.AdicionaisGroupBox.Size = new System.Drawing.Size(718, 119);
      this.AdicionaisGroupBox.TabIndex = 15;
      this.AdicionaisGroupBox.TabStop = false;
      this.AdicionaisGroupBox.Text = "Contribuição Social – LC 110/2001";
      // 
      // liminarCheckBox
      // 
      this.liminarCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.liminarCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.liminarCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.liminarCheckBox, null);
      this.liminarCheckBox.Location = new System.Drawing.Point(19, 93);
      this.liminarCheckBox.Name = "liminarCheckBox";
      this.liminarCheckBox.Size = new System.Drawing.Size(348, 17);
      this.liminarCheckBox.TabIndex = 7;
      this.liminarCheckBox.Text = "Liminar para não recolhimento da Contribuição Social - LC 110/2001";
      this.liminarCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // faturamentoCheckBox
      // 
      this.faturamentoCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.faturamentoCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.faturamentoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.faturamentoCheckBox, null);
      this.faturamentoCheckBox.Location = new System.Drawing.Point(19, 70);
      this.faturamentoCheckBox.Name = "faturamentoCheckBox";
      this.faturamentoCheckBox.Size = new System.Drawing.Size(246, 17);
      this.faturamentoCheckBox.TabIndex = 6;
      this.faturamentoCheckBox.Text = "Faturamento anual superior a R$ 1.200.000,00";
      this.faturamentoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label12, null);
      this.label12.Location = new System.Drawing.Point(216, 26);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(15, 13);
      this.label12.TabIndex = 2;
      this.label12.Text = "%";
      // 
      // adicionalMultaRescisoriaValorTextBox
      // 
      this.adicionalMultaRescisoriaValorTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.adicionalMultaRescisoriaValorTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.adicionalMultaRescisoriaValorTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.adicionalMultaRescisoriaValorTextBox, null);
      this.adicionalMultaRescisoriaValorTextBox.CasasDecimais = ((byte)(2));
      this.adicionalMultaRescisoriaValorTextBox.Location = new System.Drawing.Point(136, 43);
      this.adicionalMultaRescisoriaValorTextBox.MaximoInteiros = 3;
      this.adicionalMultaRescisoriaValorTextBox.Name = "adicionalMultaRescisoriaValorTextBox";
      this.adicionalMultaRescisoriaValorTextBox.Size = new System.Drawing.Size(80, 20);
      this.adicionalMultaRescisoriaValorTextBox.TabIndex = 4;
      this.adicionalMultaRescisoriaValorTextBox.Text = "0,00";
      this.adicionalMultaRescisoriaValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.adicionalMultaRescisoriaValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // adicionalFGTSValorTextBox
      // 
      this.adicionalFGTSValorTextBox.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this.adicionalFGTSValorTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.adicionalFGTSValorTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.adicionalFGTSValorTextBox, null);
      this.adicionalFGTSValorTextBox.CasasDecimais = ((byte)(2));
      this.adicionalFGTSValorTextBox.Location = new System.Drawing.Point(136, 19);
      this.adicionalFGTSValorTextBox.MaximoInteiros = 3;
      this.adicionalFGTSValorTextBox.Name = "adicionalFGTSValorTextBox";
      this.adicionalFGTSValorTextBox.Size = new System.Drawing.Size(80, 20);
      this.adicionalFGTSValorTextBox.TabIndex = 1;
      this.adicionalFGTSValorTextBox.Text = "0,00";
      this.adicionalFGTSValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.adicionalFGTSValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // multaRescisoriaLabel
      // 
      this.multaRescisoriaLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.multaRescisoriaLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.multaRescisoriaLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.multaRescisoriaLabel, null);
      this.multaRescisoriaLabel.Location = new System.Drawing.Point(16, 50);
      this.multaRescisoriaLabel.Name = "multaRescisoriaLabel";
      this.multaRescisoriaLabel.Size = new System.Drawing.Size(88, 13);
      this.multaRescisoriaLabel.TabIndex = 3;
      this.multaRescisoriaLabel.Text = "Multa Rescisória:";
      // 
      // FGTSLabel
      // 
      this.FGTSLabel.AutoSize = true;
      this.formDataBinder.SetBindActions(this.FGTSLabel, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.FGTSLabel, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.FGTSLabel, null);
      this.FGTSLabel.Location = new System.Drawing.Point(16, 26);
      this.FGTSLabel.Name = "FGTSLabel";
      this.FGTSLabel.Size = new System.Drawing.Size(38, 13);
      this.FGTSLabel.TabIndex = 0;
      this.FGTSLabel.Text = "FGTS:";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.label13, null);
      this.label13.Location = new System.Drawing.Point(216, 50);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(15, 13);
      this.label13.TabIndex = 5;
      this.label13.Text = "%";
      // 
      // TipoCentralizacaoGFIPComboBox
      // 
      this.TipoCentralizacaoGFIPComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.TipoCentralizacaoGFIPComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.formDataBinder.SetBindActions(this.TipoCentralizacaoGFIPComboBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.TipoCentralizacaoGFIPComboBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.TipoCentralizacaoGFIPComboBox, null);
      this.TipoCentralizacaoGFIPComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TipoCentralizacaoGFIPComboBox.Filtro = new string[0];
      this.TipoCentralizacaoGFIPComboBox.Location = new System.Drawing.Point(144, 10);
      this.TipoCentralizacaoGFIPComboBox.Name = "TipoCentralizacaoGFIPComboBox";
      this.TipoCentralizacaoGFIPComboBox.Size = new System.Drawing.Size(163, 21);
      this.TipoCentralizacaoGFIPComboBox.TabIndex = 1;
      this.TipoCentralizacaoGFIPComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // calculoTabPage
      // 
      this.calculoTabPage.Controls.Add(this.rubricaPensaoPorPensionistaCheckBox);
      this.calculoTabPage.Controls.Add(this.tipoSalarioAvosCheckableTextBox);
      this.calculoTabPage.Controls.Add(this.considerarReferenciaEmAvosCheckBox);
      this.calculoTabPage.Controls.Add(this.desconsiderarArredondamentoCheckBox);
      this.calculoTabPage.Controls.Add(this.tipoSalarioCheckableTextBox);
      this.calculoTabPage.Controls.Add(this.comissionistasGroupBox);
      this.calculoTabPage.Controls.Add(this.considerarInsalubridadeProporcionalCheckBox);
      this.calculoTabPage.Controls.Add(this.apuracaoSaldoHoristagroupBox);
      this.calculoTabPage.Controls.Add(this.considerarHoraNotComoDiuCheckBox);
      this.calculoTabPage.Controls.Add(this.apuracaoPerdaDSRGroupBox);
      this.calculoTabPage.Controls.Add(this.considerarReferenciaEmDiasCheckBox);
      this.calculoTabPage.Controls.Add(this.groupBox1);
      this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
      this.calculoTabPage.Name = "calculoTabPage";
      this.calculoTabPage.Size = new System.Drawing.Size(734, 520);
      this.calculoTabPage.TabIndex = 5;
      this.calculoTabPage.Text = "Cálculo";
      this.calculoTabPage.UseVisualStyleBackColor = true;
      // 
      // rubricaPensaoPorPensionistaCheckBox
      // 
      this.rubricaPensaoPorPensionistaCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.rubricaPensaoPorPensionistaCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.rubricaPensaoPorPensionistaCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.rubricaPensaoPorPensionistaCheckBox, null);
      this.rubricaPensaoPorPensionistaCheckBox.Location = new System.Drawing.Point(9, 432);
      this.rubricaPensaoPorPensionistaCheckBox.Name = "rubricaPensaoPorPensionistaCheckBox";
      this.rubricaPensaoPorPensionistaCheckBox.Size = new System.Drawing.Size(244, 17);
      this.rubricaPensaoPorPensionistaCheckBox.TabIndex = 10;
      this.rubricaPensaoPorPensionistaCheckBox.Text = "Rubrica de pensão alimentícia por pensionista";
      this.rubricaPensaoPorPensionistaCheckBox.UseVisualStyleBackColor = true;
      this.rubricaPensaoPorPensionistaCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // tipoSalarioAvosCheckableTextBox
      // 
      this.tipoSalarioAvosCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.formDataBinder.SetBindActions(this.tipoSalarioAvosCheckableTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.tipoSalarioAvosCheckableTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.tipoSalarioAvosCheckableTextBox, null);
      this.tipoSalarioAvosCheckableTextBox.Enabled = false;
      this.tipoSalarioAvosCheckableTextBox.Filtro = new string[] {
        "(Nenhum)",
        "Quinzenal",
        "Semanal",
        "Tarefa",
        "Outros",
        "Comissionado Misto"};
      this.tipoSalarioAvosCheckableTextBox.Location = new System.Drawing.Point(432, 336);
      this.tipoSalarioAvosCheckableTextBox.Name = "tipoSalarioAvosCheckableTextBox";
      this.tipoSalarioAvosCheckableTextBox.OrdenacaoAlfabetica = false;
      this.tipoSalarioAvosCheckableTextBox.RazaoTamanho = 1;
      this.tipoSalarioAvosCheckableTextBox.ReadOnly = true;
      this.tipoSalarioAvosCheckableTextBox.Size = new System.Drawing.Size(188, 20);
      this.tipoSalarioAvosCheckableTextBox.TabIndex = 6;
      this.tipoSalarioAvosCheckableTextBox.Text = "(Nenhum)";
      this.tipoSalarioAvosCheckableTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarReferenciaEmAvosCheckBox
      // 
      this.considerarReferenciaEmAvosCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarReferenciaEmAvosCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarReferenciaEmAvosCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarReferenciaEmAvosCheckBox, null);
      this.considerarReferenciaEmAvosCheckBox.Location = new System.Drawing.Point(9, 336);
      this.considerarReferenciaEmAvosCheckBox.Name = "considerarReferenciaEmAvosCheckBox";
      this.considerarReferenciaEmAvosCheckBox.Size = new System.Drawing.Size(336, 17);
      this.considerarReferenciaEmAvosCheckBox.TabIndex = 5;
      this.considerarReferenciaEmAvosCheckBox.Text = "Considerar valor referência em avos para empregados com salário";
      this.considerarReferenciaEmAvosCheckBox.UseVisualStyleBackColor = true;
      this.considerarReferenciaEmAvosCheckBox.CheckedChanged += new System.EventHandler(this.considerarReferenciaEmAvosCheckBox_CheckedChanged);
      // 
      // desconsiderarArredondamentoCheckBox
      // 
      this.desconsiderarArredondamentoCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.desconsiderarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.desconsiderarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.desconsiderarArredondamentoCheckBox, null);
      this.desconsiderarArredondamentoCheckBox.Location = new System.Drawing.Point(9, 408);
      this.desconsiderarArredondamentoCheckBox.Name = "desconsiderarArredondamentoCheckBox";
      this.desconsiderarArredondamentoCheckBox.Size = new System.Drawing.Size(174, 17);
      this.desconsiderarArredondamentoCheckBox.TabIndex = 9;
      this.desconsiderarArredondamentoCheckBox.Text = "Desconsiderar arredondamento";
      this.desconsiderarArredondamentoCheckBox.UseVisualStyleBackColor = true;
      this.desconsiderarArredondamentoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // tipoSalarioCheckableTextBox
      // 
      this.tipoSalarioCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
      this.formDataBinder.SetBindActions(this.tipoSalarioCheckableTextBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.tipoSalarioCheckableTextBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.tipoSalarioCheckableTextBox, null);
      this.tipoSalarioCheckableTextBox.Enabled = false;
      this.tipoSalarioCheckableTextBox.Filtro = new string[] {
        "(Nenhum)",
        "Quinzenal",
        "Semanal",
        "Tarefa",
        "Outros",
        "Comissionado Misto"};
      this.tipoSalarioCheckableTextBox.Location = new System.Drawing.Point(432, 310);
      this.tipoSalarioCheckableTextBox.Name = "tipoSalarioCheckableTextBox";
      this.tipoSalarioCheckableTextBox.OrdenacaoAlfabetica = false;
      this.tipoSalarioCheckableTextBox.RazaoTamanho = 1;
      this.tipoSalarioCheckableTextBox.ReadOnly = true;
      this.tipoSalarioCheckableTextBox.Size = new System.Drawing.Size(188, 20);
      this.tipoSalarioCheckableTextBox.TabIndex = 4;
      this.tipoSalarioCheckableTextBox.Text = "(Nenhum)";
      this.tipoSalarioCheckableTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // comissionistasGroupBox
      // 
      this.comissionistasGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.comissionistasGroupBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.comissionistasGroupBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.comissionistasGroupBox, null);
      this.comissionistasGroupBox.Controls.Add(this.considerarBasesHEIndividuaisCheckBox);
      this.comissionistasGroupBox.Controls.Add(this.considerarHEEfetivamenteTrabalhadasCheckBox);
      this.comissionistasGroupBox.Location = new System.Drawing.Point(5, 229);
      this.comissionistasGroupBox.Name = "comissionistasGroupBox";
      this.comissionistasGroupBox.Size = new System.Drawing.Size(722, 73);
      this.comissionistasGroupBox.TabIndex = 2;
      this.comissionistasGroupBox.TabStop = false;
      this.comissionistasGroupBox.Text = "Comissionista";
      // 
      // considerarBasesHEIndividuaisCheckBox
      // 
      this.considerarBasesHEIndividuaisCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarBasesHEIndividuaisCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarBasesHEIndividuaisCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarBasesHEIndividuaisCheckBox, null);
      this.considerarBasesHEIndividuaisCheckBox.Location = new System.Drawing.Point(5, 46);
      this.considerarBasesHEIndividuaisCheckBox.Name = "considerarBasesHEIndividuaisCheckBox";
      this.considerarBasesHEIndividuaisCheckBox.Size = new System.Drawing.Size(419, 17);
      this.considerarBasesHEIndividuaisCheckBox.TabIndex = 1;
      this.considerarBasesHEIndividuaisCheckBox.Text = "Considerar apenas o adicional de horas extras sobre parte variável da remuneração" +
    "";
      this.considerarBasesHEIndividuaisCheckBox.UseVisualStyleBackColor = true;
      this.considerarBasesHEIndividuaisCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarHEEfetivamenteTrabalhadasCheckBox
      // 
      this.considerarHEEfetivamenteTrabalhadasCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarHEEfetivamenteTrabalhadasCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarHEEfetivamenteTrabalhadasCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarHEEfetivamenteTrabalhadasCheckBox, null);
      this.considerarHEEfetivamenteTrabalhadasCheckBox.Location = new System.Drawing.Point(5, 22);
      this.considerarHEEfetivamenteTrabalhadasCheckBox.Name = "considerarHEEfetivamenteTrabalhadasCheckBox";
      this.considerarHEEfetivamenteTrabalhadasCheckBox.Size = new System.Drawing.Size(316, 17);
      this.considerarHEEfetivamenteTrabalhadasCheckBox.TabIndex = 0;
      this.considerarHEEfetivamenteTrabalhadasCheckBox.Text = "Considerar horas extras como horas efetivamente trabalhadas";
      this.considerarHEEfetivamenteTrabalhadasCheckBox.UseVisualStyleBackColor = true;
      this.considerarHEEfetivamenteTrabalhadasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarInsalubridadeProporcionalCheckBox
      // 
      this.considerarInsalubridadeProporcionalCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarInsalubridadeProporcionalCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarInsalubridadeProporcionalCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarInsalubridadeProporcionalCheckBox, null);
      this.considerarInsalubridadeProporcionalCheckBox.Location = new System.Drawing.Point(9, 384);
      this.considerarInsalubridadeProporcionalCheckBox.Name = "considerarInsalubridadeProporcionalCheckBox";
      this.considerarInsalubridadeProporcionalCheckBox.Size = new System.Drawing.Size(367, 17);
      this.considerarInsalubridadeProporcionalCheckBox.TabIndex = 8;
      this.considerarInsalubridadeProporcionalCheckBox.Text = "Considerar insalubridade proporcional, quando jornada for inferior a 220h";
      this.considerarInsalubridadeProporcionalCheckBox.UseVisualStyleBackColor = true;
      this.considerarInsalubridadeProporcionalCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // apuracaoSaldoHoristagroupBox
      // 
      this.apuracaoSaldoHoristagroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.apuracaoSaldoHoristagroupBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.apuracaoSaldoHoristagroupBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.apuracaoSaldoHoristagroupBox, null);
      this.apuracaoSaldoHoristagroupBox.Controls.Add(this.considerarHorasEfetivamenteTrabalhadasCheckBox);
      this.apuracaoSaldoHoristagroupBox.Location = new System.Drawing.Point(4, 457);
      this.apuracaoSaldoHoristagroupBox.Name = "apuracaoSaldoHoristagroupBox";
      this.apuracaoSaldoHoristagroupBox.Size = new System.Drawing.Size(723, 49);
      this.apuracaoSaldoHoristagroupBox.TabIndex = 11;
      this.apuracaoSaldoHoristagroupBox.TabStop = false;
      this.apuracaoSaldoHoristagroupBox.Text = "Apuração Saldo Horas Horista";
      this.apuracaoSaldoHoristagroupBox.Visible = false;
      // 
      // considerarHorasEfetivamenteTrabalhadasCheckBox
      // 
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarHorasEfetivamenteTrabalhadasCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarHorasEfetivamenteTrabalhadasCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarHorasEfetivamenteTrabalhadasCheckBox, null);
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.Location = new System.Drawing.Point(5, 25);
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.Name = "considerarHorasEfetivamenteTrabalhadasCheckBox";
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.Size = new System.Drawing.Size(241, 17);
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.TabIndex = 0;
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.Text = "Considerar as horas efetivamente trabalhadas";
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.UseVisualStyleBackColor = true;
      this.considerarHorasEfetivamenteTrabalhadasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarHoraNotComoDiuCheckBox
      // 
      this.considerarHoraNotComoDiuCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarHoraNotComoDiuCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarHoraNotComoDiuCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarHoraNotComoDiuCheckBox, null);
      this.considerarHoraNotComoDiuCheckBox.Location = new System.Drawing.Point(9, 360);
      this.considerarHoraNotComoDiuCheckBox.Name = "considerarHoraNotComoDiuCheckBox";
      this.considerarHoraNotComoDiuCheckBox.Size = new System.Drawing.Size(258, 17);
      this.considerarHoraNotComoDiuCheckBox.TabIndex = 7;
      this.considerarHoraNotComoDiuCheckBox.Text = "Considerar as horas noturnas como horas diurnas";
      this.considerarHoraNotComoDiuCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // apuracaoPerdaDSRGroupBox
      // 
      this.apuracaoPerdaDSRGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.apuracaoPerdaDSRGroupBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.apuracaoPerdaDSRGroupBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.apuracaoPerdaDSRGroupBox, null);
      this.apuracaoPerdaDSRGroupBox.Controls.Add(this.considerarFolgaReflexoDSRCheckBox);
      this.apuracaoPerdaDSRGroupBox.Controls.Add(this.considerarMesmaSemanaPerdaDSRCheckBox);
      this.apuracaoPerdaDSRGroupBox.Location = new System.Drawing.Point(5, 155);
      this.apuracaoPerdaDSRGroupBox.Name = "apuracaoPerdaDSRGroupBox";
      this.apuracaoPerdaDSRGroupBox.Size = new System.Drawing.Size(723, 70);
      this.apuracaoPerdaDSRGroupBox.TabIndex = 1;
      this.apuracaoPerdaDSRGroupBox.TabStop = false;
      this.apuracaoPerdaDSRGroupBox.Text = "Apuração DSR";
      // 
      // considerarFolgaReflexoDSRCheckBox
      // 
      this.considerarFolgaReflexoDSRCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarFolgaReflexoDSRCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarFolgaReflexoDSRCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarFolgaReflexoDSRCheckBox, null);
      this.considerarFolgaReflexoDSRCheckBox.Location = new System.Drawing.Point(5, 46);
      this.considerarFolgaReflexoDSRCheckBox.Name = "considerarFolgaReflexoDSRCheckBox";
      this.considerarFolgaReflexoDSRCheckBox.Size = new System.Drawing.Size(284, 17);
      this.considerarFolgaReflexoDSRCheckBox.TabIndex = 1;
      this.considerarFolgaReflexoDSRCheckBox.Text = "Considerar folga no cálculo do DSR sobre horas extras";
      this.considerarFolgaReflexoDSRCheckBox.UseVisualStyleBackColor = true;
      this.considerarFolgaReflexoDSRCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarMesmaSemanaPerdaDSRCheckBox
      // 
      this.considerarMesmaSemanaPerdaDSRCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarMesmaSemanaPerdaDSRCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarMesmaSemanaPerdaDSRCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarMesmaSemanaPerdaDSRCheckBox, null);
      this.considerarMesmaSemanaPerdaDSRCheckBox.Location = new System.Drawing.Point(5, 22);
      this.considerarMesmaSemanaPerdaDSRCheckBox.Name = "considerarMesmaSemanaPerdaDSRCheckBox";
      this.considerarMesmaSemanaPerdaDSRCheckBox.Size = new System.Drawing.Size(358, 17);
      this.considerarMesmaSemanaPerdaDSRCheckBox.TabIndex = 0;
      this.considerarMesmaSemanaPerdaDSRCheckBox.Text = "Considerar para perda os DSRs da mesma semana que ocorreu a falta";
      this.considerarMesmaSemanaPerdaDSRCheckBox.UseVisualStyleBackColor = true;
      this.considerarMesmaSemanaPerdaDSRCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // considerarReferenciaEmDiasCheckBox
      // 
      this.considerarReferenciaEmDiasCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarReferenciaEmDiasCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarReferenciaEmDiasCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarReferenciaEmDiasCheckBox, null);
      this.considerarReferenciaEmDiasCheckBox.Location = new System.Drawing.Point(9, 312);
      this.considerarReferenciaEmDiasCheckBox.Name = "considerarReferenciaEmDiasCheckBox";
      this.considerarReferenciaEmDiasCheckBox.Size = new System.Drawing.Size(332, 17);
      this.considerarReferenciaEmDiasCheckBox.TabIndex = 3;
      this.considerarReferenciaEmDiasCheckBox.Text = "Considerar valor referência em dias para empregados com salário";
      this.considerarReferenciaEmDiasCheckBox.CheckedChanged += new System.EventHandler(this.considerarReferenciaEmDiasCheckBox_CheckedChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.groupBox1, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.groupBox1, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.groupBox1, null);
      this.groupBox1.Controls.Add(this.tipoTratativaMesDemissaoComboBox);
      this.groupBox1.Controls.Add(this.label53);
      this.groupBox1.Controls.Add(this.considerarHEscalaParaHExtraCheckBox);
      this.groupBox1.Controls.Add(this.separarHorasDSRCheckBox);
      this.groupBox1.Controls.Add(this.tipoTratativaMesAdmissaoComboBox);
      this.groupBox1.Controls.Add(this.label15);
      this.groupBox1.Controls.Add(this.considerar30diasCheckBox);
      this.groupBox1.Location = new System.Drawing.Point(5, 5);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(723, 146);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Apuração Saldo Horas Mensalista";
      // 
      // considerarHEscalaParaHExtraCheckBox
      // 
      this.considerarHEscalaParaHExtraCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.considerarHEscalaParaHExtraCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
      this.formDataBinder.SetBindFormat(this.considerarHEscalaParaHExtraCheckBox, WK.Windows.Forms.DataBindFormat.Default);
      this.formDataBinder.SetBindProperty(this.considerarHEscalaParaHExtraCheckBox, null);
      this.considerarHEscalaParaHExtraCheckBox.Location = new System.Drawing.Point(5, 126);
      this.considerarHEscalaParaHExtraCheckBox.Name = "considerarHEscalaParaHExtraCheckBox";
      this.considerarHEscalaParaHExtraCheckBox.Size = new System.Drawing.Size(279, 17);
      this.considerarHEscalaParaHExtraCheckBox.TabIndex = 6;
      this.considerarHEscalaParaHExtraCheckBox.Text = "Considerar as horas escala para cálculo de hora extra";
      this.considerarHEscalaParaHExtraCheckBox.UseVisualStyleBackColor = true;
      this.considerarHEscalaParaHExtraCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
      // 
      // separarHorasDSRCheckBox
      // 
      this.separarHorasDSRCheckBox.AutoSize = true;
      this.formDataBinder.SetBindActions(this.separarHorasDSRCheckBox, WK.Windows.Forms.DataBindActions.ToPropertyAndFromProperty);
		}
	}
}
