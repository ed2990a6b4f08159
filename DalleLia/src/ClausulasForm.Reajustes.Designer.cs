namespace DalleLia
{
    partial class ClausulasForm
    {
        private void InitializeComponentPart2()
        {
            // 
            // motivoReajusteComboBox
            // 
            this.motivoReajusteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.motivoReajusteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pisoFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.motivoReajusteComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, "MotivoReajuste");
            this.mediasFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.motivoReajusteComboBox, null);
            this.motivoReajusteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.motivoReajusteComboBox.Filtro = new string[0];
            this.motivoReajusteComboBox.FormattingEnabled = true;
            this.motivoReajusteComboBox.Location = new System.Drawing.Point(268, 325);
            this.motivoReajusteComboBox.Name = "motivoReajusteComboBox";
            this.motivoReajusteComboBox.Size = new System.Drawing.Size(218, 21);
            this.motivoReajusteComboBox.TabIndex = 4;
            this.motivoReajusteComboBox.SelectedValueChanged += new System.EventHandler(this.motivoReajusteComboBox_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.label12, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label12, null);
            this.descontoFormDataBinder.SetBindProperty(this.label12, null);
            this.mediasFormDataBinder.SetBindProperty(this.label12, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label12, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label12, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label12, null);
            this.pisoFormDataBinder.SetBindProperty(this.label12, null);
            this.label12.Location = new System.Drawing.Point(205, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Motivo:";
            // 
            // manterPisoLabel
            // 
            this.manterPisoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.manterPisoLabel.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.manterPisoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.manterPisoLabel, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.descontoFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.mediasFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.reajustesFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.pisoFormDataBinder.SetBindProperty(this.manterPisoLabel, null);
            this.manterPisoLabel.Location = new System.Drawing.Point(6, 384);
            this.manterPisoLabel.Name = "manterPisoLabel";
            this.manterPisoLabel.Size = new System.Drawing.Size(66, 13);
            this.manterPisoLabel.TabIndex = 15;
            this.manterPisoLabel.Text = "Manter Piso:";
            // 
            // aplicarArredondamentoCheckBox
            // 
            this.aplicarArredondamentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aplicarArredondamentoCheckBox.AutoSize = true;
            this.adicionaisFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.aplicarArredondamentoCheckBox, "AplicarArredondamento");
            this.aplicarArredondamentoCheckBox.Location = new System.Drawing.Point(9, 436);
            this.aplicarArredondamentoCheckBox.Name = "aplicarArredondamentoCheckBox";
            this.aplicarArredondamentoCheckBox.Size = new System.Drawing.Size(139, 17);
            this.aplicarArredondamentoCheckBox.TabIndex = 20;
            this.aplicarArredondamentoCheckBox.Text = "Aplicar Arredondamento";
            this.aplicarArredondamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoSalarioComboBox
            // 
            this.tipoSalarioComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoSalarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoSalarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pisoFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, "TipoSalario");
            this.mediasFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.tipoSalarioComboBox, null);
            this.tipoSalarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoSalarioComboBox.Filtro = new string[] {
        "Semanal",
        "Quinzenal",
        "Tarefa",
        "Outros",
        "Mensal (Faixa Salarial)",
        "Comissionista",
        "Comissionado Misto"};
            this.tipoSalarioComboBox.Location = new System.Drawing.Point(268, 350);
            this.tipoSalarioComboBox.Name = "tipoSalarioComboBox";
            this.tipoSalarioComboBox.Size = new System.Drawing.Size(95, 21);
            this.tipoSalarioComboBox.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.label7, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label7, null);
            this.descontoFormDataBinder.SetBindProperty(this.label7, null);
            this.mediasFormDataBinder.SetBindProperty(this.label7, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label7, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label7, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label7, null);
            this.pisoFormDataBinder.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(205, 357);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Tipo:";
            // 
            // salariosReajusteIncidenciasUserControl
            // 
            this.salariosReajusteIncidenciasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.estabilidadeFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.salariosReajusteIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.mediasFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.descontoFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.reajustesFormDataBinder.SetBindProperty(this.salariosReajusteIncidenciasUserControl, null);
            this.salariosReajusteIncidenciasUserControl.Location = new System.Drawing.Point(3, 462);
            this.salariosReajusteIncidenciasUserControl.Name = "salariosReajusteIncidenciasUserControl";
            this.salariosReajusteIncidenciasUserControl.Size = new System.Drawing.Size(989, 155);
            this.salariosReajusteIncidenciasUserControl.TabIndex = 21;
            // 
            // complementoHistoricoTextBox
            // 
            this.complementoHistoricoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indenizacoesFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, "");
            this.indenizacoesFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.descontoFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.complementoHistoricoTextBox, null);
            this.complementoHistoricoTextBox.Location = new System.Drawing.Point(197, 403);
            this.complementoHistoricoTextBox.MascaraComplemento = "*";
            this.complementoHistoricoTextBox.Name = "complementoHistoricoTextBox";
            this.complementoHistoricoTextBox.Posicao = 0;
            this.complementoHistoricoTextBox.Size = new System.Drawing.Size(798, 20);
            this.complementoHistoricoTextBox.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.descontoFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.label9, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.label9, null);
            this.descontoFormDataBinder.SetBindProperty(this.label9, null);
            this.mediasFormDataBinder.SetBindProperty(this.label9, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.label9, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.label9, null);
            this.reajustesFormDataBinder.SetBindProperty(this.label9, null);
            this.pisoFormDataBinder.SetBindProperty(this.label9, null);
            this.label9.Location = new System.Drawing.Point(6, 410);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Histórico:";
            // 
            // sobreSalariosDataTextBox
            // 
            this.sobreSalariosDataTextBox.AcceptButton = this.adicionarReajusteButton;
            this.sobreSalariosDataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.estabilidadeFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.sobreSalariosDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, "MesAnoReajustarSalario");
            this.pisoFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.sobreSalariosDataTextBox, null);
            this.sobreSalariosDataTextBox.Location = new System.Drawing.Point(742, 351);
            this.sobreSalariosDataTextBox.Name = "sobreSalariosDataTextBox";
            this.sobreSalariosDataTextBox.Size = new System.Drawing.Size(95, 20);
            this.sobreSalariosDataTextBox.TabIndex = 14;
            this.sobreSalariosDataTextBox.Text = "00/00/0000";
            this.sobreSalariosDataTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.DayMonthYear;
            // 
            // reajusteValorTextBox
            // 
            this.reajusteValorTextBox.AcceptButton = this.adicionarReajusteButton;
            this.reajusteValorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.indenizacoesFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.reajusteValorTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.reajusteValorTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.pisoFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.reajusteValorTextBox, "ValorReajuste");
            this.descontoFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.reajusteValorTextBox, null);
            this.reajusteValorTextBox.CasasDecimais = ((byte)(4));
            this.reajusteValorTextBox.Location = new System.Drawing.Point(472, 351);
            this.reajusteValorTextBox.MaximoInteiros = 14;
            this.reajusteValorTextBox.Name = "reajusteValorTextBox";
            this.reajusteValorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Ponto;
            this.reajusteValorTextBox.Size = new System.Drawing.Size(122, 20);
            this.reajusteValorTextBox.TabIndex = 12;
            this.reajusteValorTextBox.Text = "0,0000";
            this.reajusteValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.reajusteValorTextBox.TipoValorChanged += new System.EventHandler(this.reajusteValorTextBox_TipoValorChanged);
            // 
            // admitidosAteDataTextBox
            // 
            this.admitidosAteDataTextBox.AcceptButton = this.adicionarReajusteButton;
            this.admitidosAteDataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.estabilidadeFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.admitidosAteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, "DataAdmissao");
            this.pisoFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.admitidosAteDataTextBox, null);
            this.admitidosAteDataTextBox.Location = new System.Drawing.Point(105, 325);
            this.admitidosAteDataTextBox.Name = "admitidosAteDataTextBox";
            this.admitidosAteDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.admitidosAteDataTextBox.TabIndex = 2;
            this.admitidosAteDataTextBox.Text = "00/00/0000";
            // 
            // dataReajusteDataTextBox
            // 
            this.dataReajusteDataTextBox.AcceptButton = this.adicionarReajusteButton;
            this.dataReajusteDataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.estabilidadeFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.pisoFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.dataReajusteDataTextBox, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.adicionaisFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.reajustesFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, "DataReajuste");
            this.pisoFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.mediasFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.dataReajusteDataTextBox, null);
            this.dataReajusteDataTextBox.Location = new System.Drawing.Point(105, 351);
            this.dataReajusteDataTextBox.Name = "dataReajusteDataTextBox";
            this.dataReajusteDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataReajusteDataTextBox.TabIndex = 8;
            this.dataReajusteDataTextBox.Text = "00/00/0000";
            // 
            // removerReajusteButton
            // 
            this.removerReajusteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pisoFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.removerReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.removerReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.reajustesFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.pisoFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.mediasFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.descontoFormDataBinder.SetBindProperty(this.removerReajusteButton, null);
            this.removerReajusteButton.Location = new System.Drawing.Point(917, 627);
            this.removerReajusteButton.Name = "removerReajusteButton";
            this.removerReajusteButton.Size = new System.Drawing.Size(75, 23);
            this.removerReajusteButton.TabIndex = 24;
            this.removerReajusteButton.Text = "Remover";
            // 
            // alterarReajusteButton
            // 
            this.alterarReajusteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pisoFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.indenizacoesFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.adicionaisFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.alterarReajusteButton, WK.Windows.Forms.DataBindActions.Ler);
            this.pisoFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.reajustesFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.estabilidadeFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.descontoFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.mediasFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.avisoPrevioFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.indenizacoesFormDataBinder.SetBindFormat(this.alterarReajusteButton, WK.Windows.Forms.DataBindFormat.Enum);
            this.adicionaisFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.reajustesFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.estabilidadeFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.pisoFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.indenizacoesFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.avisoPrevioFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.mediasFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.descontoFormDataBinder.SetBindProperty(this.alterarReajusteButton, null);
            this.alterarReajusteButton.Location = new System.Drawing.Point(837, 627);
            this.alterarReajusteButton.Name = "alterarReajusteButton";
            this.alterarReajusteButton.Size = new System.Drawing.Size(75, 23);
            this.alterarReajusteButton.TabIndex = 23;
            this.alterarReajusteButton.Text = "Alterar";
            // 
            // reajustesGrid
            // 
            this.reajustesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indenizacoesFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.estabilidadeFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.mediasFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.avisoPrevioFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.descontoFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.reajustesFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Ler);
        }
    }
}
