namespace FPMultVinc {
    partial class RecolhimentoOutrasEmpresasUserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.empresasComboBox = new ELDETEC.Radar.Windows.EmpresaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.descricaoFuncToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tipoRecolhimentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoRecolhimentoComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.empresaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.itensEditor = new WK.Windows.Forms.ItensEditor();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tipoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.competenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.empresaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcSelecionadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(7, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Competência:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(204, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "a";
            // 
            // empresasComboBox
            // 
            this.empresasComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.empresasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.empresasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.empresasComboBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.empresasComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.empresasComboBox, "");
            this.empresasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresasComboBox.FormattingEnabled = true;
            this.empresasComboBox.Location = new System.Drawing.Point(114, 255);
            this.empresasComboBox.MostrarEmpresaAtual = true;
            this.empresasComboBox.Name = "empresasComboBox";
            this.empresasComboBox.Size = new System.Drawing.Size(202, 21);
            this.empresasComboBox.TabIndex = 6;
            this.empresasComboBox.SelectedIndexChanged += new System.EventHandler(this.empresasComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(7, 263);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Empresa:";
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdEmpregado");
            this.funcionarioTextBox.DescricaoLabel = this.descricaoFuncToolTipLabel;
            this.funcionarioTextBox.Enabled = false;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(114, 307);
            this.funcionarioTextBox.MaxLength = 10;
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Numerico = true;
            this.funcionarioTextBox.Size = new System.Drawing.Size(112, 20);
            this.funcionarioTextBox.TabIndex = 10;
            // 
            // descricaoFuncToolTipLabel
            // 
            this.descricaoFuncToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoFuncToolTipLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descricaoFuncToolTipLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoFuncToolTipLabel, null);
            this.descricaoFuncToolTipLabel.Location = new System.Drawing.Point(232, 314);
            this.descricaoFuncToolTipLabel.Name = "descricaoFuncToolTipLabel";
            this.descricaoFuncToolTipLabel.Size = new System.Drawing.Size(411, 13);
            this.descricaoFuncToolTipLabel.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(7, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 9;
            // 
            // tipoRecolhimentoComboBox
            // 
            this.tipoRecolhimentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoRecolhimentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRecolhimentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoRecolhimentoComboBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.tipoRecolhimentoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoRecolhimentoComboBox, "TipoRecolhimento");
            this.tipoRecolhimentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoRecolhimentoComboBox.Filtro = new string[0];
            this.tipoRecolhimentoComboBox.FormattingEnabled = true;
            this.tipoRecolhimentoComboBox.Location = new System.Drawing.Point(114, 280);
            this.tipoRecolhimentoComboBox.Name = "tipoRecolhimentoComboBox";
            this.tipoRecolhimentoComboBox.Size = new System.Drawing.Size(112, 21);
            this.tipoRecolhimentoComboBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(8, 288);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Tipo:";
            // 
            // wkGrid
            // 
            this.wkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tipoGridColumn,
            this.competenciaGridColumn,
            this.empresaGridColumn});
            this.wkGrid.Location = new System.Drawing.Point(3, 3);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(640, 218);
            this.wkGrid.TabIndex = 0;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.DefaultWidth = 70;
            this.tipoGridColumn.MappingName = "TipoRecolhimento";
            this.tipoGridColumn.Text = "Tipo";
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.DefaultWidth = 150;
            this.competenciaGridColumn.MappingName = null;
            this.competenciaGridColumn.Text = "Competência";
            // 
            // empresaGridColumn
            // 
            this.empresaGridColumn.DefaultWidth = 300;
            this.empresaGridColumn.MappingName = "Empresa";
            this.empresaGridColumn.Text = "Empresa";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(410, 334);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 12;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(491, 334);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 13;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(572, 334);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 14;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // itensEditor
            // 
            this.itensEditor.AdicionarButton = this.adicionarButton;
            this.itensEditor.AlterarButton = this.alterarButton;
            this.itensEditor.Grid = this.wkGrid;
            this.itensEditor.RemoverButton = this.removerButton;
            this.itensEditor.TipoDadoEdicao = null;
            this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
            // 
            // competenciaFinalTextBox
            // 
            this.competenciaFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.competenciaFinalTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.competenciaFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.competenciaFinalTextBox, "CompetenciaFinal");
            this.competenciaFinalTextBox.Location = new System.Drawing.Point(223, 229);
            this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
            this.competenciaFinalTextBox.Size = new System.Drawing.Size(84, 20);
            this.competenciaFinalTextBox.TabIndex = 4;
            this.competenciaFinalTextBox.Text = "00/0000";
            // 
            // competenciaInicialTextBox
            // 
            this.competenciaInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.competenciaInicialTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.competenciaInicialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.competenciaInicialTextBox, "CompetenciaInicial");
            this.competenciaInicialTextBox.Location = new System.Drawing.Point(114, 229);
            this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
            this.competenciaInicialTextBox.Size = new System.Drawing.Size(84, 20);
            this.competenciaInicialTextBox.TabIndex = 2;
            this.competenciaInicialTextBox.Text = "00/0000";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tipoCustomValidator,
            this.competenciaCustomValidator,
            this.empresaCustomValidator,
            this.funcionarioCustomValidator,
            this.funcSelecionadoCustomValidator});
            // 
            // tipoCustomValidator
            // 
            this.tipoCustomValidator.ControlToValidate = this.tipoRecolhimentoComboBox;
            this.tipoCustomValidator.CustomMessage = false;
            this.tipoCustomValidator.Enabled = true;
            this.tipoCustomValidator.ErrorMessage = "O tipo deve ser informado";
            this.tipoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoCustomValidator_CustomValidation);
            // 
            // competenciaCustomValidator
            // 
            this.competenciaCustomValidator.ControlToValidate = this.competenciaInicialTextBox;
            this.competenciaCustomValidator.CustomMessage = false;
            this.competenciaCustomValidator.Enabled = true;
            this.competenciaCustomValidator.ErrorMessage = "Competência deve ser informada";
            this.competenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaCustomValidator_CustomValidation);
            // 
            // empresaCustomValidator
            // 
            this.empresaCustomValidator.ControlToValidate = this.empresasComboBox;
            this.empresaCustomValidator.CustomMessage = false;
            this.empresaCustomValidator.Enabled = true;
            this.empresaCustomValidator.ErrorMessage = "A empresa deve ser informada";
            this.empresaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empresaCustomValidator_CustomValidation);
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = null;
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // funcSelecionadoCustomValidator
            // 
            this.funcSelecionadoCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcSelecionadoCustomValidator.CustomMessage = false;
            this.funcSelecionadoCustomValidator.Enabled = true;
            this.funcSelecionadoCustomValidator.ErrorMessage = null;
            this.funcSelecionadoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcSelecionadoCustomValidator_CustomValidation);
            // 
            // RecolhimentoOutrasEmpresasUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.removerButton);
            this.Controls.Add(this.alterarButton);
            this.Controls.Add(this.adicionarButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tipoRecolhimentoComboBox);
            this.Controls.Add(this.descricaoFuncToolTipLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.funcionarioTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.empresasComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaFinalTextBox);
            this.Controls.Add(this.competenciaInicialTextBox);
            this.Controls.Add(this.wkGrid);
            this.Name = "RecolhimentoOutrasEmpresasUserControl";
            this.Size = new System.Drawing.Size(650, 365);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WK.Windows.Forms.CompetenciaTextBox competenciaInicialTextBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaFinalTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ELDETEC.Radar.Windows.EmpresaComboBox empresasComboBox;
        private System.Windows.Forms.Label label3;
        private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private System.Windows.Forms.Label label4;
        private WK.Windows.Forms.WKToolTipLabel descricaoFuncToolTipLabel;
        private ELDETEC.Radar.Folha.Windows.TipoRecolhimentoComboBox tipoRecolhimentoComboBox;
        private System.Windows.Forms.Label label5;
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn empresaGridColumn;
        private WK.Windows.Forms.ItensEditor itensEditor;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator competenciaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator empresaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator funcionarioCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator tipoCustomValidator;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.Validators.CustomValidator funcSelecionadoCustomValidator;
    }
}
