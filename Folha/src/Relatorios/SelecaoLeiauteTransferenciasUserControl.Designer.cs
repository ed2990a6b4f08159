namespace Folha.Relatorios
{
    partial class SelecaoLeiauteTransferenciasUserControl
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelTipoTransferencia = new System.Windows.Forms.Label();
            this.tipoTransferenciaComboBox = new ELDETEC.Radar.Folha.Windows.TipoTransferenciaComboBox();
            this.considerarCadastroEmpregadosCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data:";
            // 
            // dataInicialTextBox
            // 
            this.dataInicialTextBox.Location = new System.Drawing.Point(108, 12);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/00/0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "a";
            // 
            // dataFinalTextBox
            // 
            this.dataFinalTextBox.Location = new System.Drawing.Point(221, 12);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataFinalTextBox.TabIndex = 3;
            this.dataFinalTextBox.Text = "00/00/0000";
            // 
            // labelTipoTransferencia
            // 
            this.labelTipoTransferencia.AutoSize = true;
            this.labelTipoTransferencia.Location = new System.Drawing.Point(3, 46);
            this.labelTipoTransferencia.Name = "labelTipoTransferencia";
            this.labelTipoTransferencia.Size = new System.Drawing.Size(99, 13);
            this.labelTipoTransferencia.TabIndex = 4;
            this.labelTipoTransferencia.Text = "Tipo Transferência:";
            // 
            // tipoTransferenciaComboBox
            // 
            this.tipoTransferenciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTransferenciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoTransferenciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTransferenciaComboBox.Filtro = new string[] {
        "Escala",
        "Departamento",
        "Cargo"};
            this.tipoTransferenciaComboBox.FormattingEnabled = true;
            this.tipoTransferenciaComboBox.Location = new System.Drawing.Point(108, 38);
            this.tipoTransferenciaComboBox.Name = "tipoTransferenciaComboBox";
            this.tipoTransferenciaComboBox.Size = new System.Drawing.Size(210, 21);
            this.tipoTransferenciaComboBox.TabIndex = 5;
            this.tipoTransferenciaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoTransferenciaComboBox_SelectedIndexChanged);
            // 
            // considerarCadastroEmpregadosCheckBox
            // 
            this.considerarCadastroEmpregadosCheckBox.AutoSize = true;
            this.considerarCadastroEmpregadosCheckBox.Location = new System.Drawing.Point(6, 72);
            this.considerarCadastroEmpregadosCheckBox.Name = "considerarCadastroEmpregadosCheckBox";
            this.considerarCadastroEmpregadosCheckBox.Size = new System.Drawing.Size(332, 17);
            this.considerarCadastroEmpregadosCheckBox.TabIndex = 6;
            this.considerarCadastroEmpregadosCheckBox.Text = "Considerar transferências efetuadas no Cadastro de Empregados";
            this.considerarCadastroEmpregadosCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoLeiauteTransferenciasUserControl
            // 
            this.Controls.Add(this.considerarCadastroEmpregadosCheckBox);
            this.Controls.Add(this.tipoTransferenciaComboBox);
            this.Controls.Add(this.labelTipoTransferencia);
            this.Controls.Add(this.dataFinalTextBox);
            this.Controls.Add(this.dataInicialTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SelecaoLeiauteTransferenciasUserControl";
            this.Size = new System.Drawing.Size(391, 103);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.DataTextBox dataInicialTextBox;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox dataFinalTextBox;
        private System.Windows.Forms.Label labelTipoTransferencia;
        private ELDETEC.Radar.Folha.Windows.TipoTransferenciaComboBox tipoTransferenciaComboBox;
        private System.Windows.Forms.CheckBox considerarCadastroEmpregadosCheckBox;
    }
}
