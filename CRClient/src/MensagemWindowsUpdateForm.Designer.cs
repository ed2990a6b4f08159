namespace CRClient
{
    using System.Diagnostics.CodeAnalysis;

    partial class MensagemWindowsUpdateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MensagemWindowsUpdateForm));
            this.labelMensagem = new System.Windows.Forms.Label();
            this.linkKB2574819 = new System.Windows.Forms.LinkLabel();
            this.linkKB2830477 = new System.Windows.Forms.LinkLabel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMensagem
            // 
            this.labelMensagem.AllowDrop = true;
            this.labelMensagem.Location = new System.Drawing.Point(13, 15);
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.Size = new System.Drawing.Size(499, 30);
            this.labelMensagem.TabIndex = 0;
            this.labelMensagem.Text = "Para executar o CR no Windows 7 é necessário instalar as atualizações KB2574819 e" +
    " KB2830477 do Windows Update.";
            // 
            // linkKB2574819
            // 
            this.linkKB2574819.AutoSize = true;
            this.linkKB2574819.Location = new System.Drawing.Point(13, 49);
            this.linkKB2574819.Name = "linkKB2574819";
            this.linkKB2574819.Size = new System.Drawing.Size(114, 13);
            this.linkKB2574819.TabIndex = 1;
            this.linkKB2574819.TabStop = true;
            this.linkKB2574819.Text = "Download KB2574819";
            this.linkKB2574819.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkKB2574819_LinkClicked);
            // 
            // linkKB2830477
            // 
            this.linkKB2830477.AutoSize = true;
            this.linkKB2830477.Location = new System.Drawing.Point(13, 72);
            this.linkKB2830477.Name = "linkKB2830477";
            this.linkKB2830477.Size = new System.Drawing.Size(114, 13);
            this.linkKB2830477.TabIndex = 2;
            this.linkKB2830477.TabStop = true;
            this.linkKB2830477.Text = "Download KB2830477";
            this.linkKB2830477.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkKB2830477_LinkClicked);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(437, 89);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // MensagemWindowsUpdateForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(523, 124);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.linkKB2830477);
            this.Controls.Add(this.linkKB2574819);
            this.Controls.Add(this.labelMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MensagemWindowsUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Label com a mensagem informando que é necessária a atualização.
        /// </summary>
        private System.Windows.Forms.Label labelMensagem;

        /// <summary>
        /// Link para o KB2574819
        /// </summary>
        private System.Windows.Forms.LinkLabel linkKB2574819;

        /// <summary>
        /// Link para o KB2830477
        /// </summary>
        private System.Windows.Forms.LinkLabel linkKB2830477;

        /// <summary>
        /// Botão OK
        /// </summary>
        private System.Windows.Forms.Button buttonOK;
    }
}
