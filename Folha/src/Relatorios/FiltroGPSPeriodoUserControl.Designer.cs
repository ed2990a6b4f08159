namespace Folha.Relatorios
{
    partial class FiltroGPSPeriodoUserControl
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
            this.periodoLabel = new System.Windows.Forms.Label();
            this.filialLabel = new System.Windows.Forms.Label();
            this.tipoGPSLabel = new System.Windows.Forms.Label();
            this.listarGPSInferiorescheckBox = new System.Windows.Forms.CheckBox();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoGPSComboBox = new ELDETEC.Radar.Folha.Windows.TipoGPSComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // periodoLabel
            // 
            this.periodoLabel.AutoSize = true;
            this.periodoLabel.Location = new System.Drawing.Point(24, 25);
            this.periodoLabel.Name = "periodoLabel";
            this.periodoLabel.Size = new System.Drawing.Size(48, 13);
            this.periodoLabel.TabIndex = 5;
            this.periodoLabel.Text = "Período:";
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.filialLabel.Location = new System.Drawing.Point(24, 52);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(30, 13);
            this.filialLabel.TabIndex = 6;
            this.filialLabel.Text = "Filial:";
            // 
            // tipoGPSLabel
            // 
            this.tipoGPSLabel.AutoSize = true;
            this.tipoGPSLabel.Location = new System.Drawing.Point(24, 82);
            this.tipoGPSLabel.Name = "tipoGPSLabel";
            this.tipoGPSLabel.Size = new System.Drawing.Size(56, 13);
            this.tipoGPSLabel.TabIndex = 7;
            this.tipoGPSLabel.Text = "Tipo GPS:";
            // 
            // listarGPSInferiorescheckBox
            // 
            this.listarGPSInferiorescheckBox.AutoSize = true;
            this.listarGPSInferiorescheckBox.Location = new System.Drawing.Point(27, 116);
            this.listarGPSInferiorescheckBox.Name = "listarGPSInferiorescheckBox";
            this.listarGPSInferiorescheckBox.Size = new System.Drawing.Size(285, 17);
            this.listarGPSInferiorescheckBox.TabIndex = 4;
            this.listarGPSInferiorescheckBox.Text = "Listar somente GPS inferior(es) ao recolhimento mínimo";
            this.listarGPSInferiorescheckBox.UseVisualStyleBackColor = true;
            // 
            // filialTextBox
            // 
            this.filialTextBox.Location = new System.Drawing.Point(90, 45);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(100, 20);
            this.filialTextBox.TabIndex = 2;
            // 
            // competenciaInicialTextBox
            // 
            this.competenciaInicialTextBox.Location = new System.Drawing.Point(90, 18);
            this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
            this.competenciaInicialTextBox.Size = new System.Drawing.Size(100, 20);
            this.competenciaInicialTextBox.TabIndex = 0;
            this.competenciaInicialTextBox.Text = "00/0000";
            // 
            // competenciaFinalTextBox
            // 
            this.competenciaFinalTextBox.Location = new System.Drawing.Point(215, 18);
            this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
            this.competenciaFinalTextBox.Size = new System.Drawing.Size(100, 20);
            this.competenciaFinalTextBox.TabIndex = 1;
            this.competenciaFinalTextBox.Text = "00/0000";
            // 
            // tipoGPSComboBox
            // 
            this.tipoGPSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoGPSComboBox.Filtro = new string[] {
        "(Nenhum)",
        "Em Branco",
        "Tomador Serviço"};
            this.tipoGPSComboBox.FormattingEnabled = true;
            this.tipoGPSComboBox.Location = new System.Drawing.Point(90, 74);
            this.tipoGPSComboBox.Name = "tipoGPSComboBox";
            this.tipoGPSComboBox.Size = new System.Drawing.Size(100, 21);
            this.tipoGPSComboBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "a";
            // 
            // FiltroGPSPeriodoUserControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tipoGPSComboBox);
            this.Controls.Add(this.competenciaFinalTextBox);
            this.Controls.Add(this.competenciaInicialTextBox);
            this.Controls.Add(this.filialTextBox);
            this.Controls.Add(this.listarGPSInferiorescheckBox);
            this.Controls.Add(this.tipoGPSLabel);
            this.Controls.Add(this.filialLabel);
            this.Controls.Add(this.periodoLabel);
            this.Name = "FiltroGPSPeriodoUserControl";
            this.Size = new System.Drawing.Size(376, 162);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label periodoLabel;
        private System.Windows.Forms.Label filialLabel;
        private System.Windows.Forms.Label tipoGPSLabel;
        private System.Windows.Forms.CheckBox listarGPSInferiorescheckBox;
        private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaInicialTextBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaFinalTextBox;
        private ELDETEC.Radar.Folha.Windows.TipoGPSComboBox tipoGPSComboBox;
        private System.Windows.Forms.Label label1;
    }
}
