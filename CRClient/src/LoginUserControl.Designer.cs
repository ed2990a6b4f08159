namespace CRClient
{
	partial class LoginUserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label usuarioLbl;
		private System.Windows.Forms.Label senhaLbl;
		private System.Windows.Forms.TextBox senhaTextBox;
		private System.Windows.Forms.Label resetSenhaLabel;
		private System.Windows.Forms.LinkLabel resetSenhaLinkLabel;
		private System.Windows.Forms.Label cadastroLabel;
		private System.Windows.Forms.LinkLabel cadastroLinkLabel;
		private System.Windows.Forms.Button conectarButton;
        private System.Windows.Forms.PictureBox logoWKpictureBox;
        private System.Windows.Forms.ComboBox usuarioComboBox;
		private System.Windows.Forms.CheckBox manterConectadoCheckBox;
		private System.Windows.Forms.LinkLabel wkLinkLabel;
        private System.Windows.Forms.Label versaoLabel;
        private System.Windows.Forms.Label mostraVersaoLabel;

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.usuarioLbl = new System.Windows.Forms.Label();
			this.senhaLbl = new System.Windows.Forms.Label();
			this.senhaTextBox = new System.Windows.Forms.TextBox();
			this.resetSenhaLabel = new System.Windows.Forms.Label();
			this.resetSenhaLinkLabel = new System.Windows.Forms.LinkLabel();
			this.cadastroLabel = new System.Windows.Forms.Label();
			this.cadastroLinkLabel = new System.Windows.Forms.LinkLabel();
			this.conectarButton = new System.Windows.Forms.Button();
            this.logoWKpictureBox = new System.Windows.Forms.PictureBox();
			this.usuarioComboBox = new System.Windows.Forms.ComboBox();
			this.manterConectadoCheckBox = new System.Windows.Forms.CheckBox();
			this.wkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.versaoLabel = new System.Windows.Forms.Label();
            this.mostraVersaoLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoWKpictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.Image = global::CRClient.Properties.Resources.LogoWKCR;
			this.logoPictureBox.Location = new System.Drawing.Point(85, 28);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(209, 50);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.logoPictureBox.TabIndex = 1;
			this.logoPictureBox.TabStop = false;
			// 
			// usuarioLbl
			// 
			this.usuarioLbl.AutoSize = true;
			this.usuarioLbl.Location = new System.Drawing.Point(10, 228);
			this.usuarioLbl.Name = "usuarioLbl";
			this.usuarioLbl.Size = new System.Drawing.Size(46, 13);
			this.usuarioLbl.TabIndex = 0;
			this.usuarioLbl.Text = "Usuário:";
			// 
			// senhaLbl
			// 
			this.senhaLbl.AutoSize = true;
			this.senhaLbl.Location = new System.Drawing.Point(10, 254);
			this.senhaLbl.Name = "senhaLbl";
			this.senhaLbl.Size = new System.Drawing.Size(41, 13);
			this.senhaLbl.TabIndex = 2;
			this.senhaLbl.Text = "Senha:";
			// 
			// senhaTextBox
			// 
			this.senhaTextBox.Location = new System.Drawing.Point(59, 251);
			this.senhaTextBox.MaxLength = 20;
			this.senhaTextBox.Name = "senhaTextBox";
			this.senhaTextBox.PasswordChar = '*';
			this.senhaTextBox.Size = new System.Drawing.Size(298, 20);
			this.senhaTextBox.TabIndex = 3;
			// 
			// resetSenhaLabel
			// 
			this.resetSenhaLabel.AutoSize = true;
			this.resetSenhaLabel.Location = new System.Drawing.Point(7, 295);
			this.resetSenhaLabel.Name = "resetSenhaLabel";
			this.resetSenhaLabel.Size = new System.Drawing.Size(102, 13);
			this.resetSenhaLabel.TabIndex = 7;
			this.resetSenhaLabel.Text = "Esqueceu a senha?";
			// 
			// resetSenhaLinkLabel
			// 
			this.resetSenhaLinkLabel.AutoSize = true;
			this.resetSenhaLinkLabel.Location = new System.Drawing.Point(109, 295);
			this.resetSenhaLinkLabel.Name = "resetSenhaLinkLabel";
			this.resetSenhaLinkLabel.Size = new System.Drawing.Size(62, 13);
			this.resetSenhaLinkLabel.TabIndex = 8;
			this.resetSenhaLinkLabel.TabStop = true;
			this.resetSenhaLinkLabel.Text = "Clique aqui.";
			this.resetSenhaLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResetSenhaLinkLabel_LinkClicked);
			// 
			// cadastroLabel
			// 
			this.cadastroLabel.AutoSize = true;
			this.cadastroLabel.Location = new System.Drawing.Point(7, 314);
			this.cadastroLabel.Name = "cadastroLabel";
			this.cadastroLabel.Size = new System.Drawing.Size(174, 13);
			this.cadastroLabel.TabIndex = 9;
			this.cadastroLabel.Text = "Ainda não cadastrou sua empresa?";
			// 
			// cadastroLinkLabel
			// 
			this.cadastroLinkLabel.AutoSize = true;
			this.cadastroLinkLabel.Location = new System.Drawing.Point(181, 314);
			this.cadastroLinkLabel.Name = "cadastroLinkLabel";
			this.cadastroLinkLabel.Size = new System.Drawing.Size(62, 13);
			this.cadastroLinkLabel.TabIndex = 10;
			this.cadastroLinkLabel.TabStop = true;
			this.cadastroLinkLabel.Text = "Clique aqui.";
			this.cadastroLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CadastroLinkLabel_LinkClicked);
			// 
			// conectarButton
			// 
			this.conectarButton.BackColor = System.Drawing.Color.Red;
			this.conectarButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.conectarButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conectarButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.conectarButton.Location = new System.Drawing.Point(266, 281);
			this.conectarButton.Name = "conectarButton";
			this.conectarButton.Size = new System.Drawing.Size(89, 26);
			this.conectarButton.TabIndex = 11;
			this.conectarButton.Text = "conectar";
			this.conectarButton.UseVisualStyleBackColor = false;
			this.conectarButton.Click += new System.EventHandler(this.ConectarButton_Click);
			// 
			// logoWKpictureBox
			// 
            this.logoWKpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.logoWKpictureBox.Image = global::CRClient.Properties.Resources.LogoWK;
            this.logoWKpictureBox.Location = new System.Drawing.Point(80, 372);
            this.logoWKpictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.logoWKpictureBox.Name = "logoWKpictureBox";
            this.logoWKpictureBox.Size = new System.Drawing.Size(252, 41);
            this.logoWKpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoWKpictureBox.TabIndex = 9;
            this.logoWKpictureBox.TabStop = false;
            this.logoWKpictureBox.Click += new System.EventHandler(this.LogoWKPictureBox_Click);
            // 
            // usuarioComboBox
            // 
            this.usuarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.usuarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.usuarioComboBox.FormattingEnabled = true;
            this.usuarioComboBox.Location = new System.Drawing.Point(59, 224);
            this.usuarioComboBox.MaxLength = 20;
            this.usuarioComboBox.Name = "usuarioComboBox";
            this.usuarioComboBox.Size = new System.Drawing.Size(297, 21);
            this.usuarioComboBox.TabIndex = 1;
            // 
            // manterConectadoCheckBox
            // 
            this.manterConectadoCheckBox.AutoSize = true;
            this.manterConectadoCheckBox.Location = new System.Drawing.Point(59, 277);
            this.manterConectadoCheckBox.Name = "manterConectadoCheckBox";
            this.manterConectadoCheckBox.Size = new System.Drawing.Size(113, 17);
            this.manterConectadoCheckBox.TabIndex = 4;
            this.manterConectadoCheckBox.Text = "Manter conectado";
            this.manterConectadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // wkLinkLabel
            // 
            this.wkLinkLabel.AutoSize = true;
            this.wkLinkLabel.Location = new System.Drawing.Point(155, 473);
            this.wkLinkLabel.Name = "wkLinkLabel";
            this.wkLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.wkLinkLabel.TabIndex = 12;
            this.wkLinkLabel.TabStop = true;
            this.wkLinkLabel.Text = "vendor.example";
            this.wkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WkLinkLabel_LinkClicked);
            // 
            // versaoLabel
            // 
            this.versaoLabel.AutoSize = true;
            this.versaoLabel.Location = new System.Drawing.Point(76, 173);
            this.versaoLabel.Name = "versaoLabel";
            this.versaoLabel.Size = new System.Drawing.Size(43, 13);
            this.versaoLabel.TabIndex = 13;
            this.versaoLabel.Text = "Versão:";
            // 
            // mostraVersaoLabel
            // 
            this.mostraVersaoLabel.AutoSize = true;
            this.mostraVersaoLabel.Location = new System.Drawing.Point(121, 173);
            this.mostraVersaoLabel.Name = "mostraVersaoLabel";
            this.mostraVersaoLabel.Size = new System.Drawing.Size(43, 13);
            this.mostraVersaoLabel.TabIndex = 15;
            this.mostraVersaoLabel.Text = "Versão:";
            // 
            // LoginUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mostraVersaoLabel);
            this.Controls.Add(this.versaoLabel);
            this.Controls.Add(this.manterConectadoCheckBox);
            this.Controls.Add(this.usuarioComboBox);
            this.Controls.Add(this.logoWKpictureBox);
            this.Controls.Add(this.cadastroLinkLabel);
            this.Controls.Add(this.resetSenhaLinkLabel);
            this.Controls.Add(this.cadastroLabel);
            this.Controls.Add(this.resetSenhaLabel);
            this.Controls.Add(this.wkLinkLabel);
            this.Controls.Add(this.conectarButton);
            this.Controls.Add(this.senhaTextBox);
            this.Controls.Add(this.senhaLbl);
            this.Controls.Add(this.usuarioLbl);
            this.Controls.Add(this.logoPictureBox);
            this.Name = "LoginUserControl";
            this.Size = new System.Drawing.Size(363, 530);
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoWKpictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
