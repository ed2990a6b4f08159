using System;
using ELDETEC;
using ELDETEC.Windows.Forms;
using System.ComponentModel;
using ELDETEC.Radar.Windows;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;

namespace Folha.Relatorio
{
    public class SelecaoMapaTrocoUserControl : DataUserControl
    {
        private System.Windows.Forms.Label label1;
        private CompetenciaTextBox competenciaCalculoTextBox;
        private FormaPagamentoTextBox formaPagamentoTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox cedulasMoedasGroupBox;
        private System.Windows.Forms.CheckBox ced100CheckBox;
        private System.Windows.Forms.CheckBox ced50CheckBox;
        private System.Windows.Forms.CheckBox ced20CheckBox;
        private System.Windows.Forms.CheckBox ced10CheckBox;
        private System.Windows.Forms.CheckBox ced5CheckBox;
        private System.Windows.Forms.CheckBox ced2CheckBox;
        private System.Windows.Forms.CheckBox ced1CheckBox;
        private System.Windows.Forms.CheckBox moe100CheckBox;
        private System.Windows.Forms.CheckBox moe50CheckBox;
        private System.Windows.Forms.CheckBox moe25CheckBox;
        private System.Windows.Forms.CheckBox moe10CheckBox;
        private System.Windows.Forms.CheckBox moe5CheckBox;
        private System.Windows.Forms.CheckBox moe1CheckBox;

        private System.ComponentModel.IContainer components;
        private WKToolTipLabel descricaoFormaPagamentoLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelReferenciaDescricao;
        private System.Windows.Forms.Label referenciaLabel;
        private CalculoTextBox competenciaTextBox;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;
        private TipoFolhaComboBox tipoFolhaComboBox;



        public FormaPagamento FormaPagamento
        {
            get { return formaPagamentoTextBox.FormaPagamentoSelecionada; }
        }

        public Competencia Compentencia
        {
            get { return competenciaCalculoTextBox.Competencia; }
        }

