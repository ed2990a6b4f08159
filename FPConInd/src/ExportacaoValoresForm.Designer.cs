namespace FPConInd
{
    partial class ExportacaoValoresForm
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
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.inicioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.finalRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoFolhaRequiredFieldValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.caminhoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.caminhoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.wkTabControl = new WK.Windows.Forms.WKTabControl();
            this.filtroTabPage = new System.Windows.Forms.TabPage();
            this.proximoCreditoTextBox = new WK.Windows.Forms.DataTextBox();
            this.proximoCreditoLabel = new System.Windows.Forms.Label();
            this.tipoFolhaLabel = new System.Windows.Forms.Label();
            this.caminhoLabel = new System.Windows.Forms.Label();
            this.Alabel = new System.Windows.Forms.Label();
            this.periodoLabel = new System.Windows.Forms.Label();
            this.selecaoTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.OKButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.wkTabControl.SuspendLayout();
            this.filtroTabPage.SuspendLayout();
            this.selecaoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioRequiredFieldValidator,
            this.finalRequiredFieldValidator,
            this.tipoFolhaRequiredFieldValidator,
            this.caminhoRequiredFieldValidator});
            // 
            // inicioRequiredFieldValidator
            // 
            this.inicioRequiredFieldValidator.ControlToValidate = this.competenciaInicialTextBox;
            this.inicioRequiredFieldValidator.CustomMessage = false;
            this.inicioRequiredFieldValidator.Enabled = true;
            this.inicioRequiredFieldValidator.ErrorMessage = "Competência inicial do período deve ser informado.";
            // 
            // competenciaInicialTextBox
            // 
            this.competenciaInicialTextBox.Location = new System.Drawing.Point(116, 15);
            this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
            this.competenciaInicialTextBox.Size = new System.Drawing.Size(79, 20);
            this.competenciaInicialTextBox.TabIndex = 0;
            this.competenciaInicialTextBox.Text = "00/0000";
            // 
            // finalRequiredFieldValidator
            // 
            this.finalRequiredFieldValidator.ControlToValidate = this.competenciaFinalTextBox;
            this.finalRequiredFieldValidator.CustomMessage = false;
            this.finalRequiredFieldValidator.Enabled = true;
            this.finalRequiredFieldValidator.ErrorMessage = "Competência final do período deve ser informado.";
            // 
            // competenciaFinalTextBox
            // 
            this.competenciaFinalTextBox.Location = new System.Drawing.Point(223, 15);
            this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
            this.competenciaFinalTextBox.Size = new System.Drawing.Size(79, 20);
            this.competenciaFinalTextBox.TabIndex = 1;
            this.competenciaFinalTextBox.Text = "00/0000";
            // 
            // tipoFolhaRequiredFieldValidator
            // 
            this.tipoFolhaRequiredFieldValidator.ControlToValidate = this.tipoFolhaComboBox;
            this.tipoFolhaRequiredFieldValidator.CustomMessage = false;
            this.tipoFolhaRequiredFieldValidator.Enabled = true;
            this.tipoFolhaRequiredFieldValidator.ErrorMessage = "Tipo de folha deve ser informado.";
            this.tipoFolhaRequiredFieldValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Férias",
        "Rescisão"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(116, 41);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(186, 21);
            this.tipoFolhaComboBox.TabIndex = 2;
            // 
            // caminhoRequiredFieldValidator
            // 
            this.caminhoRequiredFieldValidator.ControlToValidate = this.caminhoTextBox;
            this.caminhoRequiredFieldValidator.CustomMessage = false;
            this.caminhoRequiredFieldValidator.Enabled = true;
            this.caminhoRequiredFieldValidator.ErrorMessage = "O caminho para exportação dos valores deve ser informado.";
            // 
            // caminhoTextBox
            // 
            this.caminhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.caminhoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.caminhoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.caminhoTextBox.Location = new System.Drawing.Point(116, 68);
            this.caminhoTextBox.Name = "caminhoTextBox";
            this.caminhoTextBox.Size = new System.Drawing.Size(449, 20);
            this.caminhoTextBox.TabIndex = 3;
            this.caminhoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Diretorio;
            // 
            // wkTabControl
            // 
            this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wkTabControl.Controls.Add(this.filtroTabPage);
            this.wkTabControl.Controls.Add(this.selecaoTabPage);
            this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new System.Drawing.Point(1, 2);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new System.Drawing.Size(582, 307);
            this.wkTabControl.TabIndex = 0;
            // 
            // filtroTabPage
            // 
            this.filtroTabPage.Controls.Add(this.proximoCreditoTextBox);
            this.filtroTabPage.Controls.Add(this.proximoCreditoLabel);
            this.filtroTabPage.Controls.Add(this.tipoFolhaLabel);
            this.filtroTabPage.Controls.Add(this.tipoFolhaComboBox);
            this.filtroTabPage.Controls.Add(this.caminhoLabel);
            this.filtroTabPage.Controls.Add(this.caminhoTextBox);
            this.filtroTabPage.Controls.Add(this.Alabel);
            this.filtroTabPage.Controls.Add(this.competenciaInicialTextBox);
            this.filtroTabPage.Controls.Add(this.competenciaFinalTextBox);
            this.filtroTabPage.Controls.Add(this.periodoLabel);
            this.filtroTabPage.Location = new System.Drawing.Point(4, 22);
            this.filtroTabPage.Name = "filtroTabPage";
            this.filtroTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filtroTabPage.Size = new System.Drawing.Size(574, 281);
            this.filtroTabPage.TabIndex = 0;
            this.filtroTabPage.Text = "Filtro";
            this.filtroTabPage.UseVisualStyleBackColor = true;
            // 
            // proximoCreditoTextBox
            // 
            this.proximoCreditoTextBox.Location = new System.Drawing.Point(116, 94);
            this.proximoCreditoTextBox.Name = "proximoCreditoTextBox";
            this.proximoCreditoTextBox.Size = new System.Drawing.Size(100, 20);
            this.proximoCreditoTextBox.TabIndex = 9;
            this.proximoCreditoTextBox.Text = "00/00/0000";
            this.proximoCreditoTextBox.Visible = false;
            // 
            // proximoCreditoLabel
            // 
            this.proximoCreditoLabel.AutoSize = true;
            this.proximoCreditoLabel.Location = new System.Drawing.Point(10, 100);
            this.proximoCreditoLabel.Name = "proximoCreditoLabel";
            this.proximoCreditoLabel.Size = new System.Drawing.Size(82, 13);
            this.proximoCreditoLabel.TabIndex = 8;
            this.proximoCreditoLabel.Text = "Próximo crédito:";
            this.proximoCreditoLabel.Visible = false;
            // 
            // tipoFolhaLabel
            // 
            this.tipoFolhaLabel.AutoSize = true;
            this.tipoFolhaLabel.Location = new System.Drawing.Point(10, 47);
            this.tipoFolhaLabel.Name = "tipoFolhaLabel";
            this.tipoFolhaLabel.Size = new System.Drawing.Size(60, 13);
            this.tipoFolhaLabel.TabIndex = 6;
            this.tipoFolhaLabel.Text = "Tipo Folha:";
            // 
            // caminhoLabel
            // 
            this.caminhoLabel.AutoSize = true;
            this.caminhoLabel.Location = new System.Drawing.Point(10, 74);
            this.caminhoLabel.Name = "caminhoLabel";
            this.caminhoLabel.Size = new System.Drawing.Size(92, 13);
            this.caminhoLabel.TabIndex = 7;
            this.caminhoLabel.Text = "Local exportação:";
            // 
            // Alabel
            // 
            this.Alabel.AutoSize = true;
            this.Alabel.Location = new System.Drawing.Point(202, 18);
            this.Alabel.Name = "Alabel";
            this.Alabel.Size = new System.Drawing.Size(13, 13);
            this.Alabel.TabIndex = 5;
            this.Alabel.Text = "a";
            // 
            // periodoLabel
            // 
            this.periodoLabel.AutoSize = true;
            this.periodoLabel.Location = new System.Drawing.Point(10, 21);
            this.periodoLabel.Name = "periodoLabel";
            this.periodoLabel.Size = new System.Drawing.Size(48, 13);
            this.periodoLabel.TabIndex = 4;
            this.periodoLabel.Text = "Período:";
            // 
            // selecaoTabPage
            // 
            this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoTabPage.Name = "selecaoTabPage";
            this.selecaoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.selecaoTabPage.Size = new System.Drawing.Size(574, 281);
            this.selecaoTabPage.TabIndex = 1;
            this.selecaoTabPage.Text = "Seleção";
            this.selecaoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 3);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(568, 275);
            this.selecaoFuncionariosControl.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(411, 316);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(496, 316);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            // 
            // ExportacaoValoresForm
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(583, 348);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.wkTabControl);
            this.MinimumSize = new System.Drawing.Size(599, 387);
            this.Name = "ExportacaoValoresForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportação Composição de Valores";
            this.Shown += new System.EventHandler(this.ExportacaoValoresForm_Shown);
            this.wkTabControl.ResumeLayout(false);
            this.filtroTabPage.ResumeLayout(false);
            this.filtroTabPage.PerformLayout();
            this.selecaoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator caminhoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator inicioRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator finalRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoFolhaRequiredFieldValidator;
        private WK.Windows.Forms.WKTabControl wkTabControl;
        private System.Windows.Forms.TabPage filtroTabPage;
        private System.Windows.Forms.Label tipoFolhaLabel;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private System.Windows.Forms.Label caminhoLabel;
        private WK.Windows.Forms.ArquivoTextBox caminhoTextBox;
        private System.Windows.Forms.Label Alabel;
        private WK.Windows.Forms.CompetenciaTextBox competenciaInicialTextBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaFinalTextBox;
        private System.Windows.Forms.Label periodoLabel;
        private System.Windows.Forms.TabPage selecaoTabPage;
        private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Label proximoCreditoLabel;
        private WK.Windows.Forms.DataTextBox proximoCreditoTextBox;
    }
}
