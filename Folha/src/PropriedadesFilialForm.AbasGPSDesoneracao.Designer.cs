namespace Folha
{
    partial class PropriedadesFilialForm
    {
        private void InitializeComponentPart2()
        {
            this.protocoloTextBox.TabIndex = 12;
            this.protocoloTextBox.TextChanged += new System.EventHandler(this.protocoloTextBox_TextChanged);
            // 
            // dataVencimentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataVencimentoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataVencimentoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.dataVencimentoTextBox, null);
            this.dataVencimentoTextBox.Location = new System.Drawing.Point(139, 88);
            this.dataVencimentoTextBox.Name = "dataVencimentoTextBox";
            this.dataVencimentoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataVencimentoTextBox.TabIndex = 11;
            this.dataVencimentoTextBox.Text = "00/00/0000";
            this.dataVencimentoTextBox.TextChanged += new System.EventHandler(this.dataVencimentoTextBox_TextChanged);
            // 
            // dataEmissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataEmissaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataEmissaoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.dataEmissaoTextBox, null);
            this.dataEmissaoTextBox.Location = new System.Drawing.Point(139, 61);
            this.dataEmissaoTextBox.Name = "dataEmissaoTextBox";
            this.dataEmissaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataEmissaoTextBox.TabIndex = 10;
            this.dataEmissaoTextBox.Text = "00/00/0000";
            this.dataEmissaoTextBox.TextChanged += new System.EventHandler(this.dataEmissaoTextBox_TextChanged);
            // 
            // numeroCertificadoTextBox
            // 
            this.formDataBinder.SetBindActions(this.numeroCertificadoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.numeroCertificadoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.numeroCertificadoTextBox, null);
            this.numeroCertificadoTextBox.Location = new System.Drawing.Point(139, 35);
            this.numeroCertificadoTextBox.MaxLength = 40;
            this.numeroCertificadoTextBox.Name = "numeroCertificadoTextBox";
            this.numeroCertificadoTextBox.Size = new System.Drawing.Size(351, 20);
            this.numeroCertificadoTextBox.TabIndex = 9;
            this.numeroCertificadoTextBox.TextChanged += new System.EventHandler(this.numeroCertificadoTextBox_TextChanged);
            // 
            // paginaDOULabel
            // 
            this.paginaDOULabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.paginaDOULabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.paginaDOULabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.paginaDOULabel, null);
            this.paginaDOULabel.Location = new System.Drawing.Point(8, 203);
            this.paginaDOULabel.Name = "paginaDOULabel";
            this.paginaDOULabel.Size = new System.Drawing.Size(70, 13);
            this.paginaDOULabel.TabIndex = 7;
            this.paginaDOULabel.Text = "Página DOU:";
            // 
            // publicacaoLabel
            // 
            this.publicacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.publicacaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.publicacaoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.publicacaoLabel, null);
            this.publicacaoLabel.Location = new System.Drawing.Point(8, 176);
            this.publicacaoLabel.Name = "publicacaoLabel";
            this.publicacaoLabel.Size = new System.Drawing.Size(63, 13);
            this.publicacaoLabel.TabIndex = 6;
            this.publicacaoLabel.Text = "Publicação:";
            // 
            // renovacaoLabel
            // 
            this.renovacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.renovacaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.renovacaoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.renovacaoLabel, null);
            this.renovacaoLabel.Location = new System.Drawing.Point(8, 149);
            this.renovacaoLabel.Name = "renovacaoLabel";
            this.renovacaoLabel.Size = new System.Drawing.Size(66, 13);
            this.renovacaoLabel.TabIndex = 5;
            this.renovacaoLabel.Text = "Renovação:";
            // 
            // protocoloLabel
            // 
            this.protocoloLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.protocoloLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.protocoloLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.protocoloLabel, null);
            this.protocoloLabel.Location = new System.Drawing.Point(8, 122);
            this.protocoloLabel.Name = "protocoloLabel";
            this.protocoloLabel.Size = new System.Drawing.Size(55, 13);
            this.protocoloLabel.TabIndex = 4;
            this.protocoloLabel.Text = "Protocolo:";
            // 
            // vencimentoLabel
            // 
            this.vencimentoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.vencimentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.vencimentoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.vencimentoLabel, null);
            this.vencimentoLabel.Location = new System.Drawing.Point(8, 95);
            this.vencimentoLabel.Name = "vencimentoLabel";
            this.vencimentoLabel.Size = new System.Drawing.Size(66, 13);
            this.vencimentoLabel.TabIndex = 3;
            this.vencimentoLabel.Text = "Vencimento:";
            // 
            // emissaoLabel
            // 
            this.emissaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.emissaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.emissaoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.emissaoLabel, null);
            this.emissaoLabel.Location = new System.Drawing.Point(8, 68);
            this.emissaoLabel.Name = "emissaoLabel";
            this.emissaoLabel.Size = new System.Drawing.Size(49, 13);
            this.emissaoLabel.TabIndex = 2;
            this.emissaoLabel.Text = "Emissão:";
            // 
            // numeroLabel
            // 
            this.numeroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.numeroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.numeroLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.numeroLabel, null);
            this.numeroLabel.Location = new System.Drawing.Point(8, 42);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(47, 13);
            this.numeroLabel.TabIndex = 1;
            this.numeroLabel.Text = "Número:";
            // 
            // responsavelCertificadoLabel
            // 
            this.responsavelCertificadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.responsavelCertificadoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.responsavelCertificadoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.responsavelCertificadoLabel, null);
            this.responsavelCertificadoLabel.Location = new System.Drawing.Point(8, 16);
            this.responsavelCertificadoLabel.Name = "responsavelCertificadoLabel";
            this.responsavelCertificadoLabel.Size = new System.Drawing.Size(125, 13);
            this.responsavelCertificadoLabel.TabIndex = 0;
            this.responsavelCertificadoLabel.Text = "Responsável Certificado:";
            // 
            // responsavelCertificadoComboBox
            // 
            this.responsavelCertificadoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.responsavelCertificadoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.responsavelCertificadoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.responsavelCertificadoComboBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.responsavelCertificadoComboBox, null);
            this.responsavelCertificadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.responsavelCertificadoComboBox.Filtro = new string[0];
            this.responsavelCertificadoComboBox.FormattingEnabled = true;
            this.responsavelCertificadoComboBox.Location = new System.Drawing.Point(139, 8);
            this.responsavelCertificadoComboBox.Name = "responsavelCertificadoComboBox";
            this.responsavelCertificadoComboBox.Size = new System.Drawing.Size(487, 21);
            this.responsavelCertificadoComboBox.TabIndex = 8;
            this.responsavelCertificadoComboBox.SelectedValueChanged += new System.EventHandler(this.responsavelCertificadoComboBox_SelectedValueChanged);
            // 
            // gpsTabPage
            // 
            this.gpsTabPage.Controls.Add(this.anexosGroupBox);
            this.gpsTabPage.Controls.Add(this.simplesCheckBox);
            this.gpsTabPage.Controls.Add(this.divisor);
            this.gpsTabPage.Controls.Add(this.label27);
            this.gpsTabPage.Controls.Add(this.competenciaGPSTextBox);
            this.gpsTabPage.Controls.Add(this.fapValorTextBox);
            this.gpsTabPage.Controls.Add(this.label24);
            this.gpsTabPage.Controls.Add(this.label20);
            this.gpsTabPage.Controls.Add(this.producaoRuralButton);
            this.gpsTabPage.Controls.Add(this.adicionaisRatButton);
            this.gpsTabPage.Controls.Add(this.gpsCooperativasValorTextBox);
            this.gpsTabPage.Controls.Add(this.gpsCooperativasLabel);
            this.gpsTabPage.Controls.Add(this.aliquotaConveniosTextBox);
            this.gpsTabPage.Controls.Add(this.label32);
            this.gpsTabPage.Controls.Add(this.label33);
            this.gpsTabPage.Controls.Add(this.gpsContrIndividuaisValorTextBox);
            this.gpsTabPage.Controls.Add(this.gpsContrIndividuaisLabel);
            this.gpsTabPage.Controls.Add(this.label17);
            this.gpsTabPage.Controls.Add(this.codigoPagamentoGPSTextBox);
            this.gpsTabPage.Controls.Add(this.codigoTerceiroFPASTextBox);
            this.gpsTabPage.Controls.Add(this.codigoFPASTextBox);
            this.gpsTabPage.Controls.Add(this.gpsDiretoresValorTextBox);
            this.gpsTabPage.Controls.Add(this.gpsEmpresaValorTextBox);
            this.gpsTabPage.Controls.Add(this.aliquotaRATValorTextBox);
            this.gpsTabPage.Controls.Add(this.aliquotaTerceiroValorTextBox);
            this.gpsTabPage.Controls.Add(this.codigoPagamentoLabel);
            this.gpsTabPage.Controls.Add(this.codigoTerceiroLabel);
            this.gpsTabPage.Controls.Add(this.codigoFPASLabel);
            this.gpsTabPage.Controls.Add(this.gpsDiretoresLabel);
            this.gpsTabPage.Controls.Add(this.aliquotaSATLabel);
            this.gpsTabPage.Controls.Add(this.gpsEmpresaLabel);
            this.gpsTabPage.Controls.Add(this.label5);
            this.gpsTabPage.Controls.Add(this.label4);
            this.gpsTabPage.Controls.Add(this.label3);
            this.gpsTabPage.Controls.Add(this.label2);
            this.gpsTabPage.Controls.Add(this.label7);
            this.gpsTabPage.Controls.Add(this.label8);
            this.gpsTabPage.Controls.Add(this.label9);
            this.gpsTabPage.Controls.Add(this.label10);
            this.gpsTabPage.Controls.Add(this.label11);
            this.gpsTabPage.Location = new System.Drawing.Point(4, 22);
            this.gpsTabPage.Name = "gpsTabPage";
            this.gpsTabPage.Size = new System.Drawing.Size(732, 507);
            this.gpsTabPage.TabIndex = 2;
            this.gpsTabPage.Text = "GPS";
            this.gpsTabPage.UseVisualStyleBackColor = true;
            // 
            // anexosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.anexosGroupBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.anexosGroupBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.anexosGroupBox, null);
            this.anexosGroupBox.Controls.Add(this.VIradioButton);
            this.anexosGroupBox.Controls.Add(this.IaIIIconcomitanteIVouVradioButton);
            this.anexosGroupBox.Controls.Add(this.IVouVradioButton);
            this.anexosGroupBox.Controls.Add(this.IaIIIradioButton);
            this.anexosGroupBox.Location = new System.Drawing.Point(20, 359);
            this.anexosGroupBox.Name = "anexosGroupBox";
            this.anexosGroupBox.Size = new System.Drawing.Size(361, 49);
            this.anexosGroupBox.TabIndex = 36;
            this.anexosGroupBox.TabStop = false;
            this.anexosGroupBox.Text = "Anexos";
            // 
            // VIradioButton
            // 
            this.VIradioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.VIradioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.VIradioButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.VIradioButton, null);
            this.VIradioButton.Enabled = false;
            this.VIradioButton.Location = new System.Drawing.Point(314, 21);
            this.VIradioButton.Name = "VIradioButton";
            this.VIradioButton.Size = new System.Drawing.Size(35, 17);
            this.VIradioButton.TabIndex = 3;
            this.VIradioButton.TabStop = true;
            this.VIradioButton.Text = "VI";
            this.VIradioButton.UseVisualStyleBackColor = true;
            // 
            // IaIIIconcomitanteIVouVradioButton
            // 
            this.IaIIIconcomitanteIVouVradioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.IaIIIconcomitanteIVouVradioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.IaIIIconcomitanteIVouVradioButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.IaIIIconcomitanteIVouVradioButton, null);
            this.IaIIIconcomitanteIVouVradioButton.Enabled = false;
            this.IaIIIconcomitanteIVouVradioButton.Location = new System.Drawing.Point(153, 21);
            this.IaIIIconcomitanteIVouVradioButton.Name = "IaIIIconcomitanteIVouVradioButton";
            this.IaIIIconcomitanteIVouVradioButton.Size = new System.Drawing.Size(154, 17);
            this.IaIIIconcomitanteIVouVradioButton.TabIndex = 2;
            this.IaIIIconcomitanteIVouVradioButton.TabStop = true;
            this.IaIIIconcomitanteIVouVradioButton.Text = "I a III concomitante IV ou V";
            this.IaIIIconcomitanteIVouVradioButton.UseVisualStyleBackColor = true;
            // 
            // IVouVradioButton
            // 
            this.IVouVradioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.IVouVradioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.IVouVradioButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.IVouVradioButton, null);
            this.IVouVradioButton.Enabled = false;
            this.IVouVradioButton.Location = new System.Drawing.Point(80, 21);
            this.IVouVradioButton.Name = "IVouVradioButton";
            this.IVouVradioButton.Size = new System.Drawing.Size(60, 17);
            this.IVouVradioButton.TabIndex = 1;
            this.IVouVradioButton.TabStop = true;
            this.IVouVradioButton.Text = "IV ou V";
            this.IVouVradioButton.UseVisualStyleBackColor = true;
            // 
            // IaIIIradioButton
            // 
            this.IaIIIradioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.IaIIIradioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.IaIIIradioButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.IaIIIradioButton, null);
            this.IaIIIradioButton.Enabled = false;
            this.IaIIIradioButton.Location = new System.Drawing.Point(14, 21);
            this.IaIIIradioButton.Name = "IaIIIradioButton";
            this.IaIIIradioButton.Size = new System.Drawing.Size(49, 17);
            this.IaIIIradioButton.TabIndex = 0;
            this.IaIIIradioButton.TabStop = true;
            this.IaIIIradioButton.Text = "I a III";
            this.IaIIIradioButton.UseVisualStyleBackColor = true;
            // 
            // simplesCheckBox
            // 
            this.simplesCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.simplesCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.simplesCheckBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.simplesCheckBox, null);
            this.simplesCheckBox.Enabled = false;
            this.simplesCheckBox.Location = new System.Drawing.Point(20, 338);
            this.simplesCheckBox.Name = "simplesCheckBox";
            this.simplesCheckBox.Size = new System.Drawing.Size(171, 17);
            this.simplesCheckBox.TabIndex = 35;
            this.simplesCheckBox.Text = "Optante pelo Simples Nacional";
            this.simplesCheckBox.UseVisualStyleBackColor = true;
            // 
            // divisor
            // 
            this.divisor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.divisor, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.divisor, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.divisor, null);
            this.divisor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.divisor.Location = new System.Drawing.Point(17, 35);
            this.divisor.Name = "divisor";
            this.divisor.Size = new System.Drawing.Size(707, 1);
            this.divisor.TabIndex = 2;
            // 
            // label27
            // 
            this.formDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label27, null);
            this.label27.Location = new System.Drawing.Point(16, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 16);
            this.label27.TabIndex = 0;
            this.label27.Text = "Competência:";
            // 
            // competenciaGPSTextBox
            // 
            this.formDataBinder.SetBindActions(this.competenciaGPSTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.competenciaGPSTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.competenciaGPSTextBox, null);
            this.competenciaGPSTextBox.Location = new System.Drawing.Point(175, 8);
            this.competenciaGPSTextBox.Name = "competenciaGPSTextBox";
            this.competenciaGPSTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaGPSTextBox.TabIndex = 1;
            this.competenciaGPSTextBox.Text = "00/0000";
            this.competenciaGPSTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.competenciaGPSTextBox.Validated += new System.EventHandler(this.competenciaGPSTextBox_Validated);
            // 
            // fapValorTextBox
            // 
            this.fapValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.fapValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fapValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.fapValorTextBox, null);
            this.fapValorTextBox.CasasDecimais = ((byte)(4));
            this.fapValorTextBox.Location = new System.Drawing.Point(175, 225);
            this.fapValorTextBox.MaximoInteiros = 3;
            this.fapValorTextBox.Name = "fapValorTextBox";
            this.fapValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.fapValorTextBox.TabIndex = 25;
            this.fapValorTextBox.Text = "0,0000";
            this.fapValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fapValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(501, 598);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label24, null);
            this.label24.Location = new System.Drawing.Point(16, 232);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "FAP:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label20, null);
            this.label20.Location = new System.Drawing.Point(255, 310);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 34;
            this.label20.Text = "%";
            // 
            // producaoRuralButton
            // 
            this.producaoRuralButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.producaoRuralButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.producaoRuralButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.producaoRuralButton, null);
            this.producaoRuralButton.Location = new System.Drawing.Point(601, 274);
            this.producaoRuralButton.Name = "producaoRuralButton";
            this.producaoRuralButton.Size = new System.Drawing.Size(123, 23);
            this.producaoRuralButton.TabIndex = 37;
            this.producaoRuralButton.Text = "&Produção Rural...";
            this.producaoRuralButton.Click += new System.EventHandler(this.producaoRuralButton_Click);
            // 
            // adicionaisRatButton
            // 
            this.adicionaisRatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionaisRatButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.adicionaisRatButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.adicionaisRatButton, null);
            this.adicionaisRatButton.Location = new System.Drawing.Point(601, 303);
            this.adicionaisRatButton.Name = "adicionaisRatButton";
            this.adicionaisRatButton.Size = new System.Drawing.Size(123, 23);
            this.adicionaisRatButton.TabIndex = 38;
            this.adicionaisRatButton.Text = "&Adicionais RAT...";
            this.adicionaisRatButton.Click += new System.EventHandler(this.adicionaisRatButton_Click);
            // 
            // gpsCooperativasValorTextBox
            // 
            this.gpsCooperativasValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.gpsCooperativasValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsCooperativasValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsCooperativasValorTextBox, null);
            this.gpsCooperativasValorTextBox.CasasDecimais = ((byte)(2));
            this.gpsCooperativasValorTextBox.Location = new System.Drawing.Point(175, 303);
            this.gpsCooperativasValorTextBox.MaximoInteiros = 3;
            this.gpsCooperativasValorTextBox.Name = "gpsCooperativasValorTextBox";
            this.gpsCooperativasValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.gpsCooperativasValorTextBox.TabIndex = 33;
            this.gpsCooperativasValorTextBox.Text = "0,00";
            this.gpsCooperativasValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpsCooperativasValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // gpsCooperativasLabel
            // 
            this.gpsCooperativasLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.gpsCooperativasLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsCooperativasLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsCooperativasLabel, null);
            this.gpsCooperativasLabel.Location = new System.Drawing.Point(16, 310);
            this.gpsCooperativasLabel.Name = "gpsCooperativasLabel";
            this.gpsCooperativasLabel.Size = new System.Drawing.Size(97, 13);
            this.gpsCooperativasLabel.TabIndex = 32;
            this.gpsCooperativasLabel.Text = "GPS Cooperativas:";
            // 
            // aliquotaConveniosTextBox
            // 
            this.aliquotaConveniosTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.aliquotaConveniosTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.aliquotaConveniosTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.aliquotaConveniosTextBox, null);
            this.aliquotaConveniosTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaConveniosTextBox.Location = new System.Drawing.Point(175, 147);
            this.aliquotaConveniosTextBox.MaximoInteiros = 3;
            this.aliquotaConveniosTextBox.Name = "aliquotaConveniosTextBox";
            this.aliquotaConveniosTextBox.ReadOnly = true;
            this.aliquotaConveniosTextBox.Size = new System.Drawing.Size(80, 20);
            this.aliquotaConveniosTextBox.TabIndex = 16;
            this.aliquotaConveniosTextBox.TabStop = false;
            this.aliquotaConveniosTextBox.Text = "0,00";
            this.aliquotaConveniosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label32, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label32, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label32, null);
            this.label32.Location = new System.Drawing.Point(16, 154);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(103, 13);
            this.label32.TabIndex = 15;
            this.label32.Text = "Alíquota Convênios:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label33, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label33, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label33, null);
            this.label33.Location = new System.Drawing.Point(255, 154);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(15, 13);
            this.label33.TabIndex = 17;
            this.label33.Text = "%";
            // 
            // gpsContrIndividuaisValorTextBox
            // 
            this.gpsContrIndividuaisValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.gpsContrIndividuaisValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsContrIndividuaisValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsContrIndividuaisValorTextBox, null);
            this.gpsContrIndividuaisValorTextBox.CasasDecimais = ((byte)(2));
            this.gpsContrIndividuaisValorTextBox.Location = new System.Drawing.Point(175, 277);
            this.gpsContrIndividuaisValorTextBox.MaximoInteiros = 3;
            this.gpsContrIndividuaisValorTextBox.Name = "gpsContrIndividuaisValorTextBox";
            this.gpsContrIndividuaisValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.gpsContrIndividuaisValorTextBox.TabIndex = 30;
            this.gpsContrIndividuaisValorTextBox.Text = "0,00";
            this.gpsContrIndividuaisValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpsContrIndividuaisValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // gpsContrIndividuaisLabel
            // 
            this.gpsContrIndividuaisLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.gpsContrIndividuaisLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsContrIndividuaisLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsContrIndividuaisLabel, null);
            this.gpsContrIndividuaisLabel.Location = new System.Drawing.Point(16, 284);
            this.gpsContrIndividuaisLabel.Name = "gpsContrIndividuaisLabel";
            this.gpsContrIndividuaisLabel.Size = new System.Drawing.Size(116, 13);
            this.gpsContrIndividuaisLabel.TabIndex = 29;
            this.gpsContrIndividuaisLabel.Text = "GPS Contr. Individuais:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.label17.Location = new System.Drawing.Point(255, 258);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "%";
            // 
            // codigoPagamentoGPSTextBox
            // 
            this.codigoPagamentoGPSTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.codigoPagamentoGPSTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoPagamentoGPSTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoPagamentoGPSTextBox, null);
            this.codigoPagamentoGPSTextBox.DescricaoLabel = this.codigoPagamentoLabel;
            this.codigoPagamentoGPSTextBox.GeneroMasculino = true;
            this.codigoPagamentoGPSTextBox.Location = new System.Drawing.Point(175, 95);
            this.codigoPagamentoGPSTextBox.Name = "codigoPagamentoGPSTextBox";
            this.codigoPagamentoGPSTextBox.Numerico = true;
            this.codigoPagamentoGPSTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoPagamentoGPSTextBox.TabIndex = 10;
            this.codigoPagamentoGPSTextBox.RegistroChanged += new System.EventHandler(this.codigoPagamentoGPSTextBox_RegistroChanged);
            this.codigoPagamentoGPSTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // codigoPagamentoLabel
            // 
            this.codigoPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.codigoPagamentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoPagamentoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoPagamentoLabel, null);
            this.codigoPagamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.codigoPagamentoLabel.Location = new System.Drawing.Point(263, 102);
            this.codigoPagamentoLabel.Name = "codigoPagamentoLabel";
            this.codigoPagamentoLabel.Size = new System.Drawing.Size(459, 13);
            this.codigoPagamentoLabel.TabIndex = 11;
            this.codigoPagamentoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // codigoTerceiroFPASTextBox
            // 
            this.codigoTerceiroFPASTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.codigoTerceiroFPASTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoTerceiroFPASTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoTerceiroFPASTextBox, null);
            this.codigoTerceiroFPASTextBox.CodigoFPAS = ((ushort)(0));
            this.codigoTerceiroFPASTextBox.DescricaoLabel = this.codigoTerceiroLabel;
            this.codigoTerceiroFPASTextBox.FPASTextBox = this.codigoFPASTextBox;
            this.codigoTerceiroFPASTextBox.GeneroMasculino = true;
            this.codigoTerceiroFPASTextBox.Location = new System.Drawing.Point(175, 69);
            this.codigoTerceiroFPASTextBox.Name = "codigoTerceiroFPASTextBox";
            this.codigoTerceiroFPASTextBox.Numerico = true;
            this.codigoTerceiroFPASTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTerceiroFPASTextBox.TabIndex = 7;
            this.codigoTerceiroFPASTextBox.RegistroChanged += new System.EventHandler(this.codigoTerceiroFPASTextBox_RegistroChanged);
            this.codigoTerceiroFPASTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // codigoTerceiroLabel
            // 
            this.codigoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.codigoTerceiroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoTerceiroLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoTerceiroLabel, null);
            this.codigoTerceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.codigoTerceiroLabel.Location = new System.Drawing.Point(263, 76);
            this.codigoTerceiroLabel.Name = "codigoTerceiroLabel";
            this.codigoTerceiroLabel.Size = new System.Drawing.Size(459, 13);
            this.codigoTerceiroLabel.TabIndex = 8;
            this.codigoTerceiroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // codigoFPASTextBox
            // 
            this.codigoFPASTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.codigoFPASTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoFPASTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoFPASTextBox, null);
            this.codigoFPASTextBox.DescricaoLabel = this.codigoFPASLabel;
            this.codigoFPASTextBox.GeneroMasculino = true;
            this.codigoFPASTextBox.Location = new System.Drawing.Point(175, 43);
            this.codigoFPASTextBox.Name = "codigoFPASTextBox";
            this.codigoFPASTextBox.Numerico = true;
            this.codigoFPASTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoFPASTextBox.TabIndex = 4;
            this.codigoFPASTextBox.RegistroChanged += new System.EventHandler(this.codigoFPASTextBox_RegistroChanged);
            this.codigoFPASTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // codigoFPASLabel
            // 
            this.codigoFPASLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.codigoFPASLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoFPASLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codigoFPASLabel, null);
            this.codigoFPASLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.codigoFPASLabel.Location = new System.Drawing.Point(263, 50);
            this.codigoFPASLabel.Name = "codigoFPASLabel";
            this.codigoFPASLabel.Size = new System.Drawing.Size(459, 13);
            this.codigoFPASLabel.TabIndex = 5;
            this.codigoFPASLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // gpsDiretoresValorTextBox
            // 
            this.gpsDiretoresValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.gpsDiretoresValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsDiretoresValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsDiretoresValorTextBox, null);
            this.gpsDiretoresValorTextBox.CasasDecimais = ((byte)(2));
            this.gpsDiretoresValorTextBox.Location = new System.Drawing.Point(175, 251);
            this.gpsDiretoresValorTextBox.MaximoInteiros = 3;
            this.gpsDiretoresValorTextBox.Name = "gpsDiretoresValorTextBox";
            this.gpsDiretoresValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.gpsDiretoresValorTextBox.TabIndex = 27;
            this.gpsDiretoresValorTextBox.Text = "0,00";
            this.gpsDiretoresValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpsDiretoresValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // gpsEmpresaValorTextBox
            // 
            this.gpsEmpresaValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.gpsEmpresaValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsEmpresaValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsEmpresaValorTextBox, null);
            this.gpsEmpresaValorTextBox.CasasDecimais = ((byte)(2));
            this.gpsEmpresaValorTextBox.Location = new System.Drawing.Point(175, 173);
            this.gpsEmpresaValorTextBox.MaximoInteiros = 3;
            this.gpsEmpresaValorTextBox.Name = "gpsEmpresaValorTextBox";
            this.gpsEmpresaValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.gpsEmpresaValorTextBox.TabIndex = 19;
            this.gpsEmpresaValorTextBox.Text = "0,00";
            this.gpsEmpresaValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpsEmpresaValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // aliquotaRATValorTextBox
            // 
            this.aliquotaRATValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.aliquotaRATValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.aliquotaRATValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.aliquotaRATValorTextBox, null);
            this.aliquotaRATValorTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaRATValorTextBox.Location = new System.Drawing.Point(175, 199);
            this.aliquotaRATValorTextBox.MaximoInteiros = 3;
            this.aliquotaRATValorTextBox.Name = "aliquotaRATValorTextBox";
            this.aliquotaRATValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.aliquotaRATValorTextBox.TabIndex = 22;
            this.aliquotaRATValorTextBox.Text = "0,00";
            this.aliquotaRATValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.aliquotaRATValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // aliquotaTerceiroValorTextBox
            // 
            this.aliquotaTerceiroValorTextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.aliquotaTerceiroValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.aliquotaTerceiroValorTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.aliquotaTerceiroValorTextBox, null);
            this.aliquotaTerceiroValorTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaTerceiroValorTextBox.Location = new System.Drawing.Point(175, 121);
            this.aliquotaTerceiroValorTextBox.MaximoInteiros = 3;
            this.aliquotaTerceiroValorTextBox.Name = "aliquotaTerceiroValorTextBox";
            this.aliquotaTerceiroValorTextBox.ReadOnly = true;
            this.aliquotaTerceiroValorTextBox.Size = new System.Drawing.Size(80, 20);
            this.aliquotaTerceiroValorTextBox.TabIndex = 13;
            this.aliquotaTerceiroValorTextBox.TabStop = false;
            this.aliquotaTerceiroValorTextBox.Text = "0,00";
            this.aliquotaTerceiroValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.aliquotaTerceiroValorTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // gpsDiretoresLabel
            // 
            this.gpsDiretoresLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.gpsDiretoresLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsDiretoresLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsDiretoresLabel, null);
            this.gpsDiretoresLabel.Location = new System.Drawing.Point(16, 258);
            this.gpsDiretoresLabel.Name = "gpsDiretoresLabel";
            this.gpsDiretoresLabel.Size = new System.Drawing.Size(77, 13);
            this.gpsDiretoresLabel.TabIndex = 26;
            this.gpsDiretoresLabel.Text = "GPS Diretores:";
            // 
            // aliquotaSATLabel
            // 
            this.aliquotaSATLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.aliquotaSATLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.aliquotaSATLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.aliquotaSATLabel, null);
            this.aliquotaSATLabel.Location = new System.Drawing.Point(16, 206);
            this.aliquotaSATLabel.Name = "aliquotaSATLabel";
            this.aliquotaSATLabel.Size = new System.Drawing.Size(75, 13);
            this.aliquotaSATLabel.TabIndex = 21;
            this.aliquotaSATLabel.Text = "Alíquota RAT:";
            // 
            // gpsEmpresaLabel
            // 
            this.gpsEmpresaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.gpsEmpresaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsEmpresaLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.gpsEmpresaLabel, null);
            this.gpsEmpresaLabel.Location = new System.Drawing.Point(16, 180);
            this.gpsEmpresaLabel.Name = "gpsEmpresaLabel";
            this.gpsEmpresaLabel.Size = new System.Drawing.Size(76, 13);
            this.gpsEmpresaLabel.TabIndex = 18;
            this.gpsEmpresaLabel.Text = "GPS Empresa:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(16, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Código Pagamento:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(16, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Alíquota Outras Entidades:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(16, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Código Outras Entidades:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(16, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Código FPAS:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(255, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(255, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.label9.Location = new System.Drawing.Point(255, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.label10.Location = new System.Drawing.Point(255, 284);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.label11.Location = new System.Drawing.Point(255, 206);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "%";
            // 
            // desoneracaoTabPage
            // 
            this.desoneracaoTabPage.Controls.Add(this.substituicaoContribuicaoPatronalCheckBox);
            this.desoneracaoTabPage.Controls.Add(this.proporcionalizarDesoneracao13CheckBox);
            this.desoneracaoTabPage.Controls.Add(this.label47);
            this.desoneracaoTabPage.Controls.Add(this.indicativoDesoneracaoComboBox);
            this.desoneracaoTabPage.Controls.Add(this.aplicarDesoneracaoProvisoesCheckBox);
            this.desoneracaoTabPage.Controls.Add(this.label42);
            this.desoneracaoTabPage.Controls.Add(this.tipoDesoneracaoDARFComboBox);
            this.desoneracaoTabPage.Controls.Add(this.label25);
            this.desoneracaoTabPage.Controls.Add(this.aliquotaImpostoTextBox);
            this.desoneracaoTabPage.Controls.Add(this.label29);
            this.desoneracaoTabPage.Location = new System.Drawing.Point(4, 22);
            this.desoneracaoTabPage.Name = "desoneracaoTabPage";
            this.desoneracaoTabPage.Size = new System.Drawing.Size(732, 507);
            this.desoneracaoTabPage.TabIndex = 3;
            this.desoneracaoTabPage.Text = "Desoneração";
            this.desoneracaoTabPage.UseVisualStyleBackColor = true;
            // 
            // substituicaoContribuicaoPatronalCheckBox
            // 
            this.substituicaoContribuicaoPatronalCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.substituicaoContribuicaoPatronalCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.substituicaoContribuicaoPatronalCheckBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.substituicaoContribuicaoPatronalCheckBox, null);
            this.substituicaoContribuicaoPatronalCheckBox.Enabled = false;
            this.substituicaoContribuicaoPatronalCheckBox.Location = new System.Drawing.Point(17, 144);
            this.substituicaoContribuicaoPatronalCheckBox.Name = "substituicaoContribuicaoPatronalCheckBox";
            this.substituicaoContribuicaoPatronalCheckBox.Size = new System.Drawing.Size(203, 17);
            this.substituicaoContribuicaoPatronalCheckBox.TabIndex = 9;
            this.substituicaoContribuicaoPatronalCheckBox.Text = "Substituição da Contribuição Patronal";
            this.substituicaoContribuicaoPatronalCheckBox.UseVisualStyleBackColor = true;
            this.substituicaoContribuicaoPatronalCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // proporcionalizarDesoneracao13CheckBox
            // 
            this.proporcionalizarDesoneracao13CheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.proporcionalizarDesoneracao13CheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.proporcionalizarDesoneracao13CheckBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.proporcionalizarDesoneracao13CheckBox, null);
            this.proporcionalizarDesoneracao13CheckBox.Location = new System.Drawing.Point(17, 121);
            this.proporcionalizarDesoneracao13CheckBox.Name = "proporcionalizarDesoneracao13CheckBox";
            this.proporcionalizarDesoneracao13CheckBox.Size = new System.Drawing.Size(292, 17);
            this.proporcionalizarDesoneracao13CheckBox.TabIndex = 8;
            this.proporcionalizarDesoneracao13CheckBox.Text = "Aplicar Desoneração proporcional relativa ao 13º Salário";
            this.proporcionalizarDesoneracao13CheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label47, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label47, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label47, null);
            this.label47.Location = new System.Drawing.Point(14, 72);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(123, 13);
            this.label47.TabIndex = 5;
            this.label47.Text = "Indicativo Desoneração:";
            // 
            // indicativoDesoneracaoComboBox
            // 
            this.indicativoDesoneracaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.indicativoDesoneracaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.indicativoDesoneracaoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.indicativoDesoneracaoComboBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.indicativoDesoneracaoComboBox, null);
            this.indicativoDesoneracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indicativoDesoneracaoComboBox.Filtro = new string[0];
            this.indicativoDesoneracaoComboBox.FormattingEnabled = true;
            this.indicativoDesoneracaoComboBox.Location = new System.Drawing.Point(169, 64);
        }
    }
}
