namespace ZenraTor
{
    partial class SicalcWeb
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Microsoft.Web.WebView2.WinForms.WebView2 MyWebView;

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
        private void InitializeComponent(string opcaoGeracao)
        {
            MyWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)MyWebView).BeginInit();
            this.SuspendLayout();
            // 
            // MyWebView
            // 
            MyWebView.AllowExternalDrop = true;
            MyWebView.CreationProperties = null;
            MyWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            MyWebView.Location = new System.Drawing.Point(-1, 0);
            MyWebView.Name = "MyWebView";
            MyWebView.Size = new System.Drawing.Size(1320, 757);
            MyWebView.TabIndex = 0;
            MyWebView.ZoomFactor = 1D;
            MyWebView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(NavegacaoCompleta);

            // 
            // SicalcWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1322, 758);
            this.Controls.Add(MyWebView);
            if (opcaoGeracao == "2")
                this.Name = "SEFAZ-PR";
            else
                this.Name = "SicalcWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            if (opcaoGeracao == "2")
                this.Text = "SEFAZ-PR";
            else
                this.Text = "SicalcWeb";
            this.FormClosing += FechandoTela;
            this.FormClosed += FechaTela;
            this.Load += FormLoad;
            this.SizeChanged += Redimen;
            ((System.ComponentModel.ISupportInitialize)(MyWebView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
