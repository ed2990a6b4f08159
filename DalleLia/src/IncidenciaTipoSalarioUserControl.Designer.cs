namespace DalleLia
{
    partial class IncidenciaTipoSalarioUserControl
    {
        private ELDETEC.Radar.Windows.TipoSalarioComboBox tipoSalarioComboBox;
        private System.Windows.Forms.Label label1;

        private void InitializeComponent()
        {
            this.tipoSalarioComboBox = new ELDETEC.Radar.Windows.TipoSalarioComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tipoSalarioComboBox
            // 
            this.tipoSalarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoSalarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoSalarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoSalarioComboBox.Filtro = new string[] {
                "Semanal",
                "Quinzenal",
                "Tarefa",
                "Outros",
                "Comissionado Misto"};
            this.tipoSalarioComboBox.Location = new System.Drawing.Point(88, 5);
            this.tipoSalarioComboBox.Name = "tipoSalarioComboBox";
            this.tipoSalarioComboBox.Size = new System.Drawing.Size(171, 21);
            this.tipoSalarioComboBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Tipo:";
            // 
            // IncidenciaTipoSalarioUserControl
            // 
            this.Controls.Add(this.tipoSalarioComboBox);
            this.Controls.Add(this.label1);
            this.Name = "IncidenciaTipoSalarioUserControl";
            this.Size = new System.Drawing.Size(370, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
