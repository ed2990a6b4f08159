namespace FPCalc
{
    partial class ExcecaoFilialUserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBoxSelecaoMultipla();
            this.filialToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.filialLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.filialToolTipLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(53, 1);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(75, 20);
            this.filialTextBox.TabIndex = 0;
            this.filialTextBox.TemBotaoF4 = true;
            this.filialTextBox.ZeroComoTodos = false;
            // 
            // filialToolTipLabel
            // 
            this.filialToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.filialToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.filialToolTipLabel.Location = new System.Drawing.Point(134, 7);
            this.filialToolTipLabel.Name = "filialToolTipLabel";
            this.filialToolTipLabel.Size = new System.Drawing.Size(263, 13);
            this.filialToolTipLabel.TabIndex = 2;
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.filialLabel.Location = new System.Drawing.Point(17, 7);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(30, 13);
            this.filialLabel.TabIndex = 1;
            this.filialLabel.Text = "Filial:";
            // 
            // ExcecaoFilialUserControl
            // 
            this.Controls.Add(this.filialToolTipLabel);
            this.Controls.Add(this.filialLabel);
            this.Controls.Add(this.filialTextBox);
            this.Name = "ExcecaoFilialUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ELDETEC.Radar.Windows.FilialTextBoxSelecaoMultipla filialTextBox;
        private WK.Windows.Forms.WKToolTipLabel filialToolTipLabel;
        private System.Windows.Forms.Label filialLabel;
    }
}
