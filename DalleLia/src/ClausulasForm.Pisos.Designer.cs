namespace DalleLia
{
	partial class ClausulasForm
	{
		private void InitializeComponentPart3()
		{
			this.adicionaisFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.reajustesGrid, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.reajustesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.mediasFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.descontoFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.pisoFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.reajustesGrid, null);
			this.reajustesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.admitidosGridColumn,
            this.tipoReajusteGridColumn,
            this.tipoSalarioGridColumn,
            this.reajusteGridColumn,
            this.dataReajusteGridColumn,
            this.pisoSalarialGridColumn,
            this.aplicarArredondamentoGridColumn,
            this.incidenciasReajusteGridColumn,
            this.motivoGridColumn});
			this.reajustesGrid.Location = new System.Drawing.Point(6, 6);
			this.reajustesGrid.MinimumSize = new System.Drawing.Size(0, 76);
			this.reajustesGrid.Name = "reajustesGrid";
			this.reajustesGrid.Size = new System.Drawing.Size(986, 312);
			this.reajustesGrid.TabIndex = 0;
			this.reajustesGrid.TabStop = false;
			this.reajustesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.reajustesGrid_LoadCellStyle);
			// 
			// admitidosGridColumn
			// 
			this.admitidosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.admitidosGridColumn.MappingName = "DataAdmissao";
			this.admitidosGridColumn.Text = "Admitidos até";
			// 
			// tipoReajusteGridColumn
			// 
			this.tipoReajusteGridColumn.MappingName = "TipoReajuste";
			this.tipoReajusteGridColumn.Text = "Tipo Reajuste";
			// 
			// tipoSalarioGridColumn
			// 
			this.tipoSalarioGridColumn.MappingName = null;
			this.tipoSalarioGridColumn.Text = "Tipo Salário";
			// 
			// reajusteGridColumn
			// 
			this.reajusteGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.reajusteGridColumn.MappingName = null;
			this.reajusteGridColumn.Text = "Reajuste";
			// 
			// dataReajusteGridColumn
			// 
			this.dataReajusteGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataReajusteGridColumn.MappingName = "DataReajuste";
			this.dataReajusteGridColumn.Text = "Data Reajuste";
			// 
			// pisoSalarialGridColumn
			// 
			this.pisoSalarialGridColumn.DefaultWidth = 110;
			this.pisoSalarialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pisoSalarialGridColumn.MappingName = "ManterPisoSalarial";
			this.pisoSalarialGridColumn.Text = "Piso Salarial";
			// 
			// aplicarArredondamentoGridColumn
			// 
			this.aplicarArredondamentoGridColumn.DefaultWidth = 110;
			this.aplicarArredondamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.aplicarArredondamentoGridColumn.MappingName = "AplicarArredondamento";
			this.aplicarArredondamentoGridColumn.Text = "Arredondamento";
			// 
			// incidenciasReajusteGridColumn
			// 
			this.incidenciasReajusteGridColumn.DefaultWidth = 200;
			this.incidenciasReajusteGridColumn.MappingName = null;
			this.incidenciasReajusteGridColumn.Text = "Incidências";
			// 
			// motivoGridColumn
			// 
			this.motivoGridColumn.DefaultWidth = 200;
			this.motivoGridColumn.MappingName = "MotivoReajuste";
			this.motivoGridColumn.Text = "Motivo";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.descontoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.label3, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.label3, null);
			this.descontoFormDataBinder.SetBindProperty(this.label3, null);
			this.mediasFormDataBinder.SetBindProperty(this.label3, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.label3, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.label3, null);
			this.reajustesFormDataBinder.SetBindProperty(this.label3, null);
			this.pisoFormDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(6, 332);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Admitidos até:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.descontoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.label4, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.label4, null);
			this.descontoFormDataBinder.SetBindProperty(this.label4, null);
			this.mediasFormDataBinder.SetBindProperty(this.label4, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.label4, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.label4, null);
			this.reajustesFormDataBinder.SetBindProperty(this.label4, null);
			this.pisoFormDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(631, 358);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(91, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Sobre salários de:";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.descontoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.label5, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.label5, null);
			this.descontoFormDataBinder.SetBindProperty(this.label5, null);
			this.mediasFormDataBinder.SetBindProperty(this.label5, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.label5, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.label5, null);
			this.reajustesFormDataBinder.SetBindProperty(this.label5, null);
			this.pisoFormDataBinder.SetBindProperty(this.label5, null);
			this.label5.Location = new System.Drawing.Point(389, 358);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Reajuste:";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.descontoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.label6, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.label6, null);
			this.descontoFormDataBinder.SetBindProperty(this.label6, null);
			this.mediasFormDataBinder.SetBindProperty(this.label6, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.label6, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.label6, null);
			this.reajustesFormDataBinder.SetBindProperty(this.label6, null);
			this.pisoFormDataBinder.SetBindProperty(this.label6, null);
			this.label6.Location = new System.Drawing.Point(6, 358);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Data Reajuste:";
			// 
			// historicoTextBox
			// 
			this.historicoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.indenizacoesFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.mediasFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.reajustesFormDataBinder.SetBindProperty(this.historicoTextBox, "");
			this.estabilidadeFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.pisoFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.historicoTextBox, null);
			this.historicoTextBox.ComplementoTextBox = this.complementoHistoricoTextBox;
			this.historicoTextBox.GeneroMasculino = true;
			this.historicoTextBox.Location = new System.Drawing.Point(105, 403);
			this.historicoTextBox.MaxLength = 5;
			this.historicoTextBox.Name = "historicoTextBox";
			this.historicoTextBox.Size = new System.Drawing.Size(88, 20);
			this.historicoTextBox.TabIndex = 18;
			// 
			// pisosTabPage
			// 
			this.pisosTabPage.Controls.Add(this.pisoSindicatoGroupBox);
			this.pisosTabPage.Controls.Add(this.pisoEstadualGroupBox);
			this.pisosTabPage.Location = new System.Drawing.Point(4, 22);
			this.pisosTabPage.Name = "pisosTabPage";
			this.pisosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.pisosTabPage.Size = new System.Drawing.Size(998, 657);
			this.pisosTabPage.TabIndex = 1;
			this.pisosTabPage.Text = "Pisos";
			this.pisosTabPage.UseVisualStyleBackColor = true;
			// 
			// pisoSindicatoGroupBox
			// 
			this.indenizacoesFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.pisoSindicatoGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.descontoFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.pisoFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.reajustesFormDataBinder.SetBindProperty(this.pisoSindicatoGroupBox, null);
			this.pisoSindicatoGroupBox.Controls.Add(this.proporcionalCheckBox);
			this.pisoSindicatoGroupBox.Controls.Add(this.pisoValorTextBox);
			this.pisoSindicatoGroupBox.Controls.Add(this.removerPisoButton);
			this.pisoSindicatoGroupBox.Controls.Add(this.alterarPisoButton);
			this.pisoSindicatoGroupBox.Controls.Add(this.adicionarPisoButton);
			this.pisoSindicatoGroupBox.Controls.Add(this.pisoGrid);
			this.pisoSindicatoGroupBox.Controls.Add(this.pisoLabel);
			this.pisoSindicatoGroupBox.Controls.Add(this.salariosPisoIncidenciasUserControl);
			this.pisoSindicatoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pisoSindicatoGroupBox.Location = new System.Drawing.Point(3, 80);
			this.pisoSindicatoGroupBox.Name = "pisoSindicatoGroupBox";
			this.pisoSindicatoGroupBox.Size = new System.Drawing.Size(992, 574);
			this.pisoSindicatoGroupBox.TabIndex = 5;
			this.pisoSindicatoGroupBox.TabStop = false;
			this.pisoSindicatoGroupBox.Text = "Piso Sindicato";
			// 
			// proporcionalCheckBox
			// 
			this.proporcionalCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.proporcionalCheckBox.AutoSize = true;
			this.adicionaisFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.proporcionalCheckBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.proporcionalCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.mediasFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.descontoFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.pisoFormDataBinder.SetBindProperty(this.proporcionalCheckBox, "Proporcional");
			this.reajustesFormDataBinder.SetBindProperty(this.proporcionalCheckBox, null);
			this.proporcionalCheckBox.Location = new System.Drawing.Point(175, 359);
			this.proporcionalCheckBox.Name = "proporcionalCheckBox";
			this.proporcionalCheckBox.Size = new System.Drawing.Size(146, 17);
			this.proporcionalCheckBox.TabIndex = 11;
			this.proporcionalCheckBox.Text = "Aplicar Proporcionalidade";
			this.proporcionalCheckBox.UseVisualStyleBackColor = true;
			// 
			// pisoValorTextBox
			// 
			this.pisoValorTextBox.AcceptButton = this.adicionarPisoButton;
			this.pisoValorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.indenizacoesFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.pisoValorTextBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.pisoValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.pisoFormDataBinder.SetBindProperty(this.pisoValorTextBox, "ValorPiso");
			this.avisoPrevioFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.reajustesFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.descontoFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.mediasFormDataBinder.SetBindProperty(this.pisoValorTextBox, null);
			this.pisoValorTextBox.CasasDecimais = ((byte)(2));
			this.pisoValorTextBox.Location = new System.Drawing.Point(79, 352);
			this.pisoValorTextBox.MaximoInteiros = 14;
			this.pisoValorTextBox.Name = "pisoValorTextBox";
			this.pisoValorTextBox.Size = new System.Drawing.Size(82, 20);
			this.pisoValorTextBox.TabIndex = 10;
			this.pisoValorTextBox.Text = "0,00";
			this.pisoValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// adicionarPisoButton
			// 
			this.adicionarPisoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pisoFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.adicionarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.adicionarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.reajustesFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.pisoFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.mediasFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.descontoFormDataBinder.SetBindProperty(this.adicionarPisoButton, null);
			this.adicionarPisoButton.Location = new System.Drawing.Point(753, 544);
			this.adicionarPisoButton.Name = "adicionarPisoButton";
			this.adicionarPisoButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarPisoButton.TabIndex = 13;
			this.adicionarPisoButton.Text = "Adicionar";
			// 
			// removerPisoButton
			// 
			this.removerPisoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pisoFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.removerPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.removerPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.reajustesFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.pisoFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.mediasFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.descontoFormDataBinder.SetBindProperty(this.removerPisoButton, null);
			this.removerPisoButton.Location = new System.Drawing.Point(913, 544);
			this.removerPisoButton.Name = "removerPisoButton";
			this.removerPisoButton.Size = new System.Drawing.Size(75, 23);
			this.removerPisoButton.TabIndex = 15;
			this.removerPisoButton.Text = "Remover";
			// 
			// alterarPisoButton
			// 
			this.alterarPisoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pisoFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.alterarPisoButton, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.alterarPisoButton, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.reajustesFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.pisoFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.mediasFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.descontoFormDataBinder.SetBindProperty(this.alterarPisoButton, null);
			this.alterarPisoButton.Location = new System.Drawing.Point(833, 544);
			this.alterarPisoButton.Name = "alterarPisoButton";
			this.alterarPisoButton.Size = new System.Drawing.Size(75, 23);
			this.alterarPisoButton.TabIndex = 14;
			this.alterarPisoButton.Text = "Alterar";
			// 
			// pisoGrid
			// 
			this.pisoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.indenizacoesFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.pisoGrid, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.pisoGrid, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.mediasFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.descontoFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.pisoFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.pisoGrid, null);
			this.pisoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.pisoGridColumn,
            this.proporcionalGridColumn,
            this.incidenciaGridColumn});
			this.pisoGrid.Location = new System.Drawing.Point(3, 19);
			this.pisoGrid.MinimumSize = new System.Drawing.Size(0, 76);
			this.pisoGrid.Name = "pisoGrid";
			this.pisoGrid.Size = new System.Drawing.Size(986, 323);
			this.pisoGrid.TabIndex = 8;
			this.pisoGrid.TabStop = false;
			this.pisoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.pisoGrid_LoadCellStyle);
			// 
			// pisoGridColumn
			// 
			this.pisoGridColumn.DefaultWidth = 80;
			this.pisoGridColumn.MappingName = "ValorPiso";
			this.pisoGridColumn.Text = "Piso";
			// 
			// proporcionalGridColumn
			// 
			this.proporcionalGridColumn.DefaultWidth = 110;
			this.proporcionalGridColumn.MappingName = "Proporcional";
			this.proporcionalGridColumn.Text = "Proporcional";
			// 
			// incidenciaGridColumn
			// 
			this.incidenciaGridColumn.DefaultWidth = 220;
			this.incidenciaGridColumn.MappingName = null;
			this.incidenciaGridColumn.Text = "Incidências";
			// 
			// pisoLabel
			// 
			this.pisoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pisoLabel.AutoSize = true;
			this.descontoFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.pisoLabel, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.indenizacoesFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.pisoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.descontoFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.mediasFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.reajustesFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.pisoFormDataBinder.SetBindProperty(this.pisoLabel, null);
			this.pisoLabel.Location = new System.Drawing.Point(3, 359);
			this.pisoLabel.Name = "pisoLabel";
			this.pisoLabel.Size = new System.Drawing.Size(30, 13);
			this.pisoLabel.TabIndex = 9;
			this.pisoLabel.Text = "Piso:";
			// 
			// salariosPisoIncidenciasUserControl
			// 
			this.salariosPisoIncidenciasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.estabilidadeFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.reajustesFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.salariosPisoIncidenciasUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.pisoFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.estabilidadeFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.indenizacoesFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.avisoPrevioFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.adicionaisFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.mediasFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.descontoFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.reajustesFormDataBinder.SetBindProperty(this.salariosPisoIncidenciasUserControl, null);
			this.salariosPisoIncidenciasUserControl.Location = new System.Drawing.Point(5, 384);
			this.salariosPisoIncidenciasUserControl.Name = "salariosPisoIncidenciasUserControl";
			this.salariosPisoIncidenciasUserControl.Size = new System.Drawing.Size(981, 153);
			this.salariosPisoIncidenciasUserControl.TabIndex = 12;
			// 
			// pisoEstadualGroupBox
			// 
			this.indenizacoesFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.reajustesFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.pisoFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.descontoFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.mediasFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.estabilidadeFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.adicionaisFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.avisoPrevioFormDataBinder.SetBindActions(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindActions.Save);
			this.indenizacoesFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.estabilidadeFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.descontoFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.avisoPrevioFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.mediasFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.adicionaisFormDataBinder.SetBindFormat(this.pisoEstadualGroupBox, WK.Windows.Forms.DataBindFormat.None);
		}
	}
}
