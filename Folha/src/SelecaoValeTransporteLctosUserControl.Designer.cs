namespace Folha
{
    partial class SelecaoValeTransporteLctosUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelecaoValeTransporteLctosUserControl));
            this.filtroTabControl = new WK.Windows.Forms.WKTabControl();
            this.geralTabPage = new System.Windows.Forms.TabPage();
            this.periodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.descricaoPeriodoLabel = new System.Windows.Forms.Label();
            this.ordenarEmpregadosLabel = new System.Windows.Forms.Label();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.descricaoLinhaLabel = new System.Windows.Forms.Label();
            this.descricaoTerceirolabel = new System.Windows.Forms.Label();
            this.linhaTransporteTextBox = new ELDETEC.Radar.Folha.Windows.LinhaTransporteTextBox();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.linhaLabel = new System.Windows.Forms.Label();
            this.transporteLabel = new System.Windows.Forms.Label();
            this.periodoLabel = new System.Windows.Forms.Label();
            this.empregadosTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.filtroTabControl.SuspendLayout();
            this.geralTabPage.SuspendLayout();
            this.empregadosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // filtroTabControl
            // 
            this.filtroTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filtroTabControl.Controls.Add(this.geralTabPage);
            this.filtroTabControl.Controls.Add(this.empregadosTabPage);
            this.filtroTabControl.Location = new System.Drawing.Point(3, 3);
            this.filtroTabControl.Name = "filtroTabControl";
            this.filtroTabControl.SelectedIndex = 0;
            this.filtroTabControl.Size = new System.Drawing.Size(596, 365);
            this.filtroTabControl.TabIndex = 0;
            this.filtroTabControl.TabStop = false;
            // 
            // geralTabPage
            // 
            this.geralTabPage.Controls.Add(this.periodoTextBox);
            this.geralTabPage.Controls.Add(this.descricaoPeriodoLabel);
            this.geralTabPage.Controls.Add(this.ordenarEmpregadosLabel);
            this.geralTabPage.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.geralTabPage.Controls.Add(this.descricaoLinhaLabel);
            this.geralTabPage.Controls.Add(this.descricaoTerceirolabel);
            this.geralTabPage.Controls.Add(this.linhaTransporteTextBox);
            this.geralTabPage.Controls.Add(this.linhaLabel);
            this.geralTabPage.Controls.Add(this.terceiroTextBox);
            this.geralTabPage.Controls.Add(this.transporteLabel);
            this.geralTabPage.Controls.Add(this.periodoLabel);
            this.geralTabPage.Location = new System.Drawing.Point(4, 22);
            this.geralTabPage.Name = "geralTabPage";
            this.geralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.geralTabPage.Size = new System.Drawing.Size(588, 339);
            this.geralTabPage.TabIndex = 0;
            this.geralTabPage.Text = "Geral";
            this.geralTabPage.UseVisualStyleBackColor = true;
            // 
            // periodoTextBox
            // 
            this.periodoTextBox.DescricaoLabel = this.descricaoPeriodoLabel;
            this.periodoTextBox.Location = new System.Drawing.Point(133, 20);
            this.periodoTextBox.Name = "periodoTextBox";
            this.periodoTextBox.Size = new System.Drawing.Size(87, 20);
            this.periodoTextBox.TabIndex = 1;
            this.periodoTextBox.Text = "00/0000";
            this.periodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // descricaoPeriodoLabel
            // 
            this.descricaoPeriodoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoPeriodoLabel.Location = new System.Drawing.Point(235, 28);
            this.descricaoPeriodoLabel.Name = "descricaoPeriodoLabel";
            this.descricaoPeriodoLabel.Size = new System.Drawing.Size(333, 13);
            this.descricaoPeriodoLabel.TabIndex = 2;
            // 
            // ordenarEmpregadosLabel
            // 
            this.ordenarEmpregadosLabel.AutoSize = true;
            this.ordenarEmpregadosLabel.Location = new System.Drawing.Point(16, 103);
            this.ordenarEmpregadosLabel.Name = "ordenarEmpregadosLabel";
            this.ordenarEmpregadosLabel.Size = new System.Drawing.Size(109, 13);
            this.ordenarEmpregadosLabel.TabIndex = 9;
            this.ordenarEmpregadosLabel.Text = "Ordenar empregados:";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.FormattingEnabled = true;
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(133, 96);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(223, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 10;
            // 
            // descricaoLinhaLabel
            // 
            this.descricaoLinhaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoLinhaLabel.Location = new System.Drawing.Point(235, 79);
            this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
            this.descricaoLinhaLabel.Size = new System.Drawing.Size(333, 13);
            this.descricaoLinhaLabel.TabIndex = 8;
            // 
            // descricaoTerceirolabel
            // 
            this.descricaoTerceirolabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoTerceirolabel.Location = new System.Drawing.Point(235, 53);
            this.descricaoTerceirolabel.Name = "descricaoTerceirolabel";
            this.descricaoTerceirolabel.Size = new System.Drawing.Size(333, 13);
            this.descricaoTerceirolabel.TabIndex = 5;
            // 
            // linhaTransporteTextBox
            // 
            this.linhaTransporteTextBox.DescricaoLabel = this.descricaoLinhaLabel;
            this.linhaTransporteTextBox.Location = new System.Drawing.Point(133, 71);
            this.linhaTransporteTextBox.Name = "linhaTransporteTextBox";
            this.linhaTransporteTextBox.Numerico = true;
            this.linhaTransporteTextBox.Size = new System.Drawing.Size(87, 20);
            this.linhaTransporteTextBox.TabIndex = 7;
            this.linhaTransporteTextBox.TerceiroTextBox = this.terceiroTextBox;
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.descricaoTerceirolabel;
            this.terceiroTextBox.Location = new System.Drawing.Point(133, 46);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Numerico = true;
            this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
            this.terceiroTextBox.TabIndex = 4;
            // 
            // linhaLabel
            // 
            this.linhaLabel.AutoSize = true;
            this.linhaLabel.Location = new System.Drawing.Point(16, 78);
            this.linhaLabel.Name = "linhaLabel";
            this.linhaLabel.Size = new System.Drawing.Size(36, 13);
            this.linhaLabel.TabIndex = 6;
            this.linhaLabel.Text = "Linha:";
            // 
            // transporteLabel
            // 
            this.transporteLabel.AutoSize = true;
            this.transporteLabel.Location = new System.Drawing.Point(16, 53);
            this.transporteLabel.Name = "transporteLabel";
            this.transporteLabel.Size = new System.Drawing.Size(61, 13);
            this.transporteLabel.TabIndex = 3;
            this.transporteLabel.Text = "Transporte:";
            // 
            // periodoLabel
            // 
            this.periodoLabel.AutoSize = true;
            this.periodoLabel.Location = new System.Drawing.Point(16, 28);
            this.periodoLabel.Name = "periodoLabel";
            this.periodoLabel.Size = new System.Drawing.Size(48, 13);
            this.periodoLabel.TabIndex = 0;
            this.periodoLabel.Text = "Período:";
            // 
            // empregadosTabPage
            // 
            this.empregadosTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.empregadosTabPage.Location = new System.Drawing.Point(4, 22);
            this.empregadosTabPage.Name = "empregadosTabPage";
            this.empregadosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.empregadosTabPage.Size = new System.Drawing.Size(588, 339);
            this.empregadosTabPage.TabIndex = 1;
            this.empregadosTabPage.Text = "Empregados";
            this.empregadosTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = false;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(579, 330);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            // 
            // SelecaoValeTransporteLctosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filtroTabControl);
            this.Name = "SelecaoValeTransporteLctosUserControl";
            this.Size = new System.Drawing.Size(613, 381);
            this.filtroTabControl.ResumeLayout(false);
            this.geralTabPage.ResumeLayout(false);
            this.geralTabPage.PerformLayout();
            this.empregadosTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.WKTabControl filtroTabControl;
        private System.Windows.Forms.TabPage geralTabPage;
        private System.Windows.Forms.Label descricaoPeriodoLabel;
        private System.Windows.Forms.Label ordenarEmpregadosLabel;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label descricaoLinhaLabel;
        private System.Windows.Forms.Label descricaoTerceirolabel;
        private ELDETEC.Radar.Folha.Windows.LinhaTransporteTextBox linhaTransporteTextBox;
        private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
        private System.Windows.Forms.Label linhaLabel;
        private System.Windows.Forms.Label transporteLabel;
        private System.Windows.Forms.Label periodoLabel;
        private System.Windows.Forms.TabPage empregadosTabPage;
        private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private WK.Windows.Forms.DataTextBox periodoTextBox;
    }
}
