namespace Folha.Relatorio.WinForms
{
    partial class SelecaoReciboPagamentosUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTipoFolha = new System.Windows.Forms.Label();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.porDepartamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.tipoOrdenacaoEventoComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTipoFolha
            // 
            this.labelTipoFolha.AutoSize = true;
            this.labelTipoFolha.Location = new System.Drawing.Point(15, 69);
            this.labelTipoFolha.Name = "labelTipoFolha";
            this.labelTipoFolha.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolha.TabIndex = 10;
            this.labelTipoFolha.Text = "Tipo Folha:";
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.AutoSize = true;
            this.labelCompetencia.Location = new System.Drawing.Point(15, 41);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 9;
            this.labelCompetencia.Text = "Competência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(212, 121);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(207, 16);
            this.labelReferenciaDescricao.TabIndex = 13;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(15, 121);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 12;
            this.referenciaLabel.Text = "Referência:";
            // 
            // porDepartamentoCheckBox
            // 
            this.porDepartamentoCheckBox.AutoSize = true;
            this.porDepartamentoCheckBox.Location = new System.Drawing.Point(18, 201);
            this.porDepartamentoCheckBox.Name = "porDepartamentoCheckBox";
            this.porDepartamentoCheckBox.Size = new System.Drawing.Size(151, 17);
            this.porDepartamentoCheckBox.TabIndex = 7;
            this.porDepartamentoCheckBox.Text = "Agrupar por Departamento";
            this.porDepartamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(16, 95);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 11;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(140, 87);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 3;
            // 
            // tipoOrdenacaoEventoComboBox
            // 
            this.tipoOrdenacaoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoEventoComboBox.Filtro = new string[0];
            this.tipoOrdenacaoEventoComboBox.FormattingEnabled = true;
            this.tipoOrdenacaoEventoComboBox.Location = new System.Drawing.Point(140, 140);
            this.tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
            this.tipoOrdenacaoEventoComboBox.Size = new System.Drawing.Size(182, 21);
            this.tipoOrdenacaoEventoComboBox.TabIndex = 5;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(140, 61);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(182, 21);
            this.tipoFolhaComboBox.TabIndex = 2;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(140, 34);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(50, 20);
            this.competenciaCalculoTextBox.TabIndex = 1;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(140, 167);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 6;
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(140, 114);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.ObjetosSelecionados = null;
            this.competenciaTextBox.Size = new System.Drawing.Size(66, 20);
            this.competenciaTextBox.TabIndex = 4;
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.Location = new System.Drawing.Point(140, 8);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(70, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Text = "0000-000000";
            this.codigoTextBox.TextoNaoFormatado = "0000000000";
            this.codigoTextBox.ValidaZero = false;
            this.codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codigoTextBox_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Código:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Ordenar Eventos:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Ordenar Empregados:";
            // 
            // SelecaoReciboPagamentosUserControl
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.codigoTextBox);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.porDepartamentoCheckBox);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoOrdenacaoEventoComboBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.labelTipoFolha);
            this.Controls.Add(this.labelCompetencia);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoReciboPagamentosUserControl";
            this.Size = new System.Drawing.Size(422, 228);
            this.Load += new System.EventHandler(this.SelecaoReciboPagamentosUserControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoTextBox;
        private System.Windows.Forms.Label labelTipoFolha;
        private System.Windows.Forms.Label labelCompetencia;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
        private WK.Windows.Forms.WKToolTipLabel labelReferenciaDescricao;
        private ELDETEC.Radar.Windows.CalculoTextBox competenciaTextBox;
        private System.Windows.Forms.Label referenciaLabel;
        private System.Windows.Forms.CheckBox porDepartamentoCheckBox;
        private ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
    }
}
