namespace Folha
{
    internal partial class SelecaoCartoesPontoUserControl
    {
                #pragma warning disable 1591
                protected override void Dispose(bool disposing)
                {
                    if (disposing && components != null)
                    {
                        components.Dispose();
                    }
                    base.Dispose(disposing);
                }

                #region Designer Generated Code
                /// <summary> 
                /// Required method for Designer support - do not modify 
                /// the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
                    this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
                    this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
                    this.labelInicial = new System.Windows.Forms.Label();
                    this.labelFinal = new System.Windows.Forms.Label();
                    this.periodoGroupBox = new System.Windows.Forms.GroupBox();
                    this.periodoGroupBox.SuspendLayout();
                    this.SuspendLayout();
                    // 
                    // dataInicialTextBox
                    // 
                    this.dataInicialTextBox.Location = new System.Drawing.Point(56, 16);
                    this.dataInicialTextBox.Name = "dataInicialTextBox";
                    this.dataInicialTextBox.Size = new System.Drawing.Size(88, 20);
                    this.dataInicialTextBox.TabIndex = 1;
                    this.dataInicialTextBox.Text = "00/00/0000";
                    // 
                    // dataFinalTextBox
                    // 
                    this.dataFinalTextBox.Location = new System.Drawing.Point(56, 43);
                    this.dataFinalTextBox.Name = "dataFinalTextBox";
                    this.dataFinalTextBox.Size = new System.Drawing.Size(88, 20);
                    this.dataFinalTextBox.TabIndex = 4;
                    this.dataFinalTextBox.Text = "00/00/0000";
                    // 
                    // labelInicial
                    // 
                    this.labelInicial.AutoSize = true;
                    this.labelInicial.Location = new System.Drawing.Point(8, 24);
                    this.labelInicial.Name = "labelInicial";
                    this.labelInicial.Size = new System.Drawing.Size(37, 13);
                    this.labelInicial.TabIndex = 0;
                    this.labelInicial.Text = "Inicial:";
                    // 
                    // labelFinal
                    // 
                    this.labelFinal.AutoSize = true;
                    this.labelFinal.Location = new System.Drawing.Point(8, 51);
                    this.labelFinal.Name = "labelFinal";
                    this.labelFinal.Size = new System.Drawing.Size(32, 13);
                    this.labelFinal.TabIndex = 3;
                    this.labelFinal.Text = "Final:";
                    // 
                    // periodoGroupBox
                    // 
                    this.periodoGroupBox.Controls.Add(this.dataInicialTextBox);
                    this.periodoGroupBox.Controls.Add(this.dataFinalTextBox);
                    this.periodoGroupBox.Controls.Add(this.labelInicial);
                    this.periodoGroupBox.Controls.Add(this.labelFinal);
                    this.periodoGroupBox.Location = new System.Drawing.Point(3, 3);
                    this.periodoGroupBox.Name = "periodoGroupBox";
                    this.periodoGroupBox.Size = new System.Drawing.Size(153, 77);
                    this.periodoGroupBox.TabIndex = 1;
                    this.periodoGroupBox.TabStop = false;
                    this.periodoGroupBox.Text = "Período";
                    // 
                    // SelecaoCartoesPontoUserControl
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.Controls.Add(this.periodoGroupBox);
                    this.Name = "SelecaoCartoesPontoUserControl";
                    this.Size = new System.Drawing.Size(175, 92);
                    this.periodoGroupBox.ResumeLayout(false);
                    this.periodoGroupBox.PerformLayout();
                    this.ResumeLayout(false);
                }
                #endregion
 		private System.ComponentModel.IContainer components;
 		private System.Windows.Forms.GroupBox periodoGroupBox;
 		private WK.Windows.Forms.DataTextBox dataInicialTextBox;
 		private WK.Windows.Forms.DataTextBox dataFinalTextBox;
 		private System.Windows.Forms.Label labelInicial;
 		private System.Windows.Forms.Label labelFinal;
 
         #pragma warning restore 1591
 	}
}