        public TipoFolha TipoFolha
        {
            get { return tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get
            {
                return tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;

            }
        }

        public uint IdCalculoReferencia
        {
            get { return competenciaTextBox.IdCalculo; }
        }

        private TipoCedulasMoedas tipoCedulasMoedas;
        public TipoCedulasMoedas TipoCedulasMoedas
        {
            get
            {
                tipoCedulasMoedas = 0;
                if (ced100CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas100Reais;
                if (ced50CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas50Reais;
                if (ced20CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas20Reais;
                if (ced10CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas10Reais;
                if (ced5CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas5Reais;
                if (ced2CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas2Reais;
                if (ced1CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Cedulas1Real;

                if (moe100CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas100Reais;
                if (moe50CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas50Reais;
                if (moe25CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas25Reais;
                if (moe10CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas10Reais;
                if (moe5CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas5Reais;
                if (moe1CheckBox.Checked)
                    tipoCedulasMoedas |= TipoCedulasMoedas.Moedas1Real;
                return tipoCedulasMoedas;
            }
        }

        public SelecaoMapaTrocoUserControl()
        {
            InitializeComponent();
            CalculoFiltro filtro = new CalculoFiltro()
            {
                TipoFolha = TipoFolha.Mensal,
                TipoSituacaoCalculo = TipoSituacaoCalculo.Definitivo
            };
            competenciaTextBox.Filtro = filtro;
        }

        #region Codigo gerado pelo Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.formaPagamentoTextBox = new ELDETEC.Radar.Windows.FormaPagamentoTextBox();
            this.descricaoFormaPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cedulasMoedasGroupBox = new System.Windows.Forms.GroupBox();
            this.moe1CheckBox = new System.Windows.Forms.CheckBox();
            this.moe5CheckBox = new System.Windows.Forms.CheckBox();
            this.moe10CheckBox = new System.Windows.Forms.CheckBox();
            this.moe25CheckBox = new System.Windows.Forms.CheckBox();
            this.moe50CheckBox = new System.Windows.Forms.CheckBox();
            this.moe100CheckBox = new System.Windows.Forms.CheckBox();
            this.ced1CheckBox = new System.Windows.Forms.CheckBox();
            this.ced2CheckBox = new System.Windows.Forms.CheckBox();
            this.ced5CheckBox = new System.Windows.Forms.CheckBox();
            this.ced10CheckBox = new System.Windows.Forms.CheckBox();
            this.ced20CheckBox = new System.Windows.Forms.CheckBox();
            this.ced50CheckBox = new System.Windows.Forms.CheckBox();
            this.ced100CheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.cedulasMoedasGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // formaPagamentoTextBox
            // 
            this.formaPagamentoTextBox.DescricaoLabel = this.descricaoFormaPagamentoLabel;
            this.formaPagamentoTextBox.GeneroMasculino = true;
            this.formaPagamentoTextBox.Location = new System.Drawing.Point(146, 108);
            this.formaPagamentoTextBox.Name = "formaPagamentoTextBox";
            this.formaPagamentoTextBox.ObjetosSelecionados = null;
            this.formaPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.formaPagamentoTextBox.TabIndex = 5;
            // 
            // descricaoFormaPagamentoLabel
            // 
            this.descricaoFormaPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoFormaPagamentoLabel.Location = new System.Drawing.Point(232, 112);
            this.descricaoFormaPagamentoLabel.Name = "descricaoFormaPagamentoLabel";
            this.descricaoFormaPagamentoLabel.Size = new System.Drawing.Size(118, 16);
            this.descricaoFormaPagamentoLabel.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(23, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Forma Pagamento:";
            // 
            // cedulasMoedasGroupBox
            // 
            this.cedulasMoedasGroupBox.Controls.Add(this.moe1CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe5CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe10CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe25CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe50CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe100CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced1CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced2CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced5CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced10CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced20CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced50CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced100CheckBox);
            this.cedulasMoedasGroupBox.Location = new System.Drawing.Point(26, 138);
            this.cedulasMoedasGroupBox.Name = "cedulasMoedasGroupBox";
            this.cedulasMoedasGroupBox.Size = new System.Drawing.Size(242, 223);
            this.cedulasMoedasGroupBox.TabIndex = 6;
            this.cedulasMoedasGroupBox.TabStop = false;
            this.cedulasMoedasGroupBox.Text = "Cédulas e moedas";
            // 
            // moe1CheckBox
            // 
            this.moe1CheckBox.Checked = true;
            this.moe1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe1CheckBox.Location = new System.Drawing.Point(134, 166);
            this.moe1CheckBox.Name = "moe1CheckBox";
            this.moe1CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe1CheckBox.TabIndex = 12;
            this.moe1CheckBox.Text = "Moedas R$0,01";
            // 
            // moe5CheckBox
            // 
            this.moe5CheckBox.Checked = true;
            this.moe5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe5CheckBox.Location = new System.Drawing.Point(134, 136);
            this.moe5CheckBox.Name = "moe5CheckBox";
            this.moe5CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe5CheckBox.TabIndex = 11;
            this.moe5CheckBox.Text = "Moedas R$0,05";
            // 
            // moe10CheckBox
            // 
            this.moe10CheckBox.Checked = true;
            this.moe10CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe10CheckBox.Location = new System.Drawing.Point(134, 106);
            this.moe10CheckBox.Name = "moe10CheckBox";
            this.moe10CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe10CheckBox.TabIndex = 10;
            this.moe10CheckBox.Text = "Moedas R$0,10";
            // 
            // moe25CheckBox
            // 
            this.moe25CheckBox.Checked = true;
            this.moe25CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe25CheckBox.Location = new System.Drawing.Point(134, 76);
            this.moe25CheckBox.Name = "moe25CheckBox";
            this.moe25CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe25CheckBox.TabIndex = 9;
            this.moe25CheckBox.Text = "Moedas R$0,25";
            // 
            // moe50CheckBox
            // 
            this.moe50CheckBox.Checked = true;
            this.moe50CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe50CheckBox.Location = new System.Drawing.Point(134, 46);
            this.moe50CheckBox.Name = "moe50CheckBox";
            this.moe50CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe50CheckBox.TabIndex = 8;
            this.moe50CheckBox.Text = "Moedas R$0,50";
            // 
            // moe100CheckBox
            // 
            this.moe100CheckBox.Location = new System.Drawing.Point(134, 16);
            this.moe100CheckBox.Name = "moe100CheckBox";
            this.moe100CheckBox.Size = new System.Drawing.Size(104, 24);
            this.moe100CheckBox.TabIndex = 7;
            this.moe100CheckBox.Text = "Moedas R$1,00";
            // 
            // ced1CheckBox
            // 
            this.ced1CheckBox.Checked = true;
            this.ced1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced1CheckBox.Location = new System.Drawing.Point(8, 196);
            this.ced1CheckBox.Name = "ced1CheckBox";
            this.ced1CheckBox.Size = new System.Drawing.Size(104, 24);
            this.ced1CheckBox.TabIndex = 6;
            this.ced1CheckBox.Text = "Cédulas R$1,00";
            // 
            // ced2CheckBox
            // 
            this.ced2CheckBox.Checked = true;
            this.ced2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced2CheckBox.Location = new System.Drawing.Point(8, 166);
            this.ced2CheckBox.Name = "ced2CheckBox";
            this.ced2CheckBox.Size = new System.Drawing.Size(104, 24);
            this.ced2CheckBox.TabIndex = 5;
            this.ced2CheckBox.Text = "Cédulas R$2,00";
            // 
            // ced5CheckBox
            // 
            this.ced5CheckBox.Checked = true;
            this.ced5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced5CheckBox.Location = new System.Drawing.Point(8, 136);
            this.ced5CheckBox.Name = "ced5CheckBox";
            this.ced5CheckBox.Size = new System.Drawing.Size(104, 24);
            this.ced5CheckBox.TabIndex = 4;
            this.ced5CheckBox.Text = "Cédulas R$5,00";
            // 
            // ced10CheckBox
            // 
            this.ced10CheckBox.Checked = true;
            this.ced10CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced10CheckBox.Location = new System.Drawing.Point(8, 106);
            this.ced10CheckBox.Name = "ced10CheckBox";
            this.ced10CheckBox.Size = new System.Drawing.Size(112, 24);
            this.ced10CheckBox.TabIndex = 3;
            this.ced10CheckBox.Text = "Cédulas R$10,00";
            // 
            // ced20CheckBox
            // 
            this.ced20CheckBox.Checked = true;
            this.ced20CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced20CheckBox.Location = new System.Drawing.Point(8, 76);
            this.ced20CheckBox.Name = "ced20CheckBox";
            this.ced20CheckBox.Size = new System.Drawing.Size(112, 24);
            this.ced20CheckBox.TabIndex = 2;
            this.ced20CheckBox.Text = "Cédulas R$20,00";
            // 
            // ced50CheckBox
            // 
            this.ced50CheckBox.Checked = true;
            this.ced50CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced50CheckBox.Location = new System.Drawing.Point(8, 46);
            this.ced50CheckBox.Name = "ced50CheckBox";
            this.ced50CheckBox.Size = new System.Drawing.Size(112, 24);
            this.ced50CheckBox.TabIndex = 1;
            this.ced50CheckBox.Text = "Cédulas R$50,00";
            // 
            // ced100CheckBox
            // 
            this.ced100CheckBox.Checked = true;
            this.ced100CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced100CheckBox.Location = new System.Drawing.Point(8, 16);
            this.ced100CheckBox.Name = "ced100CheckBox";
            this.ced100CheckBox.Size = new System.Drawing.Size(120, 24);
            this.ced100CheckBox.TabIndex = 0;
            this.ced100CheckBox.Text = "Cédulas R$100,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo Folha:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(232, 85);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(128, 17);
            this.labelReferenciaDescricao.TabIndex = 16;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(23, 89);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 15;
            this.referenciaLabel.Text = "Referência:";
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(23, 63);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 32;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(146, 55);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 3;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(146, 28);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoFolhaComboBox.TabIndex = 2;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(146, 3);
            this.competenciaCalculoTextBox.MaxLength = 7;
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(50, 20);
            this.competenciaCalculoTextBox.TabIndex = 1;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(146, 82);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.ObjetosSelecionados = null;
            this.competenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaTextBox.TabIndex = 4;
            // 
            // SelecaoMapaTrocoUserControl
            // 
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.cedulasMoedasGroupBox);
            this.Controls.Add(this.descricaoFormaPagamentoLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.formaPagamentoTextBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoMapaTrocoUserControl";
            this.Size = new System.Drawing.Size(372, 376);
            this.cedulasMoedasGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        protected override bool OnControleValido()
        {
            if (this.competenciaCalculoTextBox.Competencia == Competencia.MinValue)
            {
                ((BaseForm)this.FindForm()).MessageBox("Nenhuma competência foi informada.");
                this.competenciaCalculoTextBox.Focus();
                return false;
            }
            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Null)
            {
                ((BaseForm)this.FindForm()).MessageBox("Nenhum tipo de folha foi informado.");
                this.tipoFolhaComboBox.Focus();
                return false;
            }
            if ((int)tipoFolhaComboBox.TipoFolhaSelecionado == (int)TipoFolha.ComplementarNormal && tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado == TipoMotivoComplementar.Null)
            {
                ((BaseForm)this.FindForm()).MessageBox("Nenhum Motivo Complementar foi informado.");
                this.tipoMotivoComplementarComboBox.Focus();
                return false;
            }
            return base.OnControleValido();
        }
        #endregion
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.competenciaTextBox.Enabled = ((int)tipoFolhaComboBox.TipoFolhaSelecionado == (int)TipoFolha.ComplementarNormal);

            if ((int)tipoFolhaComboBox.TipoFolhaSelecionado != (int)TipoFolha.ComplementarNormal)
            {
                competenciaTextBox.CalculoSelecionado = null;
                tipoMotivoComplementarComboBox.Enabled = false;
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.Null;
                return;
            }
            tipoMotivoComplementarComboBox.Enabled = true;
        }
    }
}
