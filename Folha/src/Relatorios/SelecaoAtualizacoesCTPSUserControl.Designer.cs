using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms.Validators;
using RequiredFieldValidator = WK.Windows.Forms.Validators.RequiredFieldValidator;

namespace Folha.Relatorios
{
    public class SelecaoAtualizacoesCTPSUserControl : WK.Windows.Forms.DataUserControl
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.Container components;

        public SelecaoAtualizacoesCTPSUserControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        public AnotacaoCTPSFiltro Filtro
        {
            get
            {
                return new AnotacaoCTPSFiltro
                    {
                        InicioPeriodo = periodoInicialTextBox.Data,
                        FinalPeriodo = periodoFinalTextBox.Data,
                        EmitirCopia = emitirCopiaCheckBox.Checked,
                        TipoOrdenacaoFuncionario = selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario
                    };
            }
            set
            {
                periodoInicialTextBox.Data = value.InicioPeriodo;
                periodoFinalTextBox.Data = value.FinalPeriodo;
                emitirCopiaCheckBox.Checked = value.EmitirCopia;
                selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario = value.TipoOrdenacaoFuncionario;
            }
        }

        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        protected override bool OnControleValido()
        {
            DateTime inicio = Filtro.InicioPeriodo;
            DateTime fim = Filtro.FinalPeriodo;
            if (inicio == DateTime.MinValue && fim == DateTime.MinValue)
            {
                ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox("É necessário informar pelo menos um período.");
                periodoInicialTextBox.Focus();
                return false;
            }
            if (fim != DateTime.MinValue && inicio > fim)
            {
                ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox("O período inicial não pode ser maior que o final.");
                periodoInicialTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.periodoGroupBox = new System.Windows.Forms.GroupBox();
            this.periodoFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.finalLabel = new System.Windows.Forms.Label();
            this.inicialLabel = new System.Windows.Forms.Label();
            this.emitirCopiaCheckBox = new System.Windows.Forms.CheckBox();
            this.selecaoOrdenacaoFuncionarioUserControl = new ELDETEC.Radar.Windows.Relatorio.SelecaoOrdenacaoFuncionarioUserControl();
            this.periodoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodoGroupBox
            // 
            this.periodoGroupBox.Controls.Add(this.periodoFinalTextBox);
            this.periodoGroupBox.Controls.Add(this.periodoInicialTextBox);
            this.periodoGroupBox.Controls.Add(this.finalLabel);
            this.periodoGroupBox.Controls.Add(this.inicialLabel);
            this.periodoGroupBox.Location = new System.Drawing.Point(8, 8);
            this.periodoGroupBox.Name = "periodoGroupBox";
            this.periodoGroupBox.Size = new System.Drawing.Size(373, 48);
            this.periodoGroupBox.TabIndex = 0;
            this.periodoGroupBox.TabStop = false;
            this.periodoGroupBox.Text = "Período";
            // 
            // periodoFinalTextBox
            // 
            this.periodoFinalTextBox.Location = new System.Drawing.Point(198, 16);
            this.periodoFinalTextBox.Name = "periodoFinalTextBox";
            this.periodoFinalTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoFinalTextBox.TabIndex = 3;
            this.periodoFinalTextBox.Text = "00/00/0000";
            // 
            // periodoInicialTextBox
            // 
            this.periodoInicialTextBox.Location = new System.Drawing.Point(62, 16);
            this.periodoInicialTextBox.Name = "periodoInicialTextBox";
            this.periodoInicialTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoInicialTextBox.TabIndex = 1;
            this.periodoInicialTextBox.Text = "00/00/0000";
            // 
            // finalLabel
            // 
            this.finalLabel.Location = new System.Drawing.Point(160, 24);
            this.finalLabel.Name = "finalLabel";
            this.finalLabel.Size = new System.Drawing.Size(40, 16);
            this.finalLabel.TabIndex = 2;
            this.finalLabel.Text = "Final:";
            // 
            // inicialLabel
            // 
            this.inicialLabel.Location = new System.Drawing.Point(16, 24);
            this.inicialLabel.Name = "inicialLabel";
            this.inicialLabel.Size = new System.Drawing.Size(40, 16);
            this.inicialLabel.TabIndex = 0;
            this.inicialLabel.Text = "Inicial:";
            // 
            // emitirCopiaCheckBox
            // 
            this.emitirCopiaCheckBox.Location = new System.Drawing.Point(12, 90);
            this.emitirCopiaCheckBox.Name = "emitirCopiaCheckBox";
            this.emitirCopiaCheckBox.Size = new System.Drawing.Size(104, 24);
            this.emitirCopiaCheckBox.TabIndex = 2;
            this.emitirCopiaCheckBox.Text = "Emitir Cópia";
            // 
            // selecaoOrdenacaoFuncionarioUserControl
            // 
            this.selecaoOrdenacaoFuncionarioUserControl.Location = new System.Drawing.Point(3, 58);
            this.selecaoOrdenacaoFuncionarioUserControl.Name = "selecaoOrdenacaoFuncionarioUserControl";
            this.selecaoOrdenacaoFuncionarioUserControl.Size = new System.Drawing.Size(378, 30);
            this.selecaoOrdenacaoFuncionarioUserControl.TabIndex = 1;
            // 
            // SelecaoAtualizacoesCTPSUserControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.selecaoOrdenacaoFuncionarioUserControl);
            this.Controls.Add(this.emitirCopiaCheckBox);
            this.Controls.Add(this.periodoGroupBox);
            this.Name = "SelecaoAtualizacoesCTPSUserControl";
            this.Size = new System.Drawing.Size(390, 126);
            this.periodoGroupBox.ResumeLayout(false);
            this.periodoGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        GroupBox periodoGroupBox;
        Label inicialLabel;
        Label finalLabel;
        WK.Windows.Forms.DataTextBox periodoInicialTextBox;
        WK.Windows.Forms.DataTextBox periodoFinalTextBox;
        CheckBox emitirCopiaCheckBox;
        ELDETEC.Radar.Windows.Relatorio.SelecaoOrdenacaoFuncionarioUserControl selecaoOrdenacaoFuncionarioUserControl;
    }
}
