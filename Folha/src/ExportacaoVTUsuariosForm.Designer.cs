namespace Folha
{
    partial class ExportacaoVTUsuariosForm
    {
        private System.ComponentModel.IContainer components;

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
            this.OKButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.VTUsuariosUserControl = new Folha.exportacaoVTUsuariosUserControl();
            this.limparButton = new System.Windows.Forms.Button();
            this.manterFiltroAtivado = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(275, 266);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(357, 266);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancelar";
            // 
            // VTUsuariosUserControl
            // 
            this.VTUsuariosUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VTUsuariosUserControl.Caminho = "";
            this.VTUsuariosUserControl.Location = new System.Drawing.Point(-1, 0);
            this.VTUsuariosUserControl.Name = "VTUsuariosUserControl";
            this.VTUsuariosUserControl.Size = new System.Drawing.Size(528, 258);
            this.VTUsuariosUserControl.TabIndex = 0;
            // 
            // limparButton
            // 
            this.limparButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.limparButton.Location = new System.Drawing.Point(440, 266);
            this.limparButton.Name = "limparButton";
            this.limparButton.Size = new System.Drawing.Size(75, 23);
            this.limparButton.TabIndex = 3;
            this.limparButton.Text = "Limpar";
            this.limparButton.Click += new System.EventHandler(this.limparButton_Click);
            // 
            // manterFiltroAtivado
            // 
            this.manterFiltroAtivado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.manterFiltroAtivado.AutoSize = true;
            this.manterFiltroAtivado.Location = new System.Drawing.Point(12, 272);
            this.manterFiltroAtivado.Name = "manterFiltroAtivado";
            this.manterFiltroAtivado.Size = new System.Drawing.Size(119, 17);
            this.manterFiltroAtivado.TabIndex = 4;
            this.manterFiltroAtivado.Text = "&Manter filtro ativado";
            this.manterFiltroAtivado.UseVisualStyleBackColor = true;
            // 
            // ExportacaoVTUsuariosForm
            // 
            this.ClientSize = new System.Drawing.Size(527, 295);
            this.Controls.Add(this.manterFiltroAtivado);
            this.Controls.Add(this.limparButton);
            this.Controls.Add(this.VTUsuariosUserControl);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.button1);
            this.MinimumSize = new System.Drawing.Size(530, 320);
            this.Name = "ExportacaoVTUsuariosForm";
            this.ShowIcon = false;
            this.Text = "Vales-Transporte - RIOCARD - Usuários";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button button1;
        private exportacaoVTUsuariosUserControl VTUsuariosUserControl;
        private System.Windows.Forms.Button limparButton;
        private System.Windows.Forms.CheckBox manterFiltroAtivado;
    }
}
