namespace Folha.Relatorios
{
    partial class SelecaoFuncionarioParametrosUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dependentesGroupBox = new System.Windows.Forms.GroupBox();
            this.dependentesIRCheckBox = new System.Windows.Forms.CheckBox();
            this.dependentesSFCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.valeTransporteGroupBox = new System.Windows.Forms.GroupBox();
            this.competenciaVTTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.dependentesGroupBox.SuspendLayout();
            this.valeTransporteGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // dependentesGroupBox
            // 
            this.dependentesGroupBox.Controls.Add(this.dependentesIRCheckBox);
            this.dependentesGroupBox.Controls.Add(this.dependentesSFCheckBox);
            this.dependentesGroupBox.Location = new System.Drawing.Point(3, 3);
            this.dependentesGroupBox.Name = "dependentesGroupBox";
            this.dependentesGroupBox.Size = new System.Drawing.Size(391, 69);
            this.dependentesGroupBox.TabIndex = 0;
            this.dependentesGroupBox.TabStop = false;
            this.dependentesGroupBox.Text = "Dependentes";
            // 
            // dependentesIRCheckBox
            // 
            this.dependentesIRCheckBox.AutoSize = true;
            this.dependentesIRCheckBox.Checked = true;
            this.dependentesIRCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dependentesIRCheckBox.Location = new System.Drawing.Point(6, 42);
            this.dependentesIRCheckBox.Name = "dependentesIRCheckBox";
            this.dependentesIRCheckBox.Size = new System.Drawing.Size(145, 17);
            this.dependentesIRCheckBox.TabIndex = 1;
            this.dependentesIRCheckBox.Text = "Listar dependentes de IR";
            this.dependentesIRCheckBox.UseVisualStyleBackColor = true;
            // 
            // dependentesSFCheckBox
            // 
            this.dependentesSFCheckBox.AutoSize = true;
            this.dependentesSFCheckBox.Checked = true;
            this.dependentesSFCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dependentesSFCheckBox.Location = new System.Drawing.Point(6, 19);
            this.dependentesSFCheckBox.Name = "dependentesSFCheckBox";
            this.dependentesSFCheckBox.Size = new System.Drawing.Size(198, 17);
            this.dependentesSFCheckBox.TabIndex = 0;
            this.dependentesSFCheckBox.Text = "Listar dependentes de salário-família";
            this.dependentesSFCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ordenar Empregados:";
            // 
            // valeTransporteGroupBox
            // 
            this.valeTransporteGroupBox.Controls.Add(this.competenciaVTTextBox);
            this.valeTransporteGroupBox.Controls.Add(this.labelCompetencia);
            this.valeTransporteGroupBox.Location = new System.Drawing.Point(3, 78);
            this.valeTransporteGroupBox.Name = "valeTransporteGroupBox";
            this.valeTransporteGroupBox.Size = new System.Drawing.Size(391, 58);
            this.valeTransporteGroupBox.TabIndex = 1;
            this.valeTransporteGroupBox.TabStop = false;
            this.valeTransporteGroupBox.Text = "Vale-Transporte";
            // 
            // competenciaVTTextBox
            // 
            this.competenciaVTTextBox.Location = new System.Drawing.Point(84, 20);
            this.competenciaVTTextBox.Name = "competenciaVTTextBox";
            this.competenciaVTTextBox.Size = new System.Drawing.Size(82, 20);
            this.competenciaVTTextBox.TabIndex = 1;
            this.competenciaVTTextBox.Text = "00/0000\r\n";
            this.competenciaVTTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.AutoSize = true;
            this.labelCompetencia.Location = new System.Drawing.Point(6, 27);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 0;
            this.labelCompetencia.Text = "Competência:";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(181, 142);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 3;
            // 
            // SelecaoFuncionarioParametrosUserControl
            // 
            this.Controls.Add(this.valeTransporteGroupBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.dependentesGroupBox);
            this.Name = "SelecaoFuncionarioParametrosUserControl";
            this.Size = new System.Drawing.Size(400, 177);
            this.dependentesGroupBox.ResumeLayout(false);
            this.dependentesGroupBox.PerformLayout();
            this.valeTransporteGroupBox.ResumeLayout(false);
            this.valeTransporteGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox dependentesGroupBox;
        private System.Windows.Forms.CheckBox dependentesSFCheckBox;
        private System.Windows.Forms.CheckBox dependentesIRCheckBox;
        private System.Windows.Forms.Label label3;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.GroupBox valeTransporteGroupBox;
        private WK.Windows.Forms.DataTextBox competenciaVTTextBox;
        private System.Windows.Forms.Label labelCompetencia;
    }
}
