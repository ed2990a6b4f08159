namespace Folha
{
    partial class exportacaoVTUsuariosUserControl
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

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(exportacaoVTUsuariosUserControl));
            this.exportacaoVTTabControl = new WK.Windows.Forms.WKTabControl();
            this.filtroTabPage = new System.Windows.Forms.TabPage();
            this.caminhoLabel = new System.Windows.Forms.Label();
            this.caminhoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.tipoRegistroComboBox = new System.Windows.Forms.ComboBox();
            this.tipoRegistroLabel = new System.Windows.Forms.Label();
            this.recargaLabel = new System.Windows.Forms.Label();
            this.cidadeLabel = new System.Windows.Forms.Label();
            this.empregadosTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tipoRegistroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.caminhoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.recargaComboBox = new ELDETEC.Radar.Folha.Windows.FetransporRecargaComboBox();
            this.cidadeComboBox = new ELDETEC.Radar.Folha.Windows.FetransporCidadeComboBox();
            this.cidadeCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.recargaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.exportacaoVTTabControl.SuspendLayout();
            this.filtroTabPage.SuspendLayout();
            this.empregadosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // exportacaoVTTabControl
            // 
            this.exportacaoVTTabControl.Controls.Add(this.filtroTabPage);
            this.exportacaoVTTabControl.Controls.Add(this.empregadosTabPage);
            this.exportacaoVTTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportacaoVTTabControl.Location = new System.Drawing.Point(0, 0);
            this.exportacaoVTTabControl.Name = "exportacaoVTTabControl";
            this.exportacaoVTTabControl.SelectedIndex = 0;
            this.exportacaoVTTabControl.Size = new System.Drawing.Size(615, 342);
            this.exportacaoVTTabControl.TabIndex = 0;
            // 
            // filtroTabPage
            // 
            this.filtroTabPage.Controls.Add(this.caminhoLabel);
            this.filtroTabPage.Controls.Add(this.caminhoTextBox);
            this.filtroTabPage.Controls.Add(this.tipoRegistroComboBox);
            this.filtroTabPage.Controls.Add(this.tipoRegistroLabel);
            this.filtroTabPage.Controls.Add(this.recargaComboBox);
            this.filtroTabPage.Controls.Add(this.recargaLabel);
            this.filtroTabPage.Controls.Add(this.cidadeLabel);
            this.filtroTabPage.Controls.Add(this.cidadeComboBox);
            this.filtroTabPage.Location = new System.Drawing.Point(4, 22);
            this.filtroTabPage.Name = "filtroTabPage";
            this.filtroTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filtroTabPage.Size = new System.Drawing.Size(607, 316);
            this.filtroTabPage.TabIndex = 0;
            this.filtroTabPage.Text = "Filtro";
            this.filtroTabPage.UseVisualStyleBackColor = true;
            // 
            // caminhoLabel
            // 
            this.caminhoLabel.AutoSize = true;
            this.caminhoLabel.Location = new System.Drawing.Point(15, 101);
            this.caminhoLabel.Name = "caminhoLabel";
            this.caminhoLabel.Size = new System.Drawing.Size(92, 13);
            this.caminhoLabel.TabIndex = 7;
            this.caminhoLabel.Text = "Local exportação:";
            // 
            // caminhoTextBox
            // 
            this.caminhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.caminhoTextBox.Location = new System.Drawing.Point(119, 98);
            this.caminhoTextBox.Name = "caminhoTextBox";
            this.caminhoTextBox.Size = new System.Drawing.Size(477, 20);
            this.caminhoTextBox.TabIndex = 3;
            this.caminhoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.LocalCapicuaSalvar;
            // 
            // tipoRegistroComboBox
            // 
            this.tipoRegistroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoRegistroComboBox.FormattingEnabled = true;
            this.tipoRegistroComboBox.Items.AddRange(new object[] {
            "(Nenhum)",
            "Inclusão",
            "Alteração"});
            this.tipoRegistroComboBox.Location = new System.Drawing.Point(119, 16);
            this.tipoRegistroComboBox.Name = "tipoRegistroComboBox";
            this.tipoRegistroComboBox.Size = new System.Drawing.Size(124, 21);
            this.tipoRegistroComboBox.TabIndex = 0;
            // 
            // tipoRegistroLabel
            // 
            this.tipoRegistroLabel.AutoSize = true;
            this.tipoRegistroLabel.Location = new System.Drawing.Point(15, 19);
            this.tipoRegistroLabel.Name = "tipoRegistroLabel";
            this.tipoRegistroLabel.Size = new System.Drawing.Size(88, 13);
            this.tipoRegistroLabel.TabIndex = 4;
            this.tipoRegistroLabel.Text = "Tipo do Registro:";
            // 
            // recargaLabel
            // 
            this.recargaLabel.AutoSize = true;
            this.recargaLabel.Location = new System.Drawing.Point(15, 74);
            this.recargaLabel.Name = "recargaLabel";
            this.recargaLabel.Size = new System.Drawing.Size(95, 13);
            this.recargaLabel.TabIndex = 6;
            this.recargaLabel.Text = "Rede de Recarga:";
            // 
            // cidadeLabel
            // 
            this.cidadeLabel.AutoSize = true;
            this.cidadeLabel.Location = new System.Drawing.Point(15, 47);
            this.cidadeLabel.Name = "cidadeLabel";
            this.cidadeLabel.Size = new System.Drawing.Size(43, 13);
            this.cidadeLabel.TabIndex = 5;
            this.cidadeLabel.Text = "Município:";
            // 
            // empregadosTabPage
            // 
            this.empregadosTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.empregadosTabPage.Location = new System.Drawing.Point(4, 22);
            this.empregadosTabPage.Name = "empregadosTabPage";
            this.empregadosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.empregadosTabPage.Size = new System.Drawing.Size(607, 316);
            this.empregadosTabPage.TabIndex = 1;
            this.empregadosTabPage.Text = "Empregados";
            this.empregadosTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = false;
            this.selecaoFuncionariosControl.ExibirDemitidos = false;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 3);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(601, 310);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tipoRegistroCustomValidator,
            this.cidadeCustomValidator,
            this.recargaCustomValidator,
            this.caminhoCustomValidator});
            // 
            // tipoRegistroCustomValidator
            // 
            this.tipoRegistroCustomValidator.ControlToValidate = this.tipoRegistroComboBox;
            this.tipoRegistroCustomValidator.CustomMessage = false;
            this.tipoRegistroCustomValidator.Enabled = true;
            this.tipoRegistroCustomValidator.ErrorMessage = null;
            this.tipoRegistroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoRegistroCustomValidator_CustomValidation);
            // 
            // caminhoCustomValidator
            // 
            this.caminhoCustomValidator.ControlToValidate = this.caminhoTextBox;
            this.caminhoCustomValidator.CustomMessage = false;
            this.caminhoCustomValidator.Enabled = true;
            this.caminhoCustomValidator.ErrorMessage = null;
            this.caminhoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.caminhoCustomValidator_CustomValidation);
            // 
            // recargaComboBox
            // 
            this.recargaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recargaComboBox.Filtro = new string[0];
            this.recargaComboBox.FormattingEnabled = true;
            this.recargaComboBox.Location = new System.Drawing.Point(119, 71);
            this.recargaComboBox.Name = "recargaComboBox";
            this.recargaComboBox.Size = new System.Drawing.Size(175, 21);
            this.recargaComboBox.TabIndex = 2;
            // 
            // cidadeComboBox
            // 
            this.cidadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cidadeComboBox.Filtro = new string[0];
            this.cidadeComboBox.FormattingEnabled = true;
            this.cidadeComboBox.Location = new System.Drawing.Point(119, 44);
            this.cidadeComboBox.Name = "cidadeComboBox";
            this.cidadeComboBox.Size = new System.Drawing.Size(124, 21);
            this.cidadeComboBox.TabIndex = 1;
            // 
            // cidadeCustomValidator
            // 
            this.cidadeCustomValidator.ControlToValidate = this.cidadeComboBox;
            this.cidadeCustomValidator.CustomMessage = false;
            this.cidadeCustomValidator.Enabled = true;
            this.cidadeCustomValidator.ErrorMessage = null;
            this.cidadeCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.cidadeCustomValidator_CustomValidation);
            // 
            // recargaCustomValidator
            // 
            this.recargaCustomValidator.ControlToValidate = this.recargaComboBox;
            this.recargaCustomValidator.CustomMessage = false;
            this.recargaCustomValidator.Enabled = true;
            this.recargaCustomValidator.ErrorMessage = null;
            this.recargaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.recargaCustomValidator_CustomValidation);
            // 
            // exportacaoVTUsuariosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exportacaoVTTabControl);
            this.Name = "exportacaoVTUsuariosUserControl";
            this.Size = new System.Drawing.Size(615, 342);
            this.exportacaoVTTabControl.ResumeLayout(false);
            this.filtroTabPage.ResumeLayout(false);
            this.filtroTabPage.PerformLayout();
            this.empregadosTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.WKTabControl exportacaoVTTabControl;
        private System.Windows.Forms.TabPage filtroTabPage;
        private System.Windows.Forms.TabPage empregadosTabPage;
        private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private ELDETEC.Radar.Folha.Windows.FetransporRecargaComboBox recargaComboBox;
        private System.Windows.Forms.Label recargaLabel;
        private System.Windows.Forms.Label cidadeLabel;
        private ELDETEC.Radar.Folha.Windows.FetransporCidadeComboBox cidadeComboBox;
        private System.Windows.Forms.ComboBox tipoRegistroComboBox;
        private System.Windows.Forms.Label tipoRegistroLabel;
        private System.Windows.Forms.Label caminhoLabel;
        private WK.Windows.Forms.ArquivoTextBox caminhoTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator tipoRegistroCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator cidadeCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator recargaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator caminhoCustomValidator;
	}
}
