namespace Folha
{
    public partial class SelecaoRelacaoCmpINSSUserControl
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
                this.label1 = new System.Windows.Forms.Label();
                this.label2 = new System.Windows.Forms.Label();
                this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
                this.competenciaCalculoFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
                this.competenciaCalculoInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
                this.SuspendLayout();
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(9, 16);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(72, 13);
                this.label1.TabIndex = 3;
                this.label1.Text = "Competência:";
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(143, 16);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(22, 13);
                this.label2.TabIndex = 4;
                this.label2.Text = "até";
                // 
                // multiJanelaCheckBox
                // 
                this.multiJanelaCheckBox.Location = new System.Drawing.Point(12, 37);
                this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
                this.multiJanelaCheckBox.Size = new System.Drawing.Size(200, 24);
                this.multiJanelaCheckBox.TabIndex = 2;
                this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
                // 
                // competenciaCalculoFinalTextBox
                // 
                this.competenciaCalculoFinalTextBox.Location = new System.Drawing.Point(171, 9);
                this.competenciaCalculoFinalTextBox.MaxLength = 7;
                this.competenciaCalculoFinalTextBox.Name = "competenciaCalculoFinalTextBox";
                this.competenciaCalculoFinalTextBox.Size = new System.Drawing.Size(50, 20);
                this.competenciaCalculoFinalTextBox.TabIndex = 1;
                this.competenciaCalculoFinalTextBox.Text = "00/0000";
                // 
                // competenciaCalculoInicialTextBox
                // 
                this.competenciaCalculoInicialTextBox.Location = new System.Drawing.Point(87, 9);
                this.competenciaCalculoInicialTextBox.MaxLength = 7;
                this.competenciaCalculoInicialTextBox.Name = "competenciaCalculoInicialTextBox";
                this.competenciaCalculoInicialTextBox.Size = new System.Drawing.Size(50, 20);
                this.competenciaCalculoInicialTextBox.TabIndex = 0;
                this.competenciaCalculoInicialTextBox.Text = "00/0000";
                // 
                // SelecaoRelacaoCmpINSSUserControl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.multiJanelaCheckBox);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.competenciaCalculoFinalTextBox);
                this.Controls.Add(this.competenciaCalculoInicialTextBox);
                this.Controls.Add(this.label1);
                this.Name = "SelecaoRelacaoCmpINSSUserControl";
                this.Size = new System.Drawing.Size(301, 72);
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            #endregion
 		private System.ComponentModel.IContainer components;
 		private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoInicialTextBox;
 		private System.Windows.Forms.Label label1;
 		private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoFinalTextBox;
 		private System.Windows.Forms.Label label2;
 		private System.Windows.Forms.CheckBox multiJanelaCheckBox;

        #pragma warning restore 1591
    }
}
