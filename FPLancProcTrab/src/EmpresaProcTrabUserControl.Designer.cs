namespace FPLancProcTrab
{
    partial class EmpresaProcTrabUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.inicioReferenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.empresaProcTrabGrid = new WK.Windows.Forms.WKGrid();
            this.codigoReceitaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaInicialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaFinalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.descricaoReclamTrabLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.valorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.referenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.empresaProcTrabCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.itensEditor = new WK.Windows.Forms.ItensEditor();
            this.aLabel = new System.Windows.Forms.Label();
            this.terminoReferenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.valorLabel = new System.Windows.Forms.Label();
            this.reclamTrabLabel = new System.Windows.Forms.Label();
            this.reclamTrabTextBox = new ELDETEC.Radar.Folha.Windows.ReclamatoriaTrabalhistaTextBox();
            this.reclamTrabCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.empresaProcTrabGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 242);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 6;
            this.referenciaLabel.Text = "Referência:";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(466, 272);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 16;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(385, 272);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 15;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(304, 272);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 14;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // inicioReferenciaTextBox
            // 
            this.inicioReferenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.inicioReferenciaTextBox.Location = new System.Drawing.Point(122, 235);
            this.inicioReferenciaTextBox.Name = "inicioReferenciaTextBox";
            this.inicioReferenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.inicioReferenciaTextBox.TabIndex = 7;
            this.inicioReferenciaTextBox.Text = "00/0000";
            this.inicioReferenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // empresaProcTrabGrid
            // 
            this.empresaProcTrabGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.empresaProcTrabGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoReceitaGridColumn,
            this.descricaoGridColumn,
            this.valorGridColumn,
            this.referenciaInicialGridColumn,
            this.referenciaFinalGridColumn});
            this.empresaProcTrabGrid.Location = new System.Drawing.Point(3, 6);
            this.empresaProcTrabGrid.Name = "empresaProcTrabGrid";
            this.empresaProcTrabGrid.Size = new System.Drawing.Size(537, 171);
            this.empresaProcTrabGrid.TabIndex = 0;
            this.empresaProcTrabGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.empresaProcTrabGrid_LoadCellStyle);
            // 
            // codigoReceitaGridColumn
            // 
            this.codigoReceitaGridColumn.DefaultWidth = 120;
            this.codigoReceitaGridColumn.MappingName = null;
            this.codigoReceitaGridColumn.Text = "Código de Receita";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 250;
            this.descricaoGridColumn.MappingName = null;
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor";
            // 
            // referenciaInicialGridColumn
            // 
            this.referenciaInicialGridColumn.DefaultWidth = 131;
            this.referenciaInicialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaInicialGridColumn.MappingName = "InicioReferencia";
            this.referenciaInicialGridColumn.Text = "Ref. Inicial";
            // 
            // referenciaFinalGridColumn
            // 
            this.referenciaFinalGridColumn.DefaultWidth = 131;
            this.referenciaFinalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaFinalGridColumn.MappingName = "TerminoReferencia";
            this.referenciaFinalGridColumn.Text = "Ref. Final";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.reclamTrabCustomValidator,
            this.valorCustomValidator,
            this.referenciaCustomValidator,
            this.empresaProcTrabCustomValidator});
            // 
            // descricaoReclamTrabLabel
            // 
            this.descricaoReclamTrabLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoReclamTrabLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoReclamTrabLabel.Location = new System.Drawing.Point(220, 190);
            this.descricaoReclamTrabLabel.Name = "descricaoReclamTrabLabel";
            this.descricaoReclamTrabLabel.Size = new System.Drawing.Size(311, 13);
            this.descricaoReclamTrabLabel.TabIndex = 3;
            // 
            // valorCustomValidator
            // 
            this.valorCustomValidator.ControlToValidate = this.valorTextBox;
            this.valorCustomValidator.CustomMessage = false;
            this.valorCustomValidator.Enabled = true;
            this.valorCustomValidator.ErrorMessage = "O campo \"Valor\" deve ser informado";
            this.valorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorCustomValidator_CustomValidation);
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(122, 209);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(89, 20);
            this.valorTextBox.TabIndex = 5;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // referenciaCustomValidator
            // 
            this.referenciaCustomValidator.ControlToValidate = null;
            this.referenciaCustomValidator.CustomMessage = false;
            this.referenciaCustomValidator.Enabled = true;
            this.referenciaCustomValidator.ErrorMessage = "A Referencia deve estar dentro do período.";
            this.referenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.referenciaCustomValidator_CustomValidation);
            // 
            // empresaProcTrabCustomValidator
            // 
            this.empresaProcTrabCustomValidator.ControlToValidate = this.inicioReferenciaTextBox;
            this.empresaProcTrabCustomValidator.CustomMessage = false;
            this.empresaProcTrabCustomValidator.Enabled = true;
            this.empresaProcTrabCustomValidator.ErrorMessage = "Já existe uma Reclamatória Trabalhista com estes dados informados.";
            this.empresaProcTrabCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empresaProcTrabCustomValidator_CustomValidation);
            // 
            // itensEditor
            // 
            this.itensEditor.AdicionarButton = this.adicionarButton;
            this.itensEditor.AlterarButton = this.alterarButton;
            this.itensEditor.Grid = this.empresaProcTrabGrid;
            this.itensEditor.RemoverButton = this.removerButton;
            this.itensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.EmpresaProcessoTrabalhista);
            this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
            // 
            // aLabel
            // 
            this.aLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aLabel.AutoSize = true;
            this.aLabel.Location = new System.Drawing.Point(217, 242);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(13, 13);
            this.aLabel.TabIndex = 8;
            this.aLabel.Text = "a";
            // 
            // terminoReferenciaTextBox
            // 
            this.terminoReferenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.terminoReferenciaTextBox.Location = new System.Drawing.Point(236, 235);
            this.terminoReferenciaTextBox.Name = "terminoReferenciaTextBox";
            this.terminoReferenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.terminoReferenciaTextBox.TabIndex = 9;
            this.terminoReferenciaTextBox.Text = "00/0000";
            this.terminoReferenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // valorLabel
            // 
            this.valorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorLabel.AutoSize = true;
            this.valorLabel.Location = new System.Drawing.Point(8, 216);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(34, 13);
            this.valorLabel.TabIndex = 4;
            this.valorLabel.Text = "Valor:";
            // 
            // reclamTrabLabel
            // 
            this.reclamTrabLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reclamTrabLabel.AutoSize = true;
            this.reclamTrabLabel.Location = new System.Drawing.Point(8, 190);
            this.reclamTrabLabel.Name = "reclamTrabLabel";
            this.reclamTrabLabel.Size = new System.Drawing.Size(98, 13);
            this.reclamTrabLabel.TabIndex = 1;
            this.reclamTrabLabel.Text = "Código de Receita:";
            // 
            // reclamTrabTextBox
            // 
            this.reclamTrabTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reclamTrabTextBox.DescricaoLabel = this.descricaoReclamTrabLabel;
            this.reclamTrabTextBox.GeneroMasculino = true;
            this.reclamTrabTextBox.Location = new System.Drawing.Point(122, 183);
            this.reclamTrabTextBox.Name = "reclamTrabTextBox";
            this.reclamTrabTextBox.Size = new System.Drawing.Size(89, 20);
            this.reclamTrabTextBox.TabIndex = 2;
            // 
            // reclamTrabCustomValidator
            // 
            this.reclamTrabCustomValidator.ControlToValidate = this.reclamTrabTextBox;
            this.reclamTrabCustomValidator.CustomMessage = false;
            this.reclamTrabCustomValidator.Enabled = true;
            this.reclamTrabCustomValidator.ErrorMessage = "O campo \"Código da Receita\" deve ser informado";
            this.reclamTrabCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.reclamTrabCustomValidator_CustomValidation);
            // 
            // EmpresaProcTrabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.empresaProcTrabGrid);
            this.Controls.Add(this.reclamTrabLabel);
            this.Controls.Add(this.reclamTrabTextBox);
            this.Controls.Add(this.descricaoReclamTrabLabel);
            this.Controls.Add(this.valorLabel);
            this.Controls.Add(this.valorTextBox);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.inicioReferenciaTextBox);
            this.Controls.Add(this.aLabel);
            this.Controls.Add(this.terminoReferenciaTextBox);
            this.Controls.Add(this.adicionarButton);
            this.Controls.Add(this.alterarButton);
            this.Controls.Add(this.removerButton);
            this.Name = "EmpresaProcTrabUserControl";
            this.Size = new System.Drawing.Size(544, 299);
            ((System.ComponentModel.ISupportInitialize)(this.empresaProcTrabGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WK.Windows.Forms.WKGrid empresaProcTrabGrid;
        private WK.Windows.Forms.DataTextBox inicioReferenciaTextBox;
        private System.Windows.Forms.Label referenciaLabel;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.ItensEditor itensEditor;
        private WK.Windows.Forms.WKGridColumn codigoReceitaGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaInicialGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaFinalGridColumn;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator reclamTrabCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator valorCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator referenciaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator empresaProcTrabCustomValidator;
        private System.Windows.Forms.Label aLabel;
        private WK.Windows.Forms.DataTextBox terminoReferenciaTextBox;
        private System.Windows.Forms.Label valorLabel;
        private ELDETEC.Radar.Folha.Windows.ReclamatoriaTrabalhistaTextBox reclamTrabTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoReclamTrabLabel;
        private System.Windows.Forms.Label reclamTrabLabel;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
    }
}
