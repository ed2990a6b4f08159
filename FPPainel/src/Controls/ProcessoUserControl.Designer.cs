namespace FPPainel.Controls
{
    partial class ProcessoUserControl
    {
        private System.ComponentModel.IContainer components;

        private ELDETEC.Radar.Windows.ProcessoTextBox processoTextBox;
        private System.Windows.Forms.Label processoLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoLabel;
        private WK.Windows.Forms.Validators.RequiredFieldValidator processoRequiredFieldValidator;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.processoTextBox = new ELDETEC.Radar.Windows.ProcessoTextBox();
            this.descricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.processoLabel = new System.Windows.Forms.Label();
            this.processoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.SuspendLayout();
            // 
            // processoTextBox
            // 
            this.processoTextBox.DescricaoLabel = this.descricaoLabel;
            this.processoTextBox.GeneroMasculino = true;
            this.processoTextBox.Location = new System.Drawing.Point(108, 0);
            this.processoTextBox.Name = "processoTextBox";
            this.processoTextBox.Size = new System.Drawing.Size(88, 20);
            this.processoTextBox.TabIndex = 0;
            // 
            // descricaoLabel
            // 
            this.descricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoLabel.Location = new System.Drawing.Point(202, 7);
            this.descricaoLabel.Name = "descricaoLabel";
            this.descricaoLabel.Size = new System.Drawing.Size(162, 13);
            this.descricaoLabel.TabIndex = 2;
            // 
            // processoLabel
            // 
            this.processoLabel.AutoSize = true;
            this.processoLabel.Location = new System.Drawing.Point(7, 7);
            this.processoLabel.Name = "processoLabel";
            this.processoLabel.Size = new System.Drawing.Size(38, 13);
            this.processoLabel.TabIndex = 1;
            this.processoLabel.Text = "Processo:";
            // 
            // processoRequiredFieldValidator
            // 
            this.processoRequiredFieldValidator.ControlToValidate = this.processoTextBox;
            this.processoRequiredFieldValidator.CustomMessage = false;
            this.processoRequiredFieldValidator.Enabled = true;
            this.processoRequiredFieldValidator.ErrorMessage = "Campo \'Processo\' deve ser informado.";
            // 
            // ProcessoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descricaoLabel);
            this.Controls.Add(this.processoLabel);
            this.Controls.Add(this.processoTextBox);
            this.Name = "ProcessoUserControl";
            this.Size = new System.Drawing.Size(371, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
