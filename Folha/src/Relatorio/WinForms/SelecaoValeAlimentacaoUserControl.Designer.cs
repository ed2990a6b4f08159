namespace Folha.Relatorio.WinForms
{
    public partial class SelecaoValeAlimentacaoUserControl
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
                    this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
                    this.terceiroLabel = new System.Windows.Forms.Label();
                    this.alimentacaoCheckBox = new System.Windows.Forms.CheckBox();
                    this.refeicaoCheckBox = new System.Windows.Forms.CheckBox();
                    this.periodoTextBox = new WK.Windows.Forms.DataTextBox();
                    this.periodoLabel = new System.Windows.Forms.Label();
                    this.SuspendLayout();
                    // 
                    // terceiroTextBox
                    // 
                    this.terceiroTextBox.Location = new System.Drawing.Point(78, 46);
                    this.terceiroTextBox.Name = "terceiroTextBox";
                    this.terceiroTextBox.Numerico = true;
                    this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
                    this.terceiroTextBox.TabIndex = 3;
                    // 
                    // terceiroLabel
                    //
                    this.terceiroLabel.AutoSize = true;
                    this.terceiroLabel.Location = new System.Drawing.Point(13, 53);
                    this.terceiroLabel.Name = "terceiroLabel";
                    this.terceiroLabel.Size = new System.Drawing.Size(49, 13);
                    this.terceiroLabel.TabIndex = 2;
                    this.terceiroLabel.Text = "Terceiro:";
                    // 
                    // alimentacaoCheckBox
                    // 
                    this.alimentacaoCheckBox.AutoSize = true;
                    this.alimentacaoCheckBox.Location = new System.Drawing.Point(78, 75);
                    this.alimentacaoCheckBox.Name = "alimentacaoCheckBox";
                    this.alimentacaoCheckBox.Size = new System.Drawing.Size(108, 17);
                    this.alimentacaoCheckBox.TabIndex = 4;
                    this.alimentacaoCheckBox.Text = "Vale Alimentação";
                    this.alimentacaoCheckBox.UseVisualStyleBackColor = true;
                    // 
                    // refeicaoCheckBox
                    // 
                    this.refeicaoCheckBox.AutoSize = true;
                    this.refeicaoCheckBox.Location = new System.Drawing.Point(78, 97);
                    this.refeicaoCheckBox.Name = "refeicaoCheckBox";
                    this.refeicaoCheckBox.Size = new System.Drawing.Size(93, 17);
                    this.refeicaoCheckBox.TabIndex = 5;
                    this.refeicaoCheckBox.Text = "Vale Refeição";
                    this.refeicaoCheckBox.UseVisualStyleBackColor = true;
                    // 
                    // periodoTextBox
                    // 
                    this.periodoTextBox.Location = new System.Drawing.Point(78, 20);
                    this.periodoTextBox.Name = "periodoTextBox";
                    this.periodoTextBox.Size = new System.Drawing.Size(87, 20);
                    this.periodoTextBox.TabIndex = 1;
                    this.periodoTextBox.Text = "00/0000";
                    this.periodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
                    // 
                    // periodoLabel
                    // 
                    this.periodoLabel.AutoSize = true;
                    this.periodoLabel.Location = new System.Drawing.Point(13, 27);
                    this.periodoLabel.Name = "periodoLabel";
                    this.periodoLabel.Size = new System.Drawing.Size(48, 13);
                    this.periodoLabel.TabIndex = 0;
                    this.periodoLabel.Text = "Período:";
                    // 
                    // SelecaoValeAlimentacaoUserControl
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.Controls.Add(this.periodoLabel);
                    this.Controls.Add(this.periodoTextBox);
                    this.Controls.Add(this.refeicaoCheckBox);
                    this.Controls.Add(this.alimentacaoCheckBox);
                    this.Controls.Add(this.terceiroLabel);
                    this.Controls.Add(this.terceiroTextBox);
                    this.Name = "SelecaoValeAlimentacaoUserControl";
                    this.Size = new System.Drawing.Size(293, 129);
                    this.ResumeLayout(false);
                    this.PerformLayout();
                }
                #endregion 
 
 		private System.ComponentModel.IContainer components;
 		private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
 		private System.Windows.Forms.Label terceiroLabel;
 		private System.Windows.Forms.CheckBox alimentacaoCheckBox;
 		private System.Windows.Forms.CheckBox refeicaoCheckBox;
 		private WK.Windows.Forms.DataTextBox periodoTextBox;
 		private System.Windows.Forms.Label periodoLabel;
 
         #pragma warning restore 1591
 	}
}
