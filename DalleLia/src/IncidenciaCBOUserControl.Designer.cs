namespace DalleLia
{
    partial class IncidenciaCBOUserControl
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
            this.components = new System.ComponentModel.Container();
            this.cboTextBox = new ELDETEC.Radar.Windows.CBOTextBox();
            this.cboDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cboTextBox
            // 
            this.cboTextBox.DescricaoLabel = this.cboDescricaoLabel;
            this.cboTextBox.GeneroMasculino = true;
            this.cboTextBox.Location = new System.Drawing.Point(88, 4);
            this.cboTextBox.Name = "cboTextBox";
            this.cboTextBox.Numerico = true;
            this.cboTextBox.Size = new System.Drawing.Size(95, 20);
            this.cboTextBox.TabIndex = 0;
            // 
            // cboDescricaoLabel
            // 
            this.cboDescricaoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboDescricaoLabel.Location = new System.Drawing.Point(189, 8);
            this.cboDescricaoLabel.Name = "cboDescricaoLabel";
            this.cboDescricaoLabel.Size = new System.Drawing.Size(171, 16);
            this.cboDescricaoLabel.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "CBO:";
            // 
            // IncidenciaCBOUserControl
            // 
            this.Controls.Add(this.cboDescricaoLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboTextBox);
            this.Name = "IncidenciaCBOUserControl";
            this.Size = new System.Drawing.Size(370, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.CBOTextBox cboTextBox;
        private WK.Windows.Forms.WKToolTipLabel cboDescricaoLabel;
    }
}
