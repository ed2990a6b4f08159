namespace CRClient
{
    using System.Diagnostics.CodeAnalysis;

    partial class MensagemGenericaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MensagemGenericaForm));
            this.mensagemLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.versaoRecomendadaLabel = new System.Windows.Forms.Label();
            this.linkVersaoRecomendadaLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // mensagemLabel
            // 
            this.mensagemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mensagemLabel.Location = new System.Drawing.Point(12, 9);
            this.mensagemLabel.Name = "mensagemLabel";
            this.mensagemLabel.Size = new System.Drawing.Size(379, 28);
            this.mensagemLabel.TabIndex = 0;
            this.mensagemLabel.Text = "Mensagem";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(316, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // versaoRecomendadaLabel
            // 
            this.versaoRecomendadaLabel.AutoSize = true;
            this.versaoRecomendadaLabel.Location = new System.Drawing.Point(12, 51);
            this.versaoRecomendadaLabel.Name = "versaoRecomendadaLabel";
            this.versaoRecomendadaLabel.Size = new System.Drawing.Size(152, 13);
            this.versaoRecomendadaLabel.TabIndex = 1;
            this.versaoRecomendadaLabel.Text = "A versão recomendada é {0},  ";
            // 
            // linkVersaoRecomendadaLabel
            // 
            this.linkVersaoRecomendadaLabel.AutoSize = true;
            this.linkVersaoRecomendadaLabel.Location = new System.Drawing.Point(161, 51);
            this.linkVersaoRecomendadaLabel.Name = "linkVersaoRecomendadaLabel";
            this.linkVersaoRecomendadaLabel.Size = new System.Drawing.Size(82, 13);
            this.linkVersaoRecomendadaLabel.TabIndex = 2;
            this.linkVersaoRecomendadaLabel.TabStop = true;
            this.linkVersaoRecomendadaLabel.Text = "disponível aqui.";
            // 
            // MensagemGenericaForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(403, 131);
            this.Controls.Add(this.versaoRecomendadaLabel);
            this.Controls.Add(this.linkVersaoRecomendadaLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.mensagemLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MensagemGenericaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Label de mensagem a ser informada ao usuário.
        /// </summary>
        private System.Windows.Forms.Label mensagemLabel;

        /// <summary>
        /// Botão para o usuário informar que leu a mensagem.
        /// </summary>
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// Label de informação da versão recomendada.
        /// </summary>
        private System.Windows.Forms.Label versaoRecomendadaLabel;

        /// <summary>
        /// Link de download da versão recomendada.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkVersaoRecomendadaLabel;
    }
}
