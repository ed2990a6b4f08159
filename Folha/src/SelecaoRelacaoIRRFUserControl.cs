/*
 * Builds an IRRF report filter from a month range and the options of a nested
 * SelecaoIRRFUserControl, and reports whether the reports are split per company. OnControleValido
 * requires both months before the filter is used. Entering the end-month box fills it from the
 * start month when it is still empty. FiltroIRRF makes a new object on each read and performs no
 * checks itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC.Radar.Folha.Biz;

namespace Folha
{
    public class SelecaoRelacaoIRRFUserControl : DataUserControl
    {
        private Label labelPeriodo;
        private DataTextBox dataInicialTextBox;
        private DataTextBox dataFinalTextBox;
        private Label label1;
        /// <summary>
        /// Supplies the payroll kinds, totalizers and cost-centre split that go into FiltroIRRF.
        /// </summary>
        private SelecaoIRRFUserControl selecaoIRRFUserControl;
        private CheckBox multiJanelaCheckBox;

        private DateTime DataInicial
        {
            get { return dataInicialTextBox.MesAno.DataInicial; }
        }

        private DateTime DataFinal
        {
            // Takes DataFinal of the end month while DataInicial takes DataInicial of the start
            // month, so the filter spans from the start of the first month to the end of the last.
            get { return dataFinalTextBox.MesAno.DataFinal; }
        }

        public bool GerarMultiJanela
        {
            get { return multiJanelaCheckBox.Checked; }
        }

        /// <summary>
        /// Call after ControleEhValido; otherwise an empty month yields DateTime.MinValue in the
        /// filter. Example: start March and end May give the first day of March and May's
        /// DataFinal.
        /// </summary>
        public FiltroIRRF FiltroIRRF
        {
            get
            {
                return new FiltroIRRF
                       {
                           DataInicial = DataInicial,
                           DataFinal = DataFinal,
                           TiposFolha = selecaoIRRFUserControl.TiposFolha,
                           Totalizadores = selecaoIRRFUserControl.GetTotalizadores(),
                           ListarRateioCC = selecaoIRRFUserControl.ListarRateio
                       };
            }
        }

        public SelecaoRelacaoIRRFUserControl()
        {
            InitializeComponent();
            
            // Without an open company the checkbox keeps its designer state.
            if(RadarInstance.TemEmpresaAberta)
                multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
        }

        /// <summary>
        /// Lets code in the same assembly run the check, since OnControleValido is protected.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        protected override bool OnControleValido()
        {
            // An unfilled month reads as DateTime.MinValue; the start month is checked first, so
            // only one message shows at a time and focus goes to the first empty field.
            if (DataInicial == DateTime.MinValue)
            {
                ((BaseForm)FindForm()).MessageBox("Período inicial não foi informado.");
                // Focus goes to the empty start box so the user can type straight away.
                dataInicialTextBox.Focus();
                return false;
            }
            else if (DataFinal == DateTime.MinValue)
            {
                ((BaseForm)FindForm()).MessageBox("Período final não foi informado.");
                dataFinalTextBox.Focus();
                return false;
            }

            // The order of the months is not checked, so an end month before the start month
            // passes.
            return true;
        }

        private void InitializeComponent()
        {
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.selecaoIRRFUserControl = new Folha.SelecaoIRRFUserControl();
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
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(14, 192);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 9;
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
            this.dataFinalTextBox.Enter += new System.EventHandler(this.dataFinalTextBox_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "à";
            // 
            // selecaoIRRFUserControl
            // 
            this.selecaoIRRFUserControl.Location = new System.Drawing.Point(3, 31);
            this.selecaoIRRFUserControl.Name = "selecaoIRRFUserControl";
            this.selecaoIRRFUserControl.Size = new System.Drawing.Size(367, 160);
            this.selecaoIRRFUserControl.TabIndex = 10;
            // 
            // SelecaoRelacaoIRRFUserControl
            // 
            this.Controls.Add(this.selecaoIRRFUserControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataFinalTextBox);
            this.Controls.Add(this.dataInicialTextBox);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.labelPeriodo);
            this.Name = "SelecaoRelacaoIRRFUserControl";
            this.Size = new System.Drawing.Size(373, 237);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs each time the end-month box gains focus, including by Tab from the start box.
        /// </summary>
        private void dataFinalTextBox_Enter(object sender, EventArgs e)
        {
            // Copies the start month into the end month only when the end is still empty and the
            // start is filled, so a month the user already typed is never overwritten. This is
            // what makes the end month default to the start month.
            if (DataFinal == DateTime.MinValue
                && DataInicial != DateTime.MinValue)
            {
                // After this copy, both months are the same, so the filter covers a single month
                // unless the user changes it.
                dataFinalTextBox.MesAno = dataInicialTextBox.MesAno;
            }
        }
    }
}
