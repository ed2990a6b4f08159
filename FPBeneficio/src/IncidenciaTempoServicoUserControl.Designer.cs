namespace FPBeneficio
{
    partial class IncidenciaTempoServicoUserControl
    {
        #region Component Designer generated code

        // <summary> 
        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.periodoDescricaoLabel = new System.Windows.Forms.Label();
            this.deTextBox = new WK.Windows.Forms.WKTextBox();
            this.ateTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoPeriodoComboBox = new ELDETEC.Radar.Windows.TipoPeriodoComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "De:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(154, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "a";
            // 
            // periodoDescricaoLabel
            // 
            this.periodoDescricaoLabel.AutoSize = true;
            this.periodoDescricaoLabel.Location = new System.Drawing.Point(356, 11);
            this.periodoDescricaoLabel.Name = "periodoDescricaoLabel";
            this.periodoDescricaoLabel.Size = new System.Drawing.Size(43, 13);
            this.periodoDescricaoLabel.TabIndex = 5;
            this.periodoDescricaoLabel.Text = "mês(es)";
            // 
            // deTextBox
            // 
            this.deTextBox.Location = new System.Drawing.Point(88, 4);
            this.deTextBox.Name = "deTextBox";
            this.deTextBox.Numerico = true;
            this.deTextBox.Size = new System.Drawing.Size(56, 20);
            this.deTextBox.TabIndex = 0;
            this.deTextBox.Text = "0";
            // 
            // ateTextBox
            // 
            this.ateTextBox.Location = new System.Drawing.Point(180, 4);
            this.ateTextBox.Name = "ateTextBox";
            this.ateTextBox.Numerico = true;
            this.ateTextBox.Size = new System.Drawing.Size(56, 20);
            this.ateTextBox.TabIndex = 1;
            this.ateTextBox.Text = "0";
            // 
            // tipoPeriodoComboBox
            // 
            this.tipoPeriodoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoPeriodoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoPeriodoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoPeriodoComboBox.Filtro = new string[] { "Nenhum" };
            this.tipoPeriodoComboBox.Location = new System.Drawing.Point(262, 3);
            this.tipoPeriodoComboBox.Name = "tipoPeriodoComboBox";
            this.tipoPeriodoComboBox.Size = new System.Drawing.Size(88, 21);
            this.tipoPeriodoComboBox.TabIndex = 2;
            this.tipoPeriodoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoPeriodoComboBox_SelectedIndexChanged);
            // 
            // IncidenciaTempoServicoUserControl
            // 
            this.Controls.Add(this.tipoPeriodoComboBox);            
            this.Controls.Add(this.ateTextBox);
            this.Controls.Add(this.deTextBox);
            this.Controls.Add(this.periodoDescricaoLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "IncidenciaTempoServicoUserControl";
            this.Size = new System.Drawing.Size(412, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
                
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.WKTextBox deTextBox;
        private WK.Windows.Forms.WKTextBox ateTextBox;
        private ELDETEC.Radar.Windows.TipoPeriodoComboBox tipoPeriodoComboBox;
        private System.Windows.Forms.Label periodoDescricaoLabel;
    }
}
