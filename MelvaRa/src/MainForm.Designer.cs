namespace MelvaRa
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.premioButton = new System.Windows.Forms.Button();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.customValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosGrid = new WK.Windows.Forms.WKGrid();
            this.competênciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoPontoColumn = new WK.Windows.Forms.WKGridColumn();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacaoTextBox = new ELDETEC.Radar.Windows.SituacaoTextBoxSelecaoMultipla();
            this.situacaoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.situacaoLabel = new System.Windows.Forms.Label();
            this.funcionarioSelecaoTextBox = new ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox();
            this.empregadosToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.empregadoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // premioButton
            // 
            this.premioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.premioButton.Location = new System.Drawing.Point(217, 388);
            this.premioButton.Name = "premioButton";
            this.premioButton.Size = new System.Drawing.Size(125, 23);
            this.premioButton.TabIndex = 17;
            this.premioButton.Text = "Calcular Premio";
            this.premioButton.UseVisualStyleBackColor = true;
            this.premioButton.Click += new System.EventHandler(this.PremioButton_Click);
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidator});
            // 
            // customValidator
            // 
            this.customValidator.ControlToValidate = null;
            this.customValidator.CustomMessage = false;
            this.customValidator.Enabled = true;
            this.customValidator.ErrorMessage = null;
            // 
            // periodosGrid
            // 
            this.periodosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.periodosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competênciaColumn,
            this.periodoPontoColumn,
            this.codigoColumn});
            this.periodosGrid.Location = new System.Drawing.Point(12, 26);
            this.periodosGrid.Name = "periodosGrid";
            this.periodosGrid.Size = new System.Drawing.Size(355, 298);
            this.periodosGrid.TabIndex = 18;
            this.periodosGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.periodosGrid_RowSelectionChanged);
            this.periodosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.periodosGrid_LoadCellStyle);
            // 
            // competênciaColumn
            // 
            this.competênciaColumn.MappingName = "CompetenciaCalculo";
            this.competênciaColumn.Text = "Competência";
            // 
            // periodoPontoColumn
            // 
            this.periodoPontoColumn.DefaultWidth = 130;
            this.periodoPontoColumn.MappingName = null;
            this.periodoPontoColumn.Text = "Período Ponto";
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = "Codigo";
            this.codigoColumn.Text = "Código";
            // 
            // situacaoTextBox
            // 
            this.situacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.situacaoTextBox.DescricaoLabel = this.situacaoToolTipLabel;
            this.situacaoTextBox.GeneroMasculino = false;
            this.situacaoTextBox.Location = new System.Drawing.Point(91, 336);
            this.situacaoTextBox.Name = "situacaoTextBox";
            this.situacaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.situacaoTextBox.TabIndex = 19;
            this.situacaoTextBox.TemBotaoF4 = true;
            this.situacaoTextBox.ZeroComoTodos = false;
            // 
            // situacaoToolTipLabel
            // 
            this.situacaoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.situacaoToolTipLabel.AutoSize = true;
            this.situacaoToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.situacaoToolTipLabel.Location = new System.Drawing.Point(197, 343);
            this.situacaoToolTipLabel.Name = "situacaoToolTipLabel";
            this.situacaoToolTipLabel.Size = new System.Drawing.Size(0, 13);
            this.situacaoToolTipLabel.TabIndex = 21;
            // 
            // situacaoLabel
            // 
            this.situacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.situacaoLabel.AutoSize = true;
            this.situacaoLabel.Location = new System.Drawing.Point(12, 343);
            this.situacaoLabel.Name = "situacaoLabel";
            this.situacaoLabel.Size = new System.Drawing.Size(57, 13);
            this.situacaoLabel.TabIndex = 20;
            this.situacaoLabel.Text = "Situações:";
            // 
            // funcionarioSelecaoTextBox
            // 
            this.funcionarioSelecaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.funcionarioSelecaoTextBox.DescricaoLabel = this.empregadosToolTipLabel;
            this.funcionarioSelecaoTextBox.FilialTextBox = null;
            this.funcionarioSelecaoTextBox.GeneroMasculino = true;
            this.funcionarioSelecaoTextBox.Location = new System.Drawing.Point(91, 362);
            this.funcionarioSelecaoTextBox.Name = "funcionarioSelecaoTextBox";
            this.funcionarioSelecaoTextBox.PermiteInclusao = false;
            this.funcionarioSelecaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.funcionarioSelecaoTextBox.TabIndex = 22;
            this.funcionarioSelecaoTextBox.ZeroComoTodos = true;
            // 
            // empregadosToolTipLabel
            // 
            this.empregadosToolTipLabel.AutoSize = true;
            this.empregadosToolTipLabel.Location = new System.Drawing.Point(197, 369);
            this.empregadosToolTipLabel.Name = "empregadosToolTipLabel";
            this.empregadosToolTipLabel.Size = new System.Drawing.Size(0, 13);
            this.empregadosToolTipLabel.TabIndex = 24;
            // 
            // empregadoLabel
            // 
            this.empregadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.empregadoLabel.AutoSize = true;
            this.empregadoLabel.Location = new System.Drawing.Point(12, 369);
            this.empregadoLabel.Name = "empregadoLabel";
            this.empregadoLabel.Size = new System.Drawing.Size(69, 13);
            this.empregadoLabel.TabIndex = 23;
            this.empregadoLabel.Text = "Empregados:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 423);
            this.Controls.Add(this.empregadosToolTipLabel);
            this.Controls.Add(this.empregadoLabel);
            this.Controls.Add(this.funcionarioSelecaoTextBox);
            this.Controls.Add(this.situacaoToolTipLabel);
            this.Controls.Add(this.situacaoLabel);
            this.Controls.Add(this.situacaoTextBox);
            this.Controls.Add(this.periodosGrid);
            this.Controls.Add(this.premioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(363, 154);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Premio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button premioButton;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator customValidator;
        private WK.Windows.Forms.WKGrid periodosGrid;
        private WK.Windows.Forms.WKGridColumn codigoColumn;
        private WK.Windows.Forms.WKGridColumn competênciaColumn;
        private WK.Windows.Forms.WKGridColumn periodoPontoColumn;
        private ELDETEC.Radar.Windows.SituacaoTextBoxSelecaoMultipla situacaoTextBox;
        private System.Windows.Forms.Label situacaoLabel;
        private WK.Windows.Forms.WKToolTipLabel situacaoToolTipLabel;
        private ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox funcionarioSelecaoTextBox;
        private System.Windows.Forms.Label empregadoLabel;
        private WK.Windows.Forms.WKToolTipLabel empregadosToolTipLabel;
    }
}
