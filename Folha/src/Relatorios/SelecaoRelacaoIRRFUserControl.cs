/*
 * Collects an IRRF report's month range, payroll type and options from its own boxes and from a
 * nested IRRF selection control. Reading FiltroIRRF packs those values into a filter object, and
 * InicializaControles loads a saved filter back into the same boxes. The payroll-type combo passes
 * each change on to the nested control so that both hold the same type. Validation goes from
 * ControleEhValido to OnControleValido and then BuscaMensagemErro, and the first missing month is
 * shown on the owning form. Entering the final-month box copies the initial month into it when the
 * final month is still empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    /// <summary>
    /// Derives from DataUserControl and overrides its OnControleValido hook, so callers can
    /// validate it the same way as other data controls.
    /// </summary>
    public class SelecaoRelacaoIRRFUserControl : DataUserControl
    {
        private Label labelPeriodo;
        private DataTextBox dataInicialTextBox;
        private DataTextBox dataFinalTextBox;
        private Label label1;
        private CheckBox somenteSimuladosCheckBox;
        private SelecaoIRRFUserControl selecaoIRRFUserControl;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private Label label4;
        private CheckBox semQuebraPagCheckBox;
        private CheckBox multiJanelaCheckBox;

        /// <summary>
        /// Start of the initial month, while DataFinal takes the end of the final month, so the
        /// filter spans both months whole.
        /// </summary>
        private DateTime DataInicial
        {
            get
            {
                return this.dataInicialTextBox.MesAno.DataInicial;
            }
        }

        private DateTime DataFinal
        {
            get
            {
                return this.dataFinalTextBox.MesAno.DataFinal;
            }
        }

        /// <summary>
        /// Returns the box's checked state whatever its Enabled value; the constructor only enables
        /// or disables the box and never changes Checked.
        /// </summary>
        public bool GerarMultiJanela
        {
            get
            {
                return multiJanelaCheckBox.Checked;
            }
        }

        /// <summary>
        /// Builds a new FiltroIRRF on every read from the current screen values, so editing the
        /// returned object does not change any box.
        /// </summary>
        public FiltroIRRF FiltroIRRF
        {
            get
            {
                return new FiltroIRRF
                {
                    DataInicial = this.DataInicial,
                    DataFinal = this.DataFinal,
                    TiposFolha = this.selecaoIRRFUserControl.TiposFolha,
                    TipoFolha = this.selecaoIRRFUserControl.TipoFolha,
                    Totalizadores = this.selecaoIRRFUserControl.GetTotalizadores(),
                    ListarRateioCC = this.selecaoIRRFUserControl.ListarRateio,
                    SomenteSimulados = this.somenteSimuladosCheckBox.Checked,
                    TipoFiltro = selecaoIRRFUserControl.TipoFiltroAcumulador
                };
            }
        }

        /// <summary>
        /// Kept apart from FiltroIRRF; InicializaControles restores it from the outer filter's own
        /// ListarSemQuebraPag.
        /// </summary>
        public bool ListarSemQuebraPag
        {
            get { return semQuebraPagCheckBox.Checked; }
        }

        public SelecaoRelacaoIRRFUserControl()
        {
            // Must run before the company check below, because multiJanelaCheckBox is created here
            // and would still be null before this call.
            this.InitializeComponent();
            // Multi-window output stays at its designer default unless a company is open, since
            // the setting is read from the current company's customisation.
            if (RadarInstance.TemEmpresaAberta)
            {
                multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            }
        }

        #region Métodos
        /// <summary>
        /// Lets code in the same assembly run the protected override, so it shows the same message
        /// box and returns the same result.
        /// </summary>
        internal bool ControleEhValido()
        {
            return this.OnControleValido();
        }

        /// <summary>
        /// Dereferences filtro.FiltroIRRF without a check, so the saved filter must carry one.
        /// </summary>
        public void InicializaControles(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF.FiltroRelacaoIRRF filtro)
        {
            // Final month is set before the initial one; the initial box is not the one whose
            // Enter handler copies values.
            this.dataFinalTextBox.MesAno = new MesAno(filtro.FiltroIRRF.DataFinal);
            this.dataInicialTextBox.MesAno = new MesAno(filtro.FiltroIRRF.DataInicial);
            this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.FiltroIRRF.TipoFolha;
            // Called explicitly because assigning TipoFolhaSelecionado may not raise
            // SelectedIndexChanged, which is what normally keeps the nested control in step.
            this.selecaoIRRFUserControl.SetTipoFolha(filtro.FiltroIRRF.TipoFolha);
            this.selecaoIRRFUserControl.SetTipoFiltroAcumulador(filtro.FiltroIRRF.TipoFiltro);
            this.selecaoIRRFUserControl.SetListarRateio(filtro.FiltroIRRF.ListarRateioCC);
            this.somenteSimuladosCheckBox.Checked = filtro.FiltroIRRF.SomenteSimulados;
            // Read from the outer filter, not from FiltroIRRF, which matches how
            // ListarSemQuebraPag is exposed above.
            this.semQuebraPagCheckBox.Checked = filtro.ListarSemQuebraPag;
        }

        /// <summary>
        /// Returns an empty string when both months are filled; otherwise returns the first missing
        /// field's message and moves focus there, initial month checked before final.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // An unfilled MesAno box yields DateTime.MinValue, which is what marks the month as
            // not informed.
            if (this.dataInicialTextBox.MesAno.DataInicial == DateTime.MinValue)
            {
                this.dataInicialTextBox.Focus();
                return ("Período inicial não foi informado.");
            }

            if (this.dataFinalTextBox.MesAno.DataFinal == DateTime.MinValue)
            {
                this.dataFinalTextBox.Focus();
                return ("Período final não foi informado.");
            }

            return string.Empty;
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Shows the error through the owning BaseForm, so this control must sit on a BaseForm when
        /// validated.
        /// </summary>
        protected override bool OnControleValido()
        {
            string erro = this.BuscaMensagemErro();
            if (!String.IsNullOrEmpty(erro))
            {
                ((BaseForm)this.FindForm()).MessageBox(erro);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Gives the tab order initial month (1), final month (3), payroll type (5), nested
        /// selection (6), then the three check boxes (7 to 9) from top to bottom, and hooks up the
        /// two handlers defined further down.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.selecaoIRRFUserControl = new Folha.SelecaoIRRFUserControl();
            this.semQuebraPagCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.AutoSize = true;
            this.labelPeriodo.Location = new System.Drawing.Point(14, 14);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Size = new System.Drawing.Size(48, 13);
            this.labelPeriodo.TabIndex = 0;
            this.labelPeriodo.Text = "Período:";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(14, 183);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 7;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // dataInicialTextBox
            // 
            this.dataInicialTextBox.Location = new System.Drawing.Point(80, 7);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(85, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/0000";
            this.dataInicialTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // dataFinalTextBox
            // 
            this.dataFinalTextBox.Location = new System.Drawing.Point(193, 7);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(85, 20);
            this.dataFinalTextBox.TabIndex = 3;
            this.dataFinalTextBox.Text = "00/0000";
            this.dataFinalTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.dataFinalTextBox.Enter += new System.EventHandler(dataFinalTextBox_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "a";
            // 
            // somenteSimuladosCheckBox
            // 
            this.somenteSimuladosCheckBox.AutoSize = true;
            this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(14, 202);
            this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
            this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
            this.somenteSimuladosCheckBox.TabIndex = 8;
            this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
            this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(80, 33);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(287, 21);
            this.tipoFolhaComboBox.TabIndex = 5;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Tipo Folha:";
            // 
            // selecaoIRRFUserControl
            // 
            this.selecaoIRRFUserControl.Location = new System.Drawing.Point(3, 60);
            this.selecaoIRRFUserControl.Name = "selecaoIRRFUserControl";
            this.selecaoIRRFUserControl.Size = new System.Drawing.Size(367, 124);
            this.selecaoIRRFUserControl.TabIndex = 6;
            this.selecaoIRRFUserControl.TipoFolha = ELDETEC.Radar.Objetos.TipoFolha.Nenhum;
            // 
            // semQuebraPagCheckBox
            // 
            this.semQuebraPagCheckBox.AutoSize = true;
            this.semQuebraPagCheckBox.Location = new System.Drawing.Point(14, 221);
            this.semQuebraPagCheckBox.Name = "semQuebraPagCheckBox";
            this.semQuebraPagCheckBox.Size = new System.Drawing.Size(197, 17);
            this.semQuebraPagCheckBox.TabIndex = 9;
            this.semQuebraPagCheckBox.Text = "Listar sem quebra de página por filial";
            this.semQuebraPagCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoRelacaoIRRFUserControl
            // 
            this.Controls.Add(this.semQuebraPagCheckBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.selecaoIRRFUserControl);
            this.Controls.Add(this.somenteSimuladosCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataFinalTextBox);
            this.Controls.Add(this.dataInicialTextBox);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.labelPeriodo);
            this.Name = "SelecaoRelacaoIRRFUserControl";
            this.Size = new System.Drawing.Size(373, 244);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Tab order reaches this box right after the initial month, so tabbing through an empty
        /// final box gives a one-month range that the user can then widen.
        /// </summary>
        private void dataFinalTextBox_Enter(object sender, EventArgs e)
        {
            // Only prefills the final month when it is still empty and an initial month exists, so
            // a month the user already typed is never overwritten.
            if (this.DataFinal == DateTime.MinValue && this.DataInicial != DateTime.MinValue)
            {
                this.dataFinalTextBox.MesAno = this.dataInicialTextBox.MesAno;
            }
        }

        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the nested IRRF selection on the same payroll type as this combo.
            this.selecaoIRRFUserControl.SetTipoFolha(this.tipoFolhaComboBox.TipoFolhaSelecionado);
        }


        /// <summary>
        /// Puts focus on the initial-month box, which is first in the tab order and is also the
        /// first field BuscaMensagemErro checks.
        /// </summary>
        internal void SetFocusNoPrimeiroControle()
        {
            this.dataInicialTextBox.Focus();
        }
    }
}
