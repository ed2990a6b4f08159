namespace FPSOC
{
    partial class ParametrosSOCForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cancelarButton = new WK.Windows.Forms.WKButton();
            this.okButton = new WK.Windows.Forms.WKButton();
            this.senhaTextBox = new WK.Windows.Forms.WKTextBox();
            this.usuarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.responsavelTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoUsuarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.empresaTextBox = new WK.Windows.Forms.WKTextBox();
            this.empresaPrincipalTextBox = new WK.Windows.Forms.WKTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoTextBox = new ELDETEC.Radar.Windows.ParametrosSOCTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.customValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.codigoRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.empresaPrincipalRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.empresaRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.responsavelRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoUsuarioRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.usuarioRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.senhaRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.parametrosGroupBox = new System.Windows.Forms.GroupBox();
            this.parametrosGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Senha:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Usuário:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Cód. Usuário:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Cód. Responsável:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Cód. Empresa:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Cód. Empresa Principal:";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(358, 269);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 9;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(277, 269);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // senhaTextBox
            // 
            this.senhaTextBox.Location = new System.Drawing.Point(140, 154);
            this.senhaTextBox.Name = "senhaTextBox";
            this.senhaTextBox.Size = new System.Drawing.Size(282, 20);
            this.senhaTextBox.TabIndex = 5;
            // 
            // usuarioTextBox
            // 
            this.usuarioTextBox.Location = new System.Drawing.Point(140, 128);
            this.usuarioTextBox.Name = "usuarioTextBox";
            this.usuarioTextBox.Size = new System.Drawing.Size(99, 20);
            this.usuarioTextBox.TabIndex = 4;
            // 
            // responsavelTextBox
            // 
            this.responsavelTextBox.Location = new System.Drawing.Point(140, 76);
            this.responsavelTextBox.Name = "responsavelTextBox";
            this.responsavelTextBox.Size = new System.Drawing.Size(99, 20);
            this.responsavelTextBox.TabIndex = 2;
            // 
            // codigoUsuarioTextBox
            // 
            this.codigoUsuarioTextBox.Location = new System.Drawing.Point(140, 102);
            this.codigoUsuarioTextBox.Name = "codigoUsuarioTextBox";
            this.codigoUsuarioTextBox.Size = new System.Drawing.Size(99, 20);
            this.codigoUsuarioTextBox.TabIndex = 3;
            // 
            // empresaTextBox
            // 
            this.empresaTextBox.Location = new System.Drawing.Point(140, 50);
            this.empresaTextBox.Name = "empresaTextBox";
            this.empresaTextBox.Size = new System.Drawing.Size(99, 20);
            this.empresaTextBox.TabIndex = 1;
            // 
            // empresaPrincipalTextBox
            // 
            this.empresaPrincipalTextBox.Location = new System.Drawing.Point(140, 24);
            this.empresaPrincipalTextBox.Name = "empresaPrincipalTextBox";
            this.empresaPrincipalTextBox.Size = new System.Drawing.Size(99, 20);
            this.empresaPrincipalTextBox.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Código:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Descrição:";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Location = new System.Drawing.Point(82, 38);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(350, 20);
            this.descricaoTextBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(249, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Novo Código:";
            // 
            // novoCodigoTextBox
            // 
            this.novoCodigoTextBox.Enabled = false;
            this.novoCodigoTextBox.Location = new System.Drawing.Point(332, 12);
            this.novoCodigoTextBox.MaxLength = 4;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(100, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.GeneroMasculino = true;
            this.codigoTextBox.Location = new System.Drawing.Point(82, 12);
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.PermiteInclusao = false;
            this.codigoTextBox.Size = new System.Drawing.Size(100, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.ValidarTexto = false;
            this.codigoTextBox.RegistroChanged += new System.EventHandler(this.codigoTextBox_RegistroChanged);
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidator,
            this.codigoRequiredValidator,
            this.empresaPrincipalRequiredValidator,
            this.empresaRequiredValidator,
            this.responsavelRequiredValidator,
            this.codigoUsuarioRequiredValidator,
            this.usuarioRequiredValidator,
            this.senhaRequiredValidator});
            // 
            // customValidator
            // 
            this.customValidator.ControlToValidate = null;
            this.customValidator.CustomMessage = false;
            this.customValidator.Enabled = true;
            this.customValidator.ErrorMessage = null;
            this.customValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidator_CustomValidation);
            // 
            // codigoRequiredValidator
            // 
            this.codigoRequiredValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredValidator.CustomMessage = false;
            this.codigoRequiredValidator.Enabled = true;
            this.codigoRequiredValidator.ErrorMessage = "Campo 'Código' deve ser informado.";
            // 
            // empresaPrincipalRequiredValidator
            // 
            this.empresaPrincipalRequiredValidator.ControlToValidate = this.empresaPrincipalTextBox;
            this.empresaPrincipalRequiredValidator.CustomMessage = false;
            this.empresaPrincipalRequiredValidator.Enabled = true;
            this.empresaPrincipalRequiredValidator.ErrorMessage = "Campo 'Código Empresa Principal' deve ser informado.";
            // 
            // empresaRequiredValidator
            // 
            this.empresaRequiredValidator.ControlToValidate = this.empresaTextBox;
            this.empresaRequiredValidator.CustomMessage = false;
            this.empresaRequiredValidator.Enabled = true;
            this.empresaRequiredValidator.ErrorMessage = "Campo 'Código Empresa' deve ser informado.";
            // 
            // responsavelRequiredValidator
            // 
            this.responsavelRequiredValidator.ControlToValidate = this.responsavelTextBox;
            this.responsavelRequiredValidator.CustomMessage = false;
            this.responsavelRequiredValidator.Enabled = true;
            this.responsavelRequiredValidator.ErrorMessage = "Campo 'Código Responsável' deve ser informado.";
            // 
            // codigoUsuarioRequiredValidator
            // 
            this.codigoUsuarioRequiredValidator.ControlToValidate = this.codigoUsuarioTextBox;
            this.codigoUsuarioRequiredValidator.CustomMessage = false;
            this.codigoUsuarioRequiredValidator.Enabled = true;
            this.codigoUsuarioRequiredValidator.ErrorMessage = "Campo 'Código Usuário' deve ser informado.";
            // 
            // usuarioRequiredValidator
            // 
            this.usuarioRequiredValidator.ControlToValidate = this.usuarioTextBox;
            this.usuarioRequiredValidator.CustomMessage = false;
            this.usuarioRequiredValidator.Enabled = true;
            this.usuarioRequiredValidator.ErrorMessage = "Campo 'Usuário' deve ser informado.";
            // 
            // senhaRequiredValidator
            // 
            this.senhaRequiredValidator.ControlToValidate = this.senhaTextBox;
            this.senhaRequiredValidator.CustomMessage = false;
            this.senhaRequiredValidator.Enabled = true;
            this.senhaRequiredValidator.ErrorMessage = "Campo 'Senha' deve ser informado.";
            // 
            // parametrosGroupBox
            // 
            this.parametrosGroupBox.Controls.Add(this.label6);
            this.parametrosGroupBox.Controls.Add(this.empresaPrincipalTextBox);
            this.parametrosGroupBox.Controls.Add(this.empresaTextBox);
            this.parametrosGroupBox.Controls.Add(this.codigoUsuarioTextBox);
            this.parametrosGroupBox.Controls.Add(this.responsavelTextBox);
            this.parametrosGroupBox.Controls.Add(this.usuarioTextBox);
            this.parametrosGroupBox.Controls.Add(this.senhaTextBox);
            this.parametrosGroupBox.Controls.Add(this.label1);
            this.parametrosGroupBox.Controls.Add(this.label2);
            this.parametrosGroupBox.Controls.Add(this.label3);
            this.parametrosGroupBox.Controls.Add(this.label5);
            this.parametrosGroupBox.Controls.Add(this.label4);
            this.parametrosGroupBox.Location = new System.Drawing.Point(5, 73);
            this.parametrosGroupBox.Name = "parametrosGroupBox";
            this.parametrosGroupBox.Size = new System.Drawing.Size(427, 189);
            this.parametrosGroupBox.TabIndex = 3;
            this.parametrosGroupBox.TabStop = false;
            this.parametrosGroupBox.Text = "Configuração de Integração";
            // 
            // ParametrosSOCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 296);
            this.Controls.Add(this.parametrosGroupBox);
            this.Controls.Add(this.codigoTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.novoCodigoTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.descricaoTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametrosSOCForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parâmetros SOC";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametrosSOCForm_KeyDown);
            this.parametrosGroupBox.ResumeLayout(false);
            this.parametrosGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WK.Windows.Forms.WKTextBox empresaPrincipalTextBox;
        private WK.Windows.Forms.WKTextBox empresaTextBox;
        private WK.Windows.Forms.WKTextBox codigoUsuarioTextBox;
        private WK.Windows.Forms.WKTextBox responsavelTextBox;
        private WK.Windows.Forms.WKTextBox usuarioTextBox;
        private WK.Windows.Forms.WKTextBox senhaTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private WK.Windows.Forms.WKButton okButton;
        private WK.Windows.Forms.WKButton cancelarButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private System.Windows.Forms.Label label9;
        private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
        private ELDETEC.Radar.Windows.ParametrosSOCTextBox codigoTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator customValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empresaPrincipalRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empresaRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator responsavelRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoUsuarioRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator usuarioRequiredValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator senhaRequiredValidator;
        private System.Windows.Forms.GroupBox parametrosGroupBox;
    }
}
