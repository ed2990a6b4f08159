namespace CRClient
{
    using System.Diagnostics.CodeAnalysis;

    partial class MensagemAtualizacaoVersaoForm
    {
        [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Código gerado automaticamente pelo editor do WinForms.")]
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MensagemAtualizacaoVersaoForm));
            this.msgNovaVersaoLabel = new System.Windows.Forms.Label();
            this.novaVersaoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.versaoPresenteLabel = new System.Windows.Forms.Label();
            this.versaoAtualizadaLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // msgNovaVersaoLabel
            // 
            this.msgNovaVersaoLabel.AutoSize = true;
            this.msgNovaVersaoLabel.Location = new System.Drawing.Point(11, 11);
            this.msgNovaVersaoLabel.Name = "msgNovaVersaoLabel";
            this.msgNovaVersaoLabel.Size = new System.Drawing.Size(235, 13);
            this.msgNovaVersaoLabel.TabIndex = 0;
            this.msgNovaVersaoLabel.Text = "Há uma nova versão deste aplicativo disponível";
            // 
            // novaVersaoLinkLabel
            // 
            this.novaVersaoLinkLabel.AutoSize = true;
            this.novaVersaoLinkLabel.Location = new System.Drawing.Point(245, 11);
            this.novaVersaoLinkLabel.Name = "novaVersaoLinkLabel";
            this.novaVersaoLinkLabel.Size = new System.Drawing.Size(30, 13);
            this.novaVersaoLinkLabel.TabIndex = 1;
            this.novaVersaoLinkLabel.TabStop = true;
            this.novaVersaoLinkLabel.Text = "aqui.";
            this.novaVersaoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NovaVersaoLinkLabel_LinkClicked);
            // 
            // versaoPresenteLabel
            // 
            this.versaoPresenteLabel.AutoSize = true;
            this.versaoPresenteLabel.Location = new System.Drawing.Point(11, 33);
            this.versaoPresenteLabel.Name = "versaoPresenteLabel";
            this.versaoPresenteLabel.Size = new System.Drawing.Size(87, 13);
            this.versaoPresenteLabel.TabIndex = 0;
            this.versaoPresenteLabel.Text = "Versão presente:";
            // 
            // versaoAtualizadaLabel
            // 
            this.versaoAtualizadaLabel.AutoSize = true;
            this.versaoAtualizadaLabel.Location = new System.Drawing.Point(11, 57);
            this.versaoAtualizadaLabel.Name = "versaoAtualizadaLabel";
            this.versaoAtualizadaLabel.Size = new System.Drawing.Size(94, 13);
            this.versaoAtualizadaLabel.TabIndex = 0;
            this.versaoAtualizadaLabel.Text = "Versão atualizada:";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(233, 76);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MensagemAtualizacaoVersaoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 109);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.novaVersaoLinkLabel);
            this.Controls.Add(this.versaoAtualizadaLabel);
            this.Controls.Add(this.versaoPresenteLabel);
            this.Controls.Add(this.msgNovaVersaoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MensagemAtualizacaoVersaoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Label com a informação de que há uma nova versão.
        /// </summary>
        private System.Windows.Forms.Label msgNovaVersaoLabel;

        /// <summary>
        /// Link para o endereço de download da nova versão.
        /// </summary>
        private System.Windows.Forms.LinkLabel novaVersaoLinkLabel;

        /// <summary>
        /// Mensagem informando qual a versão presente.
        /// </summary>
        private System.Windows.Forms.Label versaoPresenteLabel;

        /// <summary>
        /// Mensagem informando qual a versão atualizada.
        /// </summary>
        private System.Windows.Forms.Label versaoAtualizadaLabel;

        /// <summary>
        /// Botão OK que dispara o evento para fechar o formulário.
        /// </summary>
        private System.Windows.Forms.Button okButton;
    }
}
