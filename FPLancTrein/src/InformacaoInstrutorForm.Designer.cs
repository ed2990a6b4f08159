namespace FPLancTrein
{
	partial class InformacaoInstrutorForm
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

		#region Código gerado pelo Designer de Windows Forms

		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
			this.cpfLabel = new System.Windows.Forms.Label();
			this.cpfMascaraTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.conselhoProfissionalGroupBox = new System.Windows.Forms.GroupBox();
			this.emissorConselhoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.emissorConselhoTextBox = new ELDETEC.Radar.Windows.ConselhoTextBox();
			this.numeroConselhoTextBox = new WK.Windows.Forms.WKTextBox();
			this.ufConselhoTextBox = new ELDETEC.Radar.Windows.EstadosComboBox();
			this.validadeConselhoTextBox = new WK.Windows.Forms.DataTextBox();
			this.expedicaoConselhoTextBox = new WK.Windows.Forms.DataTextBox();
			this.validadeLabel = new System.Windows.Forms.Label();
			this.expedicaoLabel = new System.Windows.Forms.Label();
			this.ufLabel = new System.Windows.Forms.Label();
			this.numeroLabel = new System.Windows.Forms.Label();
			this.emissorLabel = new System.Windows.Forms.Label();
			this.formacaoLabel = new System.Windows.Forms.Label();
			this.formacaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.cboWkToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.codigoCBOLabel = new System.Windows.Forms.Label();
			this.codigoCBOTextBox = new ELDETEC.Radar.Windows.CBOTextBox();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.conselhoProfissionalGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.nomeLabel.Location = new System.Drawing.Point(9, 13);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(38, 13);
			this.nomeLabel.TabIndex = 0;
			this.nomeLabel.Text = "Nome:";
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.Location = new System.Drawing.Point(72, 5);
			this.nomeTextBox.MaxLength = 70;
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(351, 20);
			this.nomeTextBox.TabIndex = 1;
			// 
			// cpfLabel
			// 
			this.cpfLabel.AutoSize = true;
			this.cpfLabel.Location = new System.Drawing.Point(9, 40);
			this.cpfLabel.Name = "cpfLabel";
			this.cpfLabel.Size = new System.Drawing.Size(30, 13);
			this.cpfLabel.TabIndex = 2;
			this.cpfLabel.Text = "CPF:";
			// 
			// cpfMascaraTextBox
			// 
			this.cpfMascaraTextBox.Location = new System.Drawing.Point(72, 32);
			this.cpfMascaraTextBox.Mascara = "###.###.###/##";
			this.cpfMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.CPF;
			this.cpfMascaraTextBox.MensagemErro = "CPF inválido";
			this.cpfMascaraTextBox.MostrarMascaraSempre = true;
			this.cpfMascaraTextBox.Name = "cpfMascaraTextBox";
			this.cpfMascaraTextBox.Size = new System.Drawing.Size(158, 20);
			this.cpfMascaraTextBox.TabIndex = 3;
			this.cpfMascaraTextBox.Text = "000.000.000/00";
			this.cpfMascaraTextBox.TextoNaoFormatado = "00000000000";
			this.cpfMascaraTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.N;
			this.cpfMascaraTextBox.ValidaZero = false;
			// 
			// conselhoProfissionalGroupBox
			// 
			this.conselhoProfissionalGroupBox.Controls.Add(this.emissorConselhoDescricaoLabel);
			this.conselhoProfissionalGroupBox.Controls.Add(this.emissorConselhoTextBox);
			this.conselhoProfissionalGroupBox.Controls.Add(this.numeroConselhoTextBox);
			this.conselhoProfissionalGroupBox.Controls.Add(this.ufConselhoTextBox);
			this.conselhoProfissionalGroupBox.Controls.Add(this.validadeConselhoTextBox);
			this.conselhoProfissionalGroupBox.Controls.Add(this.expedicaoConselhoTextBox);
			this.conselhoProfissionalGroupBox.Controls.Add(this.validadeLabel);
			this.conselhoProfissionalGroupBox.Controls.Add(this.expedicaoLabel);
			this.conselhoProfissionalGroupBox.Controls.Add(this.ufLabel);
			this.conselhoProfissionalGroupBox.Controls.Add(this.numeroLabel);
			this.conselhoProfissionalGroupBox.Controls.Add(this.emissorLabel);
			this.conselhoProfissionalGroupBox.Location = new System.Drawing.Point(12, 121);
			this.conselhoProfissionalGroupBox.Name = "conselhoProfissionalGroupBox";
			this.conselhoProfissionalGroupBox.Size = new System.Drawing.Size(661, 91);
			this.conselhoProfissionalGroupBox.TabIndex = 8;
			this.conselhoProfissionalGroupBox.TabStop = false;
			this.conselhoProfissionalGroupBox.Text = "Conselho Profissional / Órgão de Classe";
			// 
			// emissorConselhoDescricaoLabel
			// 
			this.emissorConselhoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emissorConselhoDescricaoLabel.Location = new System.Drawing.Point(170, 23);
			this.emissorConselhoDescricaoLabel.Name = "emissorConselhoDescricaoLabel";
			this.emissorConselhoDescricaoLabel.Size = new System.Drawing.Size(484, 13);
			this.emissorConselhoDescricaoLabel.TabIndex = 2;
			// 
			// emissorConselhoTextBox
			// 
			this.emissorConselhoTextBox.DescricaoLabel = this.emissorConselhoDescricaoLabel;
			this.emissorConselhoTextBox.GeneroMasculino = true;
			this.emissorConselhoTextBox.Location = new System.Drawing.Point(95, 16);
			this.emissorConselhoTextBox.Name = "emissorConselhoTextBox";
			this.emissorConselhoTextBox.Size = new System.Drawing.Size(71, 20);
			this.emissorConselhoTextBox.TabIndex = 1;
			// 
			// numeroConselhoTextBox
			// 
			this.numeroConselhoTextBox.Location = new System.Drawing.Point(95, 42);
			this.numeroConselhoTextBox.MaxLength = 10;
			this.numeroConselhoTextBox.Name = "numeroConselhoTextBox";
			this.numeroConselhoTextBox.Size = new System.Drawing.Size(108, 20);
			this.numeroConselhoTextBox.TabIndex = 4;
			// 
			// ufConselhoTextBox
			// 
			this.ufConselhoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ufConselhoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ufConselhoTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ufConselhoTextBox.FormattingEnabled = true;
			this.ufConselhoTextBox.Location = new System.Drawing.Point(265, 42);
			this.ufConselhoTextBox.MaxLength = 2;
			this.ufConselhoTextBox.Name = "ufConselhoTextBox";
			this.ufConselhoTextBox.Size = new System.Drawing.Size(48, 21);
			this.ufConselhoTextBox.TabIndex = 6;
			// 
			// validadeConselhoTextBox
			// 
			this.validadeConselhoTextBox.Location = new System.Drawing.Point(568, 42);
			this.validadeConselhoTextBox.Name = "validadeConselhoTextBox";
			this.validadeConselhoTextBox.Size = new System.Drawing.Size(82, 20);
			this.validadeConselhoTextBox.TabIndex = 10;
			this.validadeConselhoTextBox.Text = "00/00/0000";
			// 
			// expedicaoConselhoTextBox
			// 
			this.expedicaoConselhoTextBox.Location = new System.Drawing.Point(415, 42);
			this.expedicaoConselhoTextBox.Name = "expedicaoConselhoTextBox";
			this.expedicaoConselhoTextBox.Size = new System.Drawing.Size(82, 20);
			this.expedicaoConselhoTextBox.TabIndex = 8;
			this.expedicaoConselhoTextBox.Text = "00/00/0000";
			// 
			// validadeLabel
			// 
			this.validadeLabel.AutoSize = true;
			this.validadeLabel.Location = new System.Drawing.Point(511, 49);
			this.validadeLabel.Name = "validadeLabel";
			this.validadeLabel.Size = new System.Drawing.Size(51, 13);
			this.validadeLabel.TabIndex = 9;
			this.validadeLabel.Text = "Validade:";
			// 
			// expedicaoLabel
			// 
			this.expedicaoLabel.AutoSize = true;
			this.expedicaoLabel.Location = new System.Drawing.Point(349, 49);
			this.expedicaoLabel.Name = "expedicaoLabel";
			this.expedicaoLabel.Size = new System.Drawing.Size(60, 13);
			this.expedicaoLabel.TabIndex = 7;
			this.expedicaoLabel.Text = "Expedição:";
			// 
			// ufLabel
			// 
			this.ufLabel.AutoSize = true;
			this.ufLabel.Location = new System.Drawing.Point(236, 49);
			this.ufLabel.Name = "ufLabel";
			this.ufLabel.Size = new System.Drawing.Size(24, 13);
			this.ufLabel.TabIndex = 5;
			this.ufLabel.Text = "UF:";
			// 
			// numeroLabel
			// 
			this.numeroLabel.AutoSize = true;
			this.numeroLabel.Location = new System.Drawing.Point(6, 49);
			this.numeroLabel.Name = "numeroLabel";
			this.numeroLabel.Size = new System.Drawing.Size(47, 13);
			this.numeroLabel.TabIndex = 3;
			this.numeroLabel.Text = "Número:";
			// 
			// emissorLabel
			// 
			this.emissorLabel.AutoSize = true;
			this.emissorLabel.Location = new System.Drawing.Point(6, 23);
			this.emissorLabel.Name = "emissorLabel";
			this.emissorLabel.Size = new System.Drawing.Size(46, 13);
			this.emissorLabel.TabIndex = 0;
			this.emissorLabel.Text = "Emissor:";
			// 
			// formacaoLabel
			// 
			this.formacaoLabel.AutoSize = true;
			this.formacaoLabel.Location = new System.Drawing.Point(9, 67);
			this.formacaoLabel.Name = "formacaoLabel";
			this.formacaoLabel.Size = new System.Drawing.Size(57, 13);
			this.formacaoLabel.TabIndex = 4;
			this.formacaoLabel.Text = "Formação:";
			// 
			// formacaoTextBox
			// 
			this.formacaoTextBox.Location = new System.Drawing.Point(72, 59);
			this.formacaoTextBox.Name = "formacaoTextBox";
			this.formacaoTextBox.Size = new System.Drawing.Size(158, 20);
			this.formacaoTextBox.TabIndex = 5;
			// 
			// cboWkToolTipLabel
			// 
			this.cboWkToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboWkToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cboWkToolTipLabel.Location = new System.Drawing.Point(158, 93);
			this.cboWkToolTipLabel.Name = "cboWkToolTipLabel";
			this.cboWkToolTipLabel.Size = new System.Drawing.Size(517, 14);
			this.cboWkToolTipLabel.TabIndex = 8;
			// 
			// codigoCBOLabel
			// 
			this.codigoCBOLabel.AutoSize = true;
			this.codigoCBOLabel.Location = new System.Drawing.Point(9, 94);
			this.codigoCBOLabel.Name = "codigoCBOLabel";
			this.codigoCBOLabel.Size = new System.Drawing.Size(32, 13);
			this.codigoCBOLabel.TabIndex = 6;
			this.codigoCBOLabel.Text = "CBO:";
			// 
			// codigoCBOTextBox
			// 
			this.codigoCBOTextBox.DescricaoLabel = this.cboWkToolTipLabel;
			this.codigoCBOTextBox.GeneroMasculino = true;
			this.codigoCBOTextBox.Location = new System.Drawing.Point(72, 86);
			this.codigoCBOTextBox.Name = "codigoCBOTextBox";
			this.codigoCBOTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoCBOTextBox.TabIndex = 7;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(599, 218);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 35;
			this.cancelarButton.Text = "Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(518, 218);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 34;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.nomeRequiredFieldValidator});
			// 
			// nomeRequiredFieldValidator
			// 
			this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
			this.nomeRequiredFieldValidator.CustomMessage = false;
			this.nomeRequiredFieldValidator.Enabled = true;
			this.nomeRequiredFieldValidator.ErrorMessage = "Nome deve ser informado.";
			// 
			// InformacaoInstrutorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(679, 246);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cboWkToolTipLabel);
			this.Controls.Add(this.codigoCBOLabel);
			this.Controls.Add(this.formacaoTextBox);
			this.Controls.Add(this.formacaoLabel);
			this.Controls.Add(this.conselhoProfissionalGroupBox);
			this.Controls.Add(this.cpfMascaraTextBox);
			this.Controls.Add(this.cpfLabel);
			this.Controls.Add(this.nomeTextBox);
			this.Controls.Add(this.nomeLabel);
			this.Controls.Add(this.codigoCBOTextBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InformacaoInstrutorForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Instrutor";
			this.conselhoProfissionalGroupBox.ResumeLayout(false);
			this.conselhoProfissionalGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label nomeLabel;
		private WK.Windows.Forms.WKTextBox nomeTextBox;
		private System.Windows.Forms.Label cpfLabel;
		private ELDETEC.Radar.Windows.MascaraTextBox cpfMascaraTextBox;
		private System.Windows.Forms.GroupBox conselhoProfissionalGroupBox;
		private WK.Windows.Forms.WKToolTipLabel emissorConselhoDescricaoLabel;
		private ELDETEC.Radar.Windows.ConselhoTextBox emissorConselhoTextBox;
		private WK.Windows.Forms.WKTextBox numeroConselhoTextBox;
		private ELDETEC.Radar.Windows.EstadosComboBox ufConselhoTextBox;
		private WK.Windows.Forms.DataTextBox validadeConselhoTextBox;
		private WK.Windows.Forms.DataTextBox expedicaoConselhoTextBox;
		private System.Windows.Forms.Label validadeLabel;
		private System.Windows.Forms.Label expedicaoLabel;
		private System.Windows.Forms.Label ufLabel;
		private System.Windows.Forms.Label numeroLabel;
		private System.Windows.Forms.Label emissorLabel;
		private System.Windows.Forms.Label formacaoLabel;
		private WK.Windows.Forms.WKTextBox formacaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel cboWkToolTipLabel;
		private System.Windows.Forms.Label codigoCBOLabel;
		private ELDETEC.Radar.Windows.CBOTextBox codigoCBOTextBox;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator nomeRequiredFieldValidator;
		
	}
}
