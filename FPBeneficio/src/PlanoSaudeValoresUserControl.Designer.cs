namespace FPBeneficio
{
	partial class PlanoSaudeValoresUserControl
	{
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.inicioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fimGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.reembolsoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.coparticipacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.incidenciasGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorPanel = new WK.Windows.Forms.WKPanel();
            this.incidenciasUserControl = new FPBeneficio.IncidenciasUserControl();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.valorGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.aplicarButton = new WK.Windows.Forms.WKButton();
            this.valorFixoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.variavelRadioButton = new System.Windows.Forms.RadioButton();
            this.fixoRadioButton = new System.Windows.Forms.RadioButton();
            this.faixasGrid = new WK.Windows.Forms.WKGrid();
            this.faixaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorFaixaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vigenciaFimTextBox = new WK.Windows.Forms.DataTextBox();
            this.vigenciaIniTextBox = new WK.Windows.Forms.DataTextBox();
            this.tetoCopartTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.tetoReembolsoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.valorCopartTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.valorReembolsoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valoresItensEditor = new WK.Windows.Forms.ItensEditor();
            this.valoresGrid = new WK.Windows.Forms.WKGrid();
            this.valorPanel.SuspendLayout();
            this.valorGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faixasGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // inicioGridColumn
            // 
            this.inicioGridColumn.DefaultWidth = 80;
            this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioGridColumn.MappingName = "Inicio";
            this.inicioGridColumn.Text = "Início";
            // 
            // fimGridColumn
            // 
            this.fimGridColumn.DefaultWidth = 80;
            this.fimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.fimGridColumn.MappingName = "Termino";
            this.fimGridColumn.Text = "Fim";
            // 
            // reembolsoGridColumn
            // 
            this.reembolsoGridColumn.DefaultWidth = 95;
            this.reembolsoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.reembolsoGridColumn.MappingName = "ReembolsoValor";
            this.reembolsoGridColumn.Text = "Reembolso";
            // 
            // coparticipacaoGridColumn
            // 
            this.coparticipacaoGridColumn.DefaultWidth = 95;
            this.coparticipacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.coparticipacaoGridColumn.MappingName = null;
            this.coparticipacaoGridColumn.Text = "Coparticipação";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo Valor";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 120;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // incidenciasGridColumn
            // 
            this.incidenciasGridColumn.DefaultWidth = 280;
            this.incidenciasGridColumn.MappingName = null;
            this.incidenciasGridColumn.Text = "Incidências";
            // 
            // valorPanel
            // 
            this.valorPanel.Controls.Add(this.incidenciasUserControl);
            this.valorPanel.Controls.Add(this.adicionarButton);
            this.valorPanel.Controls.Add(this.alterarButton);
            this.valorPanel.Controls.Add(this.removerButton);
            this.valorPanel.Controls.Add(this.valorGroupBox);
            this.valorPanel.Controls.Add(this.label3);
            this.valorPanel.Controls.Add(this.label2);
            this.valorPanel.Controls.Add(this.vigenciaFimTextBox);
            this.valorPanel.Controls.Add(this.vigenciaIniTextBox);
            this.valorPanel.Controls.Add(this.tetoCopartTextBox);
            this.valorPanel.Controls.Add(this.tetoReembolsoTextBox);
            this.valorPanel.Controls.Add(this.label17);
            this.valorPanel.Controls.Add(this.label18);
            this.valorPanel.Controls.Add(this.valorCopartTextBox);
            this.valorPanel.Controls.Add(this.valorReembolsoTextBox);
            this.valorPanel.Controls.Add(this.label16);
            this.valorPanel.Controls.Add(this.label15);
            this.valorPanel.Controls.Add(this.label19);
            this.valorPanel.Controls.Add(this.label20);
            this.valorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.valorPanel.Location = new System.Drawing.Point(0, 168);
            this.valorPanel.MinimumSize = new System.Drawing.Size(850, 610);
            this.valorPanel.Name = "valorPanel";
            this.valorPanel.Size = new System.Drawing.Size(852, 610);
            this.valorPanel.TabIndex = 1;
            // 
            // incidenciasUserControl
            // 
            this.incidenciasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.incidenciasUserControl.Location = new System.Drawing.Point(9, 422);
            this.incidenciasUserControl.Name = "incidenciasUserControl";
            this.incidenciasUserControl.Size = new System.Drawing.Size(836, 154);
            this.incidenciasUserControl.TabIndex = 9;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(609, 582);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 10;
            this.adicionarButton.Text = "&Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(690, 582);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 11;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(771, 582);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 12;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // valorGroupBox
            // 
            this.valorGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valorGroupBox.Controls.Add(this.label1);
            this.valorGroupBox.Controls.Add(this.valorTextBox);
            this.valorGroupBox.Controls.Add(this.aplicarButton);
            this.valorGroupBox.Controls.Add(this.valorFixoTextBox);
            this.valorGroupBox.Controls.Add(this.variavelRadioButton);
            this.valorGroupBox.Controls.Add(this.fixoRadioButton);
            this.valorGroupBox.Controls.Add(this.faixasGrid);
            this.valorGroupBox.Location = new System.Drawing.Point(9, 88);
            this.valorGroupBox.Name = "valorGroupBox";
            this.valorGroupBox.Size = new System.Drawing.Size(836, 326);
            this.valorGroupBox.TabIndex = 8;
            this.valorGroupBox.TabStop = false;
            this.valorGroupBox.Text = "Valor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 303);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Valor:";
            // 
            // valorTextBox
            // 
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Enabled = false;
            this.valorTextBox.Location = new System.Drawing.Point(94, 300);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorTextBox.TabIndex = 4;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.valorTextBox_PreviewKeyDown);
            // 
            // aplicarButton
            // 
            this.aplicarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aplicarButton.Enabled = false;
            this.aplicarButton.Location = new System.Drawing.Point(754, 297);
            this.aplicarButton.Name = "aplicarButton";
            this.aplicarButton.Size = new System.Drawing.Size(75, 23);
            this.aplicarButton.TabIndex = 5;
            this.aplicarButton.Text = "&Aplicar";
            this.aplicarButton.UseVisualStyleBackColor = true;
            this.aplicarButton.Click += new System.EventHandler(this.aplicarButton_Click);
            // 
            // valorFixoTextBox
            // 
            this.valorFixoTextBox.CasasDecimais = ((byte)(2));
            this.valorFixoTextBox.Location = new System.Drawing.Point(94, 17);
            this.valorFixoTextBox.MaximoInteiros = 14;
            this.valorFixoTextBox.Name = "valorFixoTextBox";
            this.valorFixoTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorFixoTextBox.TabIndex = 1;
            this.valorFixoTextBox.Text = "0,00";
            this.valorFixoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // variavelRadioButton
            // 
            this.variavelRadioButton.AutoSize = true;
            this.variavelRadioButton.Checked = true;
            this.variavelRadioButton.Location = new System.Drawing.Point(10, 43);
            this.variavelRadioButton.Name = "variavelRadioButton";
            this.variavelRadioButton.Size = new System.Drawing.Size(63, 17);
            this.variavelRadioButton.TabIndex = 2;
            this.variavelRadioButton.TabStop = true;
            this.variavelRadioButton.Text = "Variável";
            this.variavelRadioButton.UseVisualStyleBackColor = true;
            this.variavelRadioButton.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // fixoRadioButton
            // 
            this.fixoRadioButton.AutoSize = true;
            this.fixoRadioButton.Location = new System.Drawing.Point(10, 20);
            this.fixoRadioButton.Name = "fixoRadioButton";
            this.fixoRadioButton.Size = new System.Drawing.Size(47, 17);
            this.fixoRadioButton.TabIndex = 0;
            this.fixoRadioButton.Text = "Fixo:";
            this.fixoRadioButton.UseVisualStyleBackColor = true;
            this.fixoRadioButton.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // faixasGrid
            // 
            this.faixasGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.faixasGrid.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.faixasGrid.CanSort = false;
            this.faixasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.faixaGridColumn,
            this.valorFaixaGridColumn});
            this.faixasGrid.Enabled = false;
            this.faixasGrid.Location = new System.Drawing.Point(8, 65);
            this.faixasGrid.Name = "faixasGrid";
            this.faixasGrid.Size = new System.Drawing.Size(822, 225);
            this.faixasGrid.TabIndex = 3;
            this.faixasGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.faixasGrid_RowSelectionChanged);
            // 
            // faixaGridColumn
            // 
            this.faixaGridColumn.DefaultWidth = 140;
            this.faixaGridColumn.FixedPosition = true;
            this.faixaGridColumn.MappingName = "Faixa";
            this.faixaGridColumn.Text = "Idade";
            // 
            // valorFaixaGridColumn
            // 
            this.valorFaixaGridColumn.DefaultWidth = 140;
            this.valorFaixaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorFaixaGridColumn.MappingName = "Valor";
            this.valorFaixaGridColumn.Text = "Valor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Vigência:";
            // 
            // vigenciaFimTextBox
            // 
            this.vigenciaFimTextBox.Location = new System.Drawing.Point(206, 7);
            this.vigenciaFimTextBox.Name = "vigenciaFimTextBox";
            this.vigenciaFimTextBox.Size = new System.Drawing.Size(75, 20);
            this.vigenciaFimTextBox.TabIndex = 1;
            this.vigenciaFimTextBox.Text = "00/0000";
            this.vigenciaFimTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // vigenciaIniTextBox
            // 
            this.vigenciaIniTextBox.Location = new System.Drawing.Point(103, 7);
            this.vigenciaIniTextBox.Name = "vigenciaIniTextBox";
            this.vigenciaIniTextBox.Size = new System.Drawing.Size(75, 20);
            this.vigenciaIniTextBox.TabIndex = 0;
            this.vigenciaIniTextBox.Text = "00/0000";
            this.vigenciaIniTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // tetoCopartTextBox
            // 
            this.tetoCopartTextBox.CasasDecimais = ((byte)(2));
            this.tetoCopartTextBox.Location = new System.Drawing.Point(275, 33);
            this.tetoCopartTextBox.MaximoInteiros = 10;
            this.tetoCopartTextBox.Name = "tetoCopartTextBox";
            this.tetoCopartTextBox.Size = new System.Drawing.Size(100, 20);
            this.tetoCopartTextBox.TabIndex = 3;
            this.tetoCopartTextBox.Text = "0,00";
            this.tetoCopartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tetoReembolsoTextBox
            // 
            this.tetoReembolsoTextBox.CasasDecimais = ((byte)(2));
            this.tetoReembolsoTextBox.Location = new System.Drawing.Point(275, 59);
            this.tetoReembolsoTextBox.MaximoInteiros = 10;
            this.tetoReembolsoTextBox.Name = "tetoReembolsoTextBox";
            this.tetoReembolsoTextBox.Size = new System.Drawing.Size(100, 20);
            this.tetoReembolsoTextBox.TabIndex = 5;
            this.tetoReembolsoTextBox.Text = "0,00";
            this.tetoReembolsoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(234, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Teto:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(234, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Teto:";
            // 
            // valorCopartTextBox
            // 
            this.valorCopartTextBox.CasasDecimais = ((byte)(2));
            this.valorCopartTextBox.Location = new System.Drawing.Point(103, 33);
            this.valorCopartTextBox.MaximoInteiros = 3;
            this.valorCopartTextBox.Name = "valorCopartTextBox";
            this.valorCopartTextBox.ReadOnly = true;
            this.valorCopartTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorCopartTextBox.TabIndex = 2;
            this.valorCopartTextBox.TabStop = false;
            this.valorCopartTextBox.Text = "0,00";
            this.valorCopartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorCopartTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.valoresTextBox_Validating);
            // 
            // valorReembolsoTextBox
            // 
            this.valorReembolsoTextBox.CasasDecimais = ((byte)(2));
            this.valorReembolsoTextBox.Location = new System.Drawing.Point(103, 59);
            this.valorReembolsoTextBox.MaximoInteiros = 3;
            this.valorReembolsoTextBox.Name = "valorReembolsoTextBox";
            this.valorReembolsoTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorReembolsoTextBox.TabIndex = 4;
            this.valorReembolsoTextBox.Text = "0,00";
            this.valorReembolsoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorReembolsoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.valoresTextBox_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Reembolso:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Coparticipação:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(181, 66);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "%";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(181, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "%";
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 350;
            this.descricaoGridColumn.MappingName = null;
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // valoresItensEditor
            // 
            this.valoresItensEditor.AdicionarButton = this.adicionarButton;
            this.valoresItensEditor.AlterarButton = this.alterarButton;
            this.valoresItensEditor.Grid = this.valoresGrid;
            this.valoresItensEditor.RemoverButton = this.removerButton;
            this.valoresItensEditor.TipoDadoEdicao = null;
            this.valoresItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.valoresItensEditor_Acao);
            // 
            // valoresGrid
            // 
            this.valoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.inicioGridColumn,
            this.fimGridColumn,
            this.reembolsoGridColumn,
            this.coparticipacaoGridColumn,
            this.tipoGridColumn,
            this.valorGridColumn,
            this.incidenciasGridColumn});
            this.valoresGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valoresGrid.Location = new System.Drawing.Point(0, 0);
            this.valoresGrid.Name = "valoresGrid";
            this.valoresGrid.Size = new System.Drawing.Size(852, 168);
            this.valoresGrid.TabIndex = 0;
            this.valoresGrid.TabStop = false;
            this.valoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
            // 
            // PlanoSaudeValoresUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valoresGrid);
            this.Controls.Add(this.valorPanel);
            this.Name = "PlanoSaudeValoresUserControl";
            this.Size = new System.Drawing.Size(852, 778);
            this.valorPanel.ResumeLayout(false);
            this.valorPanel.PerformLayout();
            this.valorGroupBox.ResumeLayout(false);
            this.valorGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faixasGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.WKPanel valorPanel;
        private System.Windows.Forms.GroupBox valorGroupBox;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private WK.Windows.Forms.WKButton aplicarButton;
        private WK.Windows.Forms.WKValorTextBox valorFixoTextBox;
        private System.Windows.Forms.RadioButton variavelRadioButton;
        private System.Windows.Forms.RadioButton fixoRadioButton;
        private WK.Windows.Forms.WKGrid faixasGrid;
        private WK.Windows.Forms.WKGridColumn faixaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorFaixaGridColumn;
        private WK.Windows.Forms.WKValorTextBox tetoCopartTextBox;
        private WK.Windows.Forms.WKValorTextBox tetoReembolsoTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private WK.Windows.Forms.WKValorTextBox valorCopartTextBox;
        private WK.Windows.Forms.WKValorTextBox valorReembolsoTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox vigenciaFimTextBox;
        private WK.Windows.Forms.DataTextBox vigenciaIniTextBox;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.WKGridColumn inicioGridColumn;
        private WK.Windows.Forms.WKGridColumn fimGridColumn;
        private WK.Windows.Forms.WKGridColumn reembolsoGridColumn;
        private WK.Windows.Forms.WKGridColumn coparticipacaoGridColumn;
        private WK.Windows.Forms.WKGridColumn incidenciasGridColumn;
        private IncidenciasUserControl incidenciasUserControl;
        private WK.Windows.Forms.ItensEditor valoresItensEditor;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGrid valoresGrid;
	}
}
