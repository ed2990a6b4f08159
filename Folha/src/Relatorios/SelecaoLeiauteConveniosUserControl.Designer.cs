using System.Windows.Forms;

namespace Folha.Relatorios
{
    partial class SelecaoLeiauteConveniosUserControl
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
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Participação nos Resultados",
        "Férias",
        "Rescisão"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(132, 37);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(150, 21);
            this.tipoFolhaComboBox.TabIndex = 1;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tipo Folha:";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(6, 119);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 4;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(132, 12);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaCalculoTextBox.TabIndex = 0;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Competência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(204, 96);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(142, 17);
            this.labelReferenciaDescricao.TabIndex = 19;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(3, 100);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 18;
            this.referenciaLabel.Text = "Referência:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(132, 93);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 3;
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(132, 65);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 2;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(3, 73);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 32;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // SelecaoLeiauteConveniosUserControl
            // 
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoLeiauteConveniosUserControl";
            this.Size = new System.Drawing.Size(396, 161);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private Label label4;
        private CheckBox multiJanelaCheckBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoTextBox;
        private Label label1;
        private Label labelReferenciaDescricao;
        private Label referenciaLabel;
        private ELDETEC.Radar.Windows.CalculoTextBox competenciaTextBox;
        private ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;
    }
}
