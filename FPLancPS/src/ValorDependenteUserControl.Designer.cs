namespace FPLancPS
{
    partial class ValorDependenteUserControl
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
            this.dependentesGrid = new WK.Windows.Forms.WKGrid();
            this.dependenteGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dependenteLabel = new System.Windows.Forms.Label();
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.valorLabel = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.dependentesFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.valorDependenteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dependenteComboBox = new WK.Windows.Forms.WKComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dependentesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dependentesGrid
            // 
            this.dependentesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dependentesGrid.CanSort = false;
            this.dependentesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.dependenteGridColumn,
            this.valorGridColumn});
            this.dependentesGrid.Location = new System.Drawing.Point(8, 8);
            this.dependentesGrid.Name = "dependentesGrid";
            this.dependentesGrid.Size = new System.Drawing.Size(432, 79);
            this.dependentesGrid.TabIndex = 0;
            this.dependentesGrid.TabStop = false;
            this.dependentesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.competenciasGrid_LoadCellStyle);
            // 
            // dependenteGridColumn
            // 
            this.dependenteGridColumn.DefaultWidth = 220;
            this.dependenteGridColumn.MappingName = null;
            this.dependenteGridColumn.Text = "Dependente";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 180;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor Descontado";
            // 
            // dependenteLabel
            // 
            this.dependenteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dependenteLabel.AutoSize = true;
            this.dependenteLabel.Location = new System.Drawing.Point(4, 97);
            this.dependenteLabel.Name = "dependenteLabel";
            this.dependenteLabel.Size = new System.Drawing.Size(69, 13);
            this.dependenteLabel.TabIndex = 1;
            this.dependenteLabel.Text = "Dependente:";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(367, 121);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 7;
            this.removerButton.Text = "Remover";
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(287, 121);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 6;
            this.alterarButton.Text = "Alterar";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(207, 121);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 5;
            this.adicionarButton.Text = "Adicionar";
            // 
            // valorLabel
            // 
            this.valorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorLabel.AutoSize = true;
            this.valorLabel.Location = new System.Drawing.Point(5, 124);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(34, 13);
            this.valorLabel.TabIndex = 3;
            this.valorLabel.Text = "Valor:";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(83, 120);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(91, 20);
            this.valorTextBox.TabIndex = 4;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dependentesFormValidator
            // 
            this.dependentesFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valorDependenteCustomValidator});
            // 
            // valorDependenteCustomValidator
            // 
            this.valorDependenteCustomValidator.ControlToValidate = this.valorTextBox;
            this.valorDependenteCustomValidator.CustomMessage = false;
            this.valorDependenteCustomValidator.Enabled = true;
            this.valorDependenteCustomValidator.ErrorMessage = null;
            this.valorDependenteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorDependenteCustomValidator_CustomValidation);
            // 
            // dependenteComboBox
            // 
            this.dependenteComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dependenteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.dependenteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dependenteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dependenteComboBox.FormattingEnabled = true;
            this.dependenteComboBox.Location = new System.Drawing.Point(83, 93);
            this.dependenteComboBox.Name = "dependenteComboBox";
            this.dependenteComboBox.Size = new System.Drawing.Size(358, 21);
            this.dependenteComboBox.TabIndex = 2;
            // 
            // ValorDependenteUserControl
            // 
            this.Controls.Add(this.dependenteComboBox);
            this.Controls.Add(this.valorTextBox);
            this.Controls.Add(this.valorLabel);
            this.Controls.Add(this.removerButton);
            this.Controls.Add(this.alterarButton);
            this.Controls.Add(this.adicionarButton);
            this.Controls.Add(this.dependenteLabel);
            this.Controls.Add(this.dependentesGrid);
            this.MinimumSize = new System.Drawing.Size(445, 150);
            this.Name = "ValorDependenteUserControl";
            this.Size = new System.Drawing.Size(445, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dependentesGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WK.Windows.Forms.WKGrid dependentesGrid;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private System.Windows.Forms.Label dependenteLabel;
        private System.Windows.Forms.Button removerButton;
        private System.Windows.Forms.Button alterarButton;
        private System.Windows.Forms.Button adicionarButton;
        private System.Windows.Forms.Label valorLabel;
        private WK.Windows.Forms.WKGridColumn dependenteGridColumn;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private WK.Windows.Forms.Validators.FormValidator dependentesFormValidator;
        private WK.Windows.Forms.Validators.CustomValidator valorDependenteCustomValidator;
        private WK.Windows.Forms.WKComboBox dependenteComboBox;
    }
}
