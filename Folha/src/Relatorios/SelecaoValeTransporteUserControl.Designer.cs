namespace Folha.Relatorios
{
    partial class SelecaoValeTransporteUserControl
    {

        #region Component Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        /// <summary> 
        /// Method for designer support - do not edit
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            quebrarPaginaCheckBox = new System.Windows.Forms.CheckBox();
            ordenarEmpregadosLabel = new System.Windows.Forms.Label();
            tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            descricaoLinhaLabel = new System.Windows.Forms.Label();
            descricaoTerceirolabel = new System.Windows.Forms.Label();
            linhaLabel = new System.Windows.Forms.Label();
            transporteLabel = new System.Windows.Forms.Label();
            competenciaLabel = new System.Windows.Forms.Label();
            competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            separarPorEmpresaCheckBox = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            inicioPeriodoDataTextBox = new WK.Windows.Forms.DataTextBox();
            label2 = new System.Windows.Forms.Label();
            terminoPeriodoDataTextBox = new WK.Windows.Forms.DataTextBox();
            terceiroTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla();
            linhaTransporteTextBoxSelecaoMultipla = new ELDETEC.Radar.Folha.Windows.LinhaTransporteTextBoxSelecaoMultipla();
            ordenarPorDepartamentoCheckBox = new System.Windows.Forms.CheckBox();
            somenteLancamentoManualCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // quebrarPaginaCheckBox
            // 
            quebrarPaginaCheckBox.AutoSize = true;
            quebrarPaginaCheckBox.Location = new System.Drawing.Point(6, 138);
            quebrarPaginaCheckBox.Name = "quebrarPaginaCheckBox";
            quebrarPaginaCheckBox.Size = new System.Drawing.Size(225, 17);
            quebrarPaginaCheckBox.TabIndex = 14;
            quebrarPaginaCheckBox.Text = "Quebrar página por empresa de transporte";
            quebrarPaginaCheckBox.UseVisualStyleBackColor = true;
            // 
            // ordenarEmpregadosLabel
            // 
            ordenarEmpregadosLabel.AutoSize = true;
            ordenarEmpregadosLabel.Location = new System.Drawing.Point(3, 114);
            ordenarEmpregadosLabel.Name = "ordenarEmpregadosLabel";
            ordenarEmpregadosLabel.Size = new System.Drawing.Size(109, 13);
            ordenarEmpregadosLabel.TabIndex = 12;
            ordenarEmpregadosLabel.Text = "Ordenar empregados:";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            tipoOrdenacaoFuncionarioComboBox.FormattingEnabled = true;
            tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(154, 111);
            tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(225, 21);
            tipoOrdenacaoFuncionarioComboBox.TabIndex = 13;
            // 
            // descricaoLinhaLabel
            // 
            descricaoLinhaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            descricaoLinhaLabel.Location = new System.Drawing.Point(263, 92);
            descricaoLinhaLabel.Name = "descricaoLinhaLabel";
            descricaoLinhaLabel.Size = new System.Drawing.Size(270, 13);
            descricaoLinhaLabel.TabIndex = 11;
            // 
            // descricaoTerceirolabel
            // 
            descricaoTerceirolabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            descricaoTerceirolabel.Location = new System.Drawing.Point(263, 66);
            descricaoTerceirolabel.Name = "descricaoTerceirolabel";
            descricaoTerceirolabel.Size = new System.Drawing.Size(270, 13);
            descricaoTerceirolabel.TabIndex = 8;
            // 
            // linhaLabel
            // 
            linhaLabel.AutoSize = true;
            linhaLabel.Location = new System.Drawing.Point(3, 93);
            linhaLabel.Name = "linhaLabel";
            linhaLabel.Size = new System.Drawing.Size(36, 13);
            linhaLabel.TabIndex = 9;
            linhaLabel.Text = "Linha:";
            // 
            // transporteLabel
            // 
            transporteLabel.AutoSize = true;
            transporteLabel.Location = new System.Drawing.Point(3, 66);
            transporteLabel.Name = "transporteLabel";
            transporteLabel.Size = new System.Drawing.Size(61, 13);
            transporteLabel.TabIndex = 6;
            transporteLabel.Text = "Transporte:";
            // 
            // competenciaLabel
            // 
            competenciaLabel.AutoSize = true;
            competenciaLabel.Location = new System.Drawing.Point(4, 14);
            competenciaLabel.Name = "competenciaLabel";
            competenciaLabel.Size = new System.Drawing.Size(72, 13);
            competenciaLabel.TabIndex = 0;
            competenciaLabel.Text = "Competência:";
            // 
            // competenciaTextBox
            // 
            competenciaTextBox.Location = new System.Drawing.Point(154, 7);
            competenciaTextBox.Name = "competenciaTextBox";
            competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            competenciaTextBox.TabIndex = 1;
            competenciaTextBox.Text = "00/0000";
            // 
            // separarPorEmpresaCheckBox
            // 
            separarPorEmpresaCheckBox.AutoSize = true;
            separarPorEmpresaCheckBox.Location = new System.Drawing.Point(6, 161);
            separarPorEmpresaCheckBox.Name = "separarPorEmpresaCheckBox";
            separarPorEmpresaCheckBox.Size = new System.Drawing.Size(169, 17);
            separarPorEmpresaCheckBox.TabIndex = 16;
            separarPorEmpresaCheckBox.Text = "Separar relatórios por empresa";
            separarPorEmpresaCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 13);
            label1.TabIndex = 2;
            label1.Text = "Período:";
            // 
            // inicioPeriodoDataTextBox
            // 
            inicioPeriodoDataTextBox.Location = new System.Drawing.Point(154, 33);
            inicioPeriodoDataTextBox.Name = "inicioPeriodoDataTextBox";
            inicioPeriodoDataTextBox.Size = new System.Drawing.Size(100, 20);
            inicioPeriodoDataTextBox.TabIndex = 3;
            inicioPeriodoDataTextBox.Text = "00/00/0000";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(260, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(13, 13);
            label2.TabIndex = 4;
            label2.Text = "a";
            // 
            // terminoPeriodoDataTextBox
            // 
            terminoPeriodoDataTextBox.Location = new System.Drawing.Point(279, 33);
            terminoPeriodoDataTextBox.Name = "terminoPeriodoDataTextBox";
            terminoPeriodoDataTextBox.Size = new System.Drawing.Size(100, 20);
            terminoPeriodoDataTextBox.TabIndex = 5;
            terminoPeriodoDataTextBox.Text = "00/00/0000";
            // 
            // terceiroTextBoxSelecaoMultipla
            // 
            terceiroTextBoxSelecaoMultipla.DescricaoLabel = descricaoTerceirolabel;
            terceiroTextBoxSelecaoMultipla.Filtro = null;
            terceiroTextBoxSelecaoMultipla.GeneroMasculino = false;
            terceiroTextBoxSelecaoMultipla.Location = new System.Drawing.Point(154, 59);
            terceiroTextBoxSelecaoMultipla.Name = "terceiroTextBoxSelecaoMultipla";
            terceiroTextBoxSelecaoMultipla.Size = new System.Drawing.Size(100, 20);
            terceiroTextBoxSelecaoMultipla.TabIndex = 7;
            terceiroTextBoxSelecaoMultipla.TemBotaoF4 = true;
            terceiroTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // linhaTransporteTextBoxSelecaoMultipla
            // 
            linhaTransporteTextBoxSelecaoMultipla.DescricaoLabel = descricaoLinhaLabel;
            linhaTransporteTextBoxSelecaoMultipla.GeneroMasculino = false;
            linhaTransporteTextBoxSelecaoMultipla.Location = new System.Drawing.Point(154, 86);
            linhaTransporteTextBoxSelecaoMultipla.Name = "linhaTransporteTextBoxSelecaoMultipla";
            linhaTransporteTextBoxSelecaoMultipla.Size = new System.Drawing.Size(100, 20);
            linhaTransporteTextBoxSelecaoMultipla.TabIndex = 10;
            linhaTransporteTextBoxSelecaoMultipla.TemBotaoF4 = true;
            linhaTransporteTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // ordenarPorDepartamentoCheckBox
            // 
            ordenarPorDepartamentoCheckBox.AutoSize = true;
            ordenarPorDepartamentoCheckBox.Location = new System.Drawing.Point(6, 184);
            ordenarPorDepartamentoCheckBox.Name = "ordenarPorDepartamentoCheckBox";
            ordenarPorDepartamentoCheckBox.Size = new System.Drawing.Size(150, 17);
            ordenarPorDepartamentoCheckBox.TabIndex = 17;
            ordenarPorDepartamentoCheckBox.Text = "Ordenar por departamento";
            ordenarPorDepartamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // somenteLancamentoManualCheckBox
            // 
            somenteLancamentoManualCheckBox.AutoSize = true;
            somenteLancamentoManualCheckBox.Location = new System.Drawing.Point(6, 207);
            somenteLancamentoManualCheckBox.Name = "somenteLancamentoManualCheckBox";
            somenteLancamentoManualCheckBox.Size = new System.Drawing.Size(194, 17);
            somenteLancamentoManualCheckBox.TabIndex = 15;
            somenteLancamentoManualCheckBox.Text = "Listar apenas lançamentos manuais";
            somenteLancamentoManualCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoValeTransporteUserControl
            // 
            Controls.Add(somenteLancamentoManualCheckBox);
            Controls.Add(ordenarPorDepartamentoCheckBox);
            Controls.Add(linhaTransporteTextBoxSelecaoMultipla);
            Controls.Add(terceiroTextBoxSelecaoMultipla);
            Controls.Add(terminoPeriodoDataTextBox);
            Controls.Add(label2);
            Controls.Add(inicioPeriodoDataTextBox);
            Controls.Add(label1);
            Controls.Add(separarPorEmpresaCheckBox);
            Controls.Add(competenciaTextBox);
            Controls.Add(quebrarPaginaCheckBox);
            Controls.Add(ordenarEmpregadosLabel);
            Controls.Add(tipoOrdenacaoFuncionarioComboBox);
            Controls.Add(descricaoLinhaLabel);
            Controls.Add(descricaoTerceirolabel);
            Controls.Add(linhaLabel);
            Controls.Add(transporteLabel);
            Controls.Add(competenciaLabel);
            Name = "SelecaoValeTransporteUserControl";
            Size = new System.Drawing.Size(584, 358);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox quebrarPaginaCheckBox;
        private System.Windows.Forms.Label ordenarEmpregadosLabel;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label descricaoLinhaLabel;
        private System.Windows.Forms.Label descricaoTerceirolabel;
        private System.Windows.Forms.Label linhaLabel;
        private System.Windows.Forms.Label transporteLabel;
        private System.Windows.Forms.Label competenciaLabel;
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private System.Windows.Forms.CheckBox separarPorEmpresaCheckBox;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.DataTextBox inicioPeriodoDataTextBox;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox terminoPeriodoDataTextBox;
        private ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla terceiroTextBoxSelecaoMultipla;
        private ELDETEC.Radar.Folha.Windows.LinhaTransporteTextBoxSelecaoMultipla linhaTransporteTextBoxSelecaoMultipla;
        private System.Windows.Forms.CheckBox ordenarPorDepartamentoCheckBox;
        private System.Windows.Forms.CheckBox somenteLancamentoManualCheckBox;
    }
}
