namespace FPPainel.Controls
{
    partial class AutonomoUserControl
    {
        private System.ComponentModel.IContainer components;

        private AutonomoUserControl.IdTextBox autonomoTextBox;
        private System.Windows.Forms.Label label;
        private WK.Windows.Forms.WKToolTipLabel descricaoLabel;
        private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFieldValidator;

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
            this.autonomoTextBox = new AutonomoUserControl.IdTextBox();
            this.descricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label = new System.Windows.Forms.Label();
            this.requiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.SuspendLayout();
            // 
            // autonomoTextBox
            // 
            this.autonomoTextBox.DescricaoLabel = this.descricaoLabel;
            this.autonomoTextBox.ExibirDemitidos = true;
            this.autonomoTextBox.TipoCadastroEmpregado = ELDETEC.Radar.Objetos.TipoCadastroEmpregado.Autonomo;
            this.autonomoTextBox.Location = new System.Drawing.Point(108, 0);
            this.autonomoTextBox.Name = "autonomoTextBox";
            this.autonomoTextBox.Size = new System.Drawing.Size(88, 20);
            this.autonomoTextBox.TabIndex = 0;
            // 
            // descricaoLabel
            // 
            this.descricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoLabel.Location = new System.Drawing.Point(202, 3);
            this.descricaoLabel.Name = "descricaoLabel";
            this.descricaoLabel.Size = new System.Drawing.Size(162, 13);
            this.descricaoLabel.TabIndex = 2;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(7, 3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(38, 13);
            this.label.TabIndex = 1;
            this.label.Text = "Autônomo:";
            // 
            // requiredFieldValidator
            // 
            this.requiredFieldValidator.ControlToValidate = this.autonomoTextBox;
            this.requiredFieldValidator.CustomMessage = false;
            this.requiredFieldValidator.Enabled = true;
            this.requiredFieldValidator.ErrorMessage = "Campo \'Autônomo\' deve ser informado.";
            // 
            // AutonomoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descricaoLabel);
            this.Controls.Add(this.label);
            this.Controls.Add(this.autonomoTextBox);
            this.Name = "AutonomoUserControl";
            this.Size = new System.Drawing.Size(371, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
