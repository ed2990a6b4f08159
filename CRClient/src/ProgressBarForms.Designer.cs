namespace CRClient
{
    using System.Diagnostics.CodeAnalysis;

    partial class ProgressBarForms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBarForms));
            this.labelMensagem = new System.Windows.Forms.Label();
            this.linkKB2574819 = new System.Windows.Forms.LinkLabel();
            this.linkKB2830477 = new System.Windows.Forms.LinkLabel();
            this.MainProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelMensagem
            // 
            this.labelMensagem.Location = new System.Drawing.Point(0, 0);
            this.labelMensagem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.Size = new System.Drawing.Size(150, 35);
            this.labelMensagem.TabIndex = 3;
            // 
            // linkKB2574819
            // 
            this.linkKB2574819.Location = new System.Drawing.Point(0, 0);
            this.linkKB2574819.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkKB2574819.Name = "linkKB2574819";
            this.linkKB2574819.Size = new System.Drawing.Size(150, 35);
            this.linkKB2574819.TabIndex = 2;
            // 
            // linkKB2830477
            // 
            this.linkKB2830477.Location = new System.Drawing.Point(0, 0);
            this.linkKB2830477.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkKB2830477.Name = "linkKB2830477";
            this.linkKB2830477.Size = new System.Drawing.Size(150, 35);
            this.linkKB2830477.TabIndex = 1;
            // 
            // MainProgressBar
            // 
            this.MainProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainProgressBar.Location = new System.Drawing.Point(0, 0);
            this.MainProgressBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MainProgressBar.Name = "MainProgressBar";
            this.MainProgressBar.Size = new System.Drawing.Size(672, 35);
            this.MainProgressBar.TabIndex = 4;
            // 
            // ProgressBarForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(672, 35);
            this.Controls.Add(this.MainProgressBar);
            this.Controls.Add(this.linkKB2830477);
            this.Controls.Add(this.linkKB2574819);
            this.Controls.Add(this.labelMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelMensagem;
        private System.Windows.Forms.LinkLabel linkKB2574819;
        private System.Windows.Forms.LinkLabel linkKB2830477;
        private System.Windows.Forms.ProgressBar MainProgressBar;
    }
}
