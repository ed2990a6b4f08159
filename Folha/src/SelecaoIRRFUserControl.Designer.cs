using ELDETEC.Radar.Windows;
namespace Folha {
    partial class SelecaoIRRFUserControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tipoIRRFGroupBox = new System.Windows.Forms.GroupBox();
            this.participacaoCheckBox = new System.Windows.Forms.CheckBox();
            this.decimoTerceiroCheckBox = new System.Windows.Forms.CheckBox();
            this.feriasCheckBox = new System.Windows.Forms.CheckBox();
            this.salariosCheckBox = new System.Windows.Forms.CheckBox();
            this.todosCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoFolhaComboBox = new TipoFolhaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listarRateiocheckBox = new System.Windows.Forms.CheckBox();
            this.tipoIRRFGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tipoIRRFGroupBox
            // 
            this.tipoIRRFGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tipoIRRFGroupBox.Controls.Add(this.participacaoCheckBox);
            this.tipoIRRFGroupBox.Controls.Add(this.decimoTerceiroCheckBox);
            this.tipoIRRFGroupBox.Controls.Add(this.feriasCheckBox);
            this.tipoIRRFGroupBox.Controls.Add(this.salariosCheckBox);
            this.tipoIRRFGroupBox.Controls.Add(this.todosCheckBox);
            this.tipoIRRFGroupBox.Location = new System.Drawing.Point(3, 36);
            this.tipoIRRFGroupBox.Name = "tipoIRRFGroupBox";
            this.tipoIRRFGroupBox.Size = new System.Drawing.Size(347, 95);
            this.tipoIRRFGroupBox.TabIndex = 2;
            this.tipoIRRFGroupBox.TabStop = false;
            this.tipoIRRFGroupBox.Text = "Tipo IRRF";
            // 
            // participacaoCheckBox
            // 
            this.participacaoCheckBox.Checked = true;
            this.participacaoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.participacaoCheckBox.Location = new System.Drawing.Point(126, 64);
            this.participacaoCheckBox.Name = "participacaoCheckBox";
            this.participacaoCheckBox.Size = new System.Drawing.Size(167, 24);
            this.participacaoCheckBox.TabIndex = 4;
            this.participacaoCheckBox.Text = "Participação nos Resultados";
            this.participacaoCheckBox.CheckedChanged += new System.EventHandler(this.tipoIRRFCheckedChange);
            // 
            // decimoTerceiroCheckBox
            // 
            this.decimoTerceiroCheckBox.Checked = true;
            this.decimoTerceiroCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.decimoTerceiroCheckBox.Location = new System.Drawing.Point(126, 40);
            this.decimoTerceiroCheckBox.Name = "decimoTerceiroCheckBox";
            this.decimoTerceiroCheckBox.Size = new System.Drawing.Size(112, 24);
            this.decimoTerceiroCheckBox.TabIndex = 2;
            this.decimoTerceiroCheckBox.Text = "13º Salário";
            this.decimoTerceiroCheckBox.CheckedChanged += new System.EventHandler(this.tipoIRRFCheckedChange);
            // 
            // feriasCheckBox
            // 
            this.feriasCheckBox.Checked = true;
            this.feriasCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.feriasCheckBox.Location = new System.Drawing.Point(8, 64);
            this.feriasCheckBox.Name = "feriasCheckBox";
            this.feriasCheckBox.Size = new System.Drawing.Size(112, 24);
            this.feriasCheckBox.TabIndex = 3;
            this.feriasCheckBox.Text = "Férias";
            this.feriasCheckBox.CheckedChanged += new System.EventHandler(this.tipoIRRFCheckedChange);
            // 
            // salariosCheckBox
            // 
            this.salariosCheckBox.Checked = true;
            this.salariosCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.salariosCheckBox.Location = new System.Drawing.Point(8, 40);
            this.salariosCheckBox.Name = "salariosCheckBox";
            this.salariosCheckBox.Size = new System.Drawing.Size(112, 24);
            this.salariosCheckBox.TabIndex = 1;
            this.salariosCheckBox.Text = "Salários";
            this.salariosCheckBox.CheckedChanged += new System.EventHandler(this.tipoIRRFCheckedChange);
            // 
            // todosCheckBox
            // 
            this.todosCheckBox.Checked = true;
            this.todosCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.todosCheckBox.Location = new System.Drawing.Point(8, 16);
            this.todosCheckBox.Name = "todosCheckBox";
            this.todosCheckBox.Size = new System.Drawing.Size(120, 24);
            this.todosCheckBox.TabIndex = 0;
            this.todosCheckBox.Text = "Todos";
            this.todosCheckBox.CheckedChanged += new System.EventHandler(this.todosCheckBox_CheckedChanged);
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(77, 4);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(270, 21);
            this.tipoFolhaComboBox.TabIndex = 1;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo Folha:";
            // 
            // listarRateiocheckBox
            // 
            this.listarRateiocheckBox.Location = new System.Drawing.Point(11, 138);
            this.listarRateiocheckBox.Name = "listarRateiocheckBox";
            this.listarRateiocheckBox.Size = new System.Drawing.Size(333, 24);
            this.listarRateiocheckBox.TabIndex = 3;
            this.listarRateiocheckBox.Text = "Listar rateio por centro de custo";
            // 
            // SelecaoIRRFUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listarRateiocheckBox);
            this.Controls.Add(this.tipoIRRFGroupBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label3);
            this.Name = "SelecaoIRRFUserControl";
            this.Size = new System.Drawing.Size(353, 165);
            this.tipoIRRFGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox tipoIRRFGroupBox;
        private System.Windows.Forms.CheckBox participacaoCheckBox;
        private System.Windows.Forms.CheckBox decimoTerceiroCheckBox;
        private System.Windows.Forms.CheckBox feriasCheckBox;
        private System.Windows.Forms.CheckBox salariosCheckBox;
        private System.Windows.Forms.CheckBox todosCheckBox;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox listarRateiocheckBox;
    }
}
