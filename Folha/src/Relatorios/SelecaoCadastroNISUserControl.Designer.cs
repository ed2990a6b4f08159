namespace Folha.Relatorios
{
    partial class SelecaoCadastroNISUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tipoNISComboBox = new ELDETEC.Radar.Folha.Windows.TipoLeiauteNISComboBox();
            this.labelTipoNIS = new System.Windows.Forms.Label();
            this.labelDataGeracao = new System.Windows.Forms.Label();
            this.dataGeracaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.tipoRemessaComboBox = new ELDETEC.Radar.Folha.Windows.TipoRemessaNISComboBox();
            this.labelTipoRemessa = new System.Windows.Forms.Label();
            this.labelResponsavel = new System.Windows.Forms.Label();
            this.labelLocalArquivo = new System.Windows.Forms.Label();
            this.responsavelTextBox = new ELDETEC.Radar.Windows.ResponsavelTextBox();
            this.localArquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.labelResponsavelSelecionado = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tipoArquivoNISComboBox = new ELDETEC.Radar.Folha.Windows.TipoArquivoNISComboBox();
            this.SuspendLayout();
            // 
            // tipoNISComboBox
            // 
            this.tipoNISComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoNISComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoNISComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoNISComboBox.Filtro = new string[0];
            this.tipoNISComboBox.FormattingEnabled = true;
            this.tipoNISComboBox.Location = new System.Drawing.Point(114, 10);
            this.tipoNISComboBox.Name = "tipoNISComboBox";
            this.tipoNISComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoNISComboBox.TabIndex = 1;
            // 
            // labelTipoNIS
            // 
            this.labelTipoNIS.AutoSize = true;
            this.labelTipoNIS.Location = new System.Drawing.Point(3, 18);
            this.labelTipoNIS.Name = "labelTipoNIS";
            this.labelTipoNIS.Size = new System.Drawing.Size(90, 13);
            this.labelTipoNIS.TabIndex = 0;
            this.labelTipoNIS.Text = "Tipo Leiaute NIS:";
            // 
            // labelDataGeracao
            // 
            this.labelDataGeracao.AutoSize = true;
            this.labelDataGeracao.Location = new System.Drawing.Point(3, 72);
            this.labelDataGeracao.Name = "labelDataGeracao";
            this.labelDataGeracao.Size = new System.Drawing.Size(77, 13);
            this.labelDataGeracao.TabIndex = 4;
            this.labelDataGeracao.Text = "Data Geração:";
            // 
            // dataGeracaoTextBox
            // 
            this.dataGeracaoTextBox.Enabled = false;
            this.dataGeracaoTextBox.Location = new System.Drawing.Point(114, 65);
            this.dataGeracaoTextBox.Name = "dataGeracaoTextBox";
            this.dataGeracaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataGeracaoTextBox.TabIndex = 5;
            this.dataGeracaoTextBox.Text = "00/00/0000";
            // 
            // tipoRemessaComboBox
            // 
            this.tipoRemessaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRemessaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoRemessaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoRemessaComboBox.Enabled = false;
            this.tipoRemessaComboBox.Filtro = new string[0];
            this.tipoRemessaComboBox.FormattingEnabled = true;
            this.tipoRemessaComboBox.Location = new System.Drawing.Point(114, 38);
            this.tipoRemessaComboBox.Name = "tipoRemessaComboBox";
            this.tipoRemessaComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoRemessaComboBox.TabIndex = 3;
            // 
            // labelTipoRemessa
            // 
            this.labelTipoRemessa.AutoSize = true;
            this.labelTipoRemessa.Location = new System.Drawing.Point(3, 46);
            this.labelTipoRemessa.Name = "labelTipoRemessa";
            this.labelTipoRemessa.Size = new System.Drawing.Size(99, 13);
            this.labelTipoRemessa.TabIndex = 2;
            this.labelTipoRemessa.Text = "Tipo Remessa NIS:";
            // 
            // labelResponsavel
            // 
            this.labelResponsavel.AutoSize = true;
            this.labelResponsavel.Location = new System.Drawing.Point(3, 99);
            this.labelResponsavel.Name = "labelResponsavel";
            this.labelResponsavel.Size = new System.Drawing.Size(72, 13);
            this.labelResponsavel.TabIndex = 6;
            this.labelResponsavel.Text = "Responsável:";
            // 
            // labelLocalArquivo
            // 
            this.labelLocalArquivo.AutoSize = true;
            this.labelLocalArquivo.Location = new System.Drawing.Point(3, 126);
            this.labelLocalArquivo.Name = "labelLocalArquivo";
            this.labelLocalArquivo.Size = new System.Drawing.Size(75, 13);
            this.labelLocalArquivo.TabIndex = 9;
            this.labelLocalArquivo.Text = "Local Arquivo:";
            // 
            // responsavelTextBox
            // 
            this.responsavelTextBox.CoordenadorEstagio = false;
            this.responsavelTextBox.GeneroMasculino = true;
            this.responsavelTextBox.Location = new System.Drawing.Point(114, 92);
            this.responsavelTextBox.Name = "responsavelTextBox";
            this.responsavelTextBox.Preposto = false;
            this.responsavelTextBox.Size = new System.Drawing.Size(100, 20);
            this.responsavelTextBox.TabIndex = 7;
            // 
            // localArquivoTextBox
            // 
            this.localArquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.localArquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.localArquivoTextBox.Location = new System.Drawing.Point(114, 119);
            this.localArquivoTextBox.Name = "localArquivoTextBox";
            this.localArquivoTextBox.Size = new System.Drawing.Size(225, 20);
            this.localArquivoTextBox.TabIndex = 10;
            this.localArquivoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Diretorio;
            // 
            // labelResponsavelSelecionado
            // 
            this.labelResponsavelSelecionado.Location = new System.Drawing.Point(221, 98);
            this.labelResponsavelSelecionado.Name = "labelResponsavelSelecionado";
            this.labelResponsavelSelecionado.Size = new System.Drawing.Size(118, 13);
            this.labelResponsavelSelecionado.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Tipo Arquivo NIS:";
            // 
            // tipoArquivoNISComboBox
            // 
            this.tipoArquivoNISComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoArquivoNISComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoArquivoNISComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoArquivoNISComboBox.Filtro = new string[0];
            this.tipoArquivoNISComboBox.FormattingEnabled = true;
            this.tipoArquivoNISComboBox.Location = new System.Drawing.Point(114, 146);
            this.tipoArquivoNISComboBox.Name = "tipoArquivoNISComboBox";
            this.tipoArquivoNISComboBox.Size = new System.Drawing.Size(151, 21);
            this.tipoArquivoNISComboBox.TabIndex = 12;
            // 
            // SelecaoCadastroNISUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tipoArquivoNISComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelResponsavelSelecionado);
            this.Controls.Add(this.localArquivoTextBox);
            this.Controls.Add(this.responsavelTextBox);
            this.Controls.Add(this.labelLocalArquivo);
            this.Controls.Add(this.labelResponsavel);
            this.Controls.Add(this.labelTipoRemessa);
            this.Controls.Add(this.tipoRemessaComboBox);
            this.Controls.Add(this.dataGeracaoTextBox);
            this.Controls.Add(this.labelDataGeracao);
            this.Controls.Add(this.labelTipoNIS);
            this.Controls.Add(this.tipoNISComboBox);
            this.Name = "SelecaoCadastroNISUserControl";
            this.Size = new System.Drawing.Size(353, 183);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ELDETEC.Radar.Folha.Windows.TipoLeiauteNISComboBox tipoNISComboBox;
        private System.Windows.Forms.Label labelTipoNIS;
        private System.Windows.Forms.Label labelDataGeracao;
        private WK.Windows.Forms.DataTextBox dataGeracaoTextBox;
        private ELDETEC.Radar.Folha.Windows.TipoRemessaNISComboBox tipoRemessaComboBox;
        private System.Windows.Forms.Label labelTipoRemessa;
        private System.Windows.Forms.Label labelResponsavel;
        private System.Windows.Forms.Label labelLocalArquivo;
        private ELDETEC.Radar.Windows.ResponsavelTextBox responsavelTextBox;
        private WK.Windows.Forms.ArquivoTextBox localArquivoTextBox;
        private System.Windows.Forms.Label labelResponsavelSelecionado;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Folha.Windows.TipoArquivoNISComboBox tipoArquivoNISComboBox;
    }
}
