namespace CRClient.UserControls
{
    partial class PrincipalUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nomeUsuarioLabel = new System.Windows.Forms.Label();
            this.infoUltimoAcessoLabel = new System.Windows.Forms.Label();
            this.excelenteDiaLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.logoWKPictureBox = new System.Windows.Forms.PictureBox();
            this.logoWKCRPictureBox = new System.Windows.Forms.PictureBox();
            this.apresentacaoConteudoPanel = new System.Windows.Forms.Panel();
            this.modulosDisponiveisUserControl = new CRClient.UserControls.ModulosDisponiveisUserControl();
            this.imgUsuarioPictureBox = new System.Windows.Forms.PictureBox();
            this.boletoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.haBoletoLabel = new System.Windows.Forms.Label();
            this.sairLinkLabel = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoWKPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoWKCRPictureBox)).BeginInit();
            this.apresentacaoConteudoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUsuarioPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // nomeUsuarioLabel
            // 
            this.nomeUsuarioLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeUsuarioLabel.Location = new System.Drawing.Point(84, 5);
            this.nomeUsuarioLabel.Name = "nomeUsuarioLabel";
            this.nomeUsuarioLabel.Size = new System.Drawing.Size(237, 31);
            this.nomeUsuarioLabel.TabIndex = 1;
            this.nomeUsuarioLabel.Text = "Olá Usuário!";
            // 
            // infoUltimoAcessoLabel
            // 
            this.infoUltimoAcessoLabel.AutoSize = true;
            this.infoUltimoAcessoLabel.Location = new System.Drawing.Point(84, 53);
            this.infoUltimoAcessoLabel.Name = "infoUltimoAcessoLabel";
            this.infoUltimoAcessoLabel.Size = new System.Drawing.Size(133, 13);
            this.infoUltimoAcessoLabel.TabIndex = 2;
            this.infoUltimoAcessoLabel.Text = "Seu último acesso foi hoje.";
            // 
            // excelenteDiaLabel
            // 
            this.excelenteDiaLabel.AutoSize = true;
            this.excelenteDiaLabel.Location = new System.Drawing.Point(84, 37);
            this.excelenteDiaLabel.Name = "excelenteDiaLabel";
            this.excelenteDiaLabel.Size = new System.Drawing.Size(124, 13);
            this.excelenteDiaLabel.TabIndex = 3;
            this.excelenteDiaLabel.Text = "Tenha um excelente dia!";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.logoWKCRPictureBox);
            this.panel1.Location = new System.Drawing.Point(270, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(209, 86);
            this.panel1.TabIndex = 0;
            // 
            // logoWKCRPictureBox
            // 
            this.logoWKCRPictureBox.Image = global::CRClient.Properties.Resources.LogoWKCR;
            this.logoWKCRPictureBox.Location = new System.Drawing.Point(3, 3);
            this.logoWKCRPictureBox.Name = "logoWKCRPictureBox";
            this.logoWKCRPictureBox.Size = new System.Drawing.Size(209, 50);
            this.logoWKCRPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoWKCRPictureBox.TabIndex = 4;
            this.logoWKCRPictureBox.TabStop = false;
            // 
            // apresentacaoConteudoPanel
            // 
            this.apresentacaoConteudoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.apresentacaoConteudoPanel.Controls.Add(this.modulosDisponiveisUserControl);
            this.apresentacaoConteudoPanel.Location = new System.Drawing.Point(37, 101);
            this.apresentacaoConteudoPanel.Name = "apresentacaoConteudoPanel";
            this.apresentacaoConteudoPanel.Size = new System.Drawing.Size(430, 368);
            this.apresentacaoConteudoPanel.TabIndex = 7;
            // 
            // modulosDisponiveisUserControl
            // 
            this.modulosDisponiveisUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modulosDisponiveisUserControl.Location = new System.Drawing.Point(111, 6);
            this.modulosDisponiveisUserControl.Name = "modulosDisponiveisUserControl";
            this.modulosDisponiveisUserControl.Size = new System.Drawing.Size(219, 359);
            this.modulosDisponiveisUserControl.TabIndex = 1;
            // 
            // imgUsuarioPictureBox
            // 
            this.imgUsuarioPictureBox.Image = global::CRClient.Properties.Resources.ImagemUsuarioPadrao;
            this.imgUsuarioPictureBox.InitialImage = global::CRClient.Properties.Resources.ImagemUsuarioPadrao;
            this.imgUsuarioPictureBox.Location = new System.Drawing.Point(3, 3);
            this.imgUsuarioPictureBox.Name = "imgUsuarioPictureBox";
            this.imgUsuarioPictureBox.Size = new System.Drawing.Size(75, 92);
            this.imgUsuarioPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgUsuarioPictureBox.TabIndex = 0;
            this.imgUsuarioPictureBox.TabStop = false;
            // 
            // boletoLinkLabel
            // 
            this.boletoLinkLabel.AutoSize = true;
            this.boletoLinkLabel.Location = new System.Drawing.Point(273, 80);
            this.boletoLinkLabel.Name = "boletoLinkLabel";
            this.boletoLinkLabel.Size = new System.Drawing.Size(30, 13);
            this.boletoLinkLabel.TabIndex = 8;
            this.boletoLinkLabel.TabStop = true;
            this.boletoLinkLabel.Text = "aqui.";
            this.boletoLinkLabel.Visible = false;
            this.boletoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BoletoLinkLabel_LinkClicked);
            // 
            // haBoletoLabel
            // 
            this.haBoletoLabel.AutoSize = true;
            this.haBoletoLabel.Location = new System.Drawing.Point(84, 80);
            this.haBoletoLabel.Name = "haBoletoLabel";
            this.haBoletoLabel.Size = new System.Drawing.Size(191, 13);
            this.haBoletoLabel.TabIndex = 2;
            this.haBoletoLabel.Text = "O boleto deste período está disponível";
            this.haBoletoLabel.Visible = false;
            // 
            // sairLinkLabel
            // 
            this.sairLinkLabel.AutoSize = true;
            this.sairLinkLabel.Location = new System.Drawing.Point(84, 66);
            this.sairLinkLabel.Name = "sairLinkLabel";
            this.sairLinkLabel.Size = new System.Drawing.Size(25, 13);
            this.sairLinkLabel.TabIndex = 9;
            this.sairLinkLabel.TabStop = true;
            this.sairLinkLabel.Text = "Sair";
            this.sairLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SairLinkLabel_LinkClicked);
            // 
            // PrincipalBordasUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sairLinkLabel);
            this.Controls.Add(this.boletoLinkLabel);
            this.Controls.Add(this.apresentacaoConteudoPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.excelenteDiaLabel);
            this.Controls.Add(this.haBoletoLabel);
            this.Controls.Add(this.infoUltimoAcessoLabel);
            this.Controls.Add(this.nomeUsuarioLabel);
            this.Controls.Add(this.imgUsuarioPictureBox);
            this.Name = "PrincipalBordasUserControl";
            this.Size = new System.Drawing.Size(503, 472);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoWKPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoWKCRPictureBox)).EndInit();
            this.apresentacaoConteudoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgUsuarioPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox imgUsuarioPictureBox;
        private System.Windows.Forms.Label nomeUsuarioLabel;
        private System.Windows.Forms.Label infoUltimoAcessoLabel;
        private System.Windows.Forms.Label excelenteDiaLabel;
        private System.Windows.Forms.PictureBox logoWKCRPictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox logoWKPictureBox;
        private System.Windows.Forms.Panel apresentacaoConteudoPanel;
        internal ModulosDisponiveisUserControl modulosDisponiveisUserControl;
        private System.Windows.Forms.LinkLabel boletoLinkLabel;
        private System.Windows.Forms.Label haBoletoLabel;
        private System.Windows.Forms.LinkLabel sairLinkLabel;
    }
}
