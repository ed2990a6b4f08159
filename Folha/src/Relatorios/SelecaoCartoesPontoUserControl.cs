/*
 * A panel that collects the time-card report options from its child controls and turns them into a
 * FiltroCartoesPonto, or loads one back into the controls. The Filtro getter reads every control
 * into a new object. The setter writes a saved filter back field by field. The constructor first
 * builds the controls and then decides whether the per-company split box can be used. The setter
 * follows that decision, because it checks the split box only while the box is enabled.
 */
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    using System;
    using WK.Windows.Forms;

    /// <summary>
    /// Filter panel for time cards: period, employee sort, weekdays, department and cost centre
    /// ordering, and the split per company.
    /// </summary>
    internal class SelecaoCartoesPontoUserControl : DataUserControl
    {
        /// <summary>
        /// Dispose releases this container when it is not null; InitializeComponent here leaves it
        /// unassigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private GroupBox periodoGroupBox;
        private DataTextBox dataInicialTextBox;
        private DataTextBox dataFinalTextBox;
        private Label labelInicial;
        private Label labelFinal;
        private SelecaoOrdenacaoFuncionarioUserControl selecaoOrdenacaoFuncionarioUserControl;
        /// <summary>
        /// The getter clones this box's selection and the setter passes it a new array, so a filter
        /// and the control never share one collection.
        /// </summary>
        private DiaDaSemanaCheckableTextBox diaDaSemanaCheckableTextBox;
        private Label label1;
        private CheckBox separarRelatoriosPorEmpresaCheckBox;
        private CheckBox ordenarPorDeptoCheckBox;
        private CheckBox ordenarPorCCCheckBox;

        public SelecaoCartoesPontoUserControl()
        {
            // This creates every child control; the Enabled assignment below would dereference a
            // null field if it ran first.
            this.InitializeComponent();

            // With a company open, the split option follows that company's CopiaEscritorio
            // setting. With none open, it keeps the designer default, which is enabled.
            if (RadarInstance.TemEmpresaAberta)
                this.separarRelatoriosPorEmpresaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
        }

        public FiltroCartoesPonto Filtro
        {
            get
            {
                // Returns a new object on every read. Callers may change it without touching the
                // controls.
                return new FiltroCartoesPonto
                {
                    DataInicial = this.dataInicialTextBox.Data,
                    DataFinal = this.dataFinalTextBox.Data,
                    TipoOrdenacaoFuncionario = this.selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario,
                    DiasDaSemana = this.diaDaSemanaCheckableTextBox.Selecionados.CloneGenericList(),
                    SepararRelatoriosPorEmpresa = this.SepararRelatoriosPorEmpresa,
                    OrdenarPorDepartamento = this.ordenarPorDeptoCheckBox.Checked,
                    OrdenarPorCC = this.ordenarPorCCCheckBox.Checked
                };
            }
            set
            {
                // A null value, or a null DiasDaSemana, throws here before all fields are set.
                this.dataInicialTextBox.Data = value.DataInicial;
                this.dataFinalTextBox.Data = value.DataFinal;
                this.selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario = value.TipoOrdenacaoFuncionario;
                // ToArray converts the filter's list of days into the array type the control's
                // Selecionados takes.
                this.diaDaSemanaCheckableTextBox.Selecionados = value.DiasDaSemana.ToArray();
                // Example: a saved filter with SepararRelatoriosPorEmpresa true loads as checked
                // while the box is enabled, and as unchecked when CopiaEscritorio disabled it.
                this.separarRelatoriosPorEmpresaCheckBox.Checked = value.SepararRelatoriosPorEmpresa && this.separarRelatoriosPorEmpresaCheckBox.Enabled;
                // The department and cost-centre flags are set separately, so both can be on at
                // once.
                this.ordenarPorDeptoCheckBox.Checked = value.OrdenarPorDepartamento;
                this.ordenarPorCCCheckBox.Checked = value.OrdenarPorCC;
            }
        }

        /// <summary>
        /// Lets the dialog check the date range without building a whole filter.
        /// </summary>
        public DateTime DataInicial
        {
            get
            {
                return this.dataInicialTextBox.Data;
            }
        }
        public DateTime DataFinal
        {
            get
            {
                // Read straight from the box, so it includes edits made after the last Filtro
                // snapshot was taken.
                return this.dataFinalTextBox.Data;
            }
        }
        /// <summary>
        /// Reports the box's state even when it is disabled. The filter's setter never checks a
        /// disabled box.
        /// </summary>
        public bool SepararRelatoriosPorEmpresa
        {
            get { return this.separarRelatoriosPorEmpresaCheckBox.Checked; }
        }


        /// <summary>
        /// Releases the designer container if there is one, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        #region Component Designer generated code
        #pragma warning disable 1591

        /// <summary>
        /// Layout is suspended while the controls are created and placed, and resumed once at the
        /// end. Defaults set here: the employee sort is NumeroMatricula, and the weekday box is
        /// read-only with the "(Nenhum)" filter. Tab order runs period, sort, weekdays, department,
        /// cost centre, then the split box, even though the split box sits at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.periodoGroupBox = new System.Windows.Forms.GroupBox();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelInicial = new System.Windows.Forms.Label();
            this.labelFinal = new System.Windows.Forms.Label();
            this.selecaoOrdenacaoFuncionarioUserControl = new ELDETEC.Radar.Windows.Relatorio.SelecaoOrdenacaoFuncionarioUserControl();
            this.diaDaSemanaCheckableTextBox = new WK.Windows.Forms.DiaDaSemanaCheckableTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.separarRelatoriosPorEmpresaCheckBox = new System.Windows.Forms.CheckBox();
            this.ordenarPorDeptoCheckBox = new System.Windows.Forms.CheckBox();
            this.ordenarPorCCCheckBox = new System.Windows.Forms.CheckBox();
            this.periodoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodoGroupBox
            // 
            this.periodoGroupBox.Controls.Add(this.dataInicialTextBox);
            this.periodoGroupBox.Controls.Add(this.dataFinalTextBox);
            this.periodoGroupBox.Controls.Add(this.labelInicial);
            this.periodoGroupBox.Controls.Add(this.labelFinal);
            this.periodoGroupBox.Location = new System.Drawing.Point(3, 3);
            this.periodoGroupBox.Name = "periodoGroupBox";
            this.periodoGroupBox.Size = new System.Drawing.Size(374, 49);
            this.periodoGroupBox.TabIndex = 0;
            this.periodoGroupBox.TabStop = false;
            this.periodoGroupBox.Text = "Período";
            // 
            // dataInicialTextBox
            // 
            this.dataInicialTextBox.Location = new System.Drawing.Point(56, 15);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/00/0000";
            // 
            // dataFinalTextBox
            // 
            this.dataFinalTextBox.Location = new System.Drawing.Point(215, 15);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataFinalTextBox.TabIndex = 3;
            this.dataFinalTextBox.Text = "00/00/0000";
            // 
            // labelInicial
            // 
            this.labelInicial.AutoSize = true;
            this.labelInicial.Location = new System.Drawing.Point(8, 22);
            this.labelInicial.Name = "labelInicial";
            this.labelInicial.Size = new System.Drawing.Size(37, 13);
            this.labelInicial.TabIndex = 0;
            this.labelInicial.Text = "Inicial:";
            // 
            // labelFinal
            // 
            this.labelFinal.AutoSize = true;
            this.labelFinal.Location = new System.Drawing.Point(167, 22);
            this.labelFinal.Name = "labelFinal";
            this.labelFinal.Size = new System.Drawing.Size(32, 13);
            this.labelFinal.TabIndex = 2;
            this.labelFinal.Text = "Final:";
            // 
            // selecaoOrdenacaoFuncionarioUserControl
            // 
            this.selecaoOrdenacaoFuncionarioUserControl.Location = new System.Drawing.Point(0, 58);
            this.selecaoOrdenacaoFuncionarioUserControl.Name = "selecaoOrdenacaoFuncionarioUserControl";
            this.selecaoOrdenacaoFuncionarioUserControl.Size = new System.Drawing.Size(377, 30);
            this.selecaoOrdenacaoFuncionarioUserControl.TabIndex = 1;
            this.selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario = ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario.NumeroMatricula;
            // 
            // diaDaSemanaCheckableTextBox
            // 
            this.diaDaSemanaCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.diaDaSemanaCheckableTextBox.Filtro = new string[] {
        "(Nenhum)"};
            this.diaDaSemanaCheckableTextBox.Location = new System.Drawing.Point(155, 91);
            this.diaDaSemanaCheckableTextBox.Name = "diaDaSemanaCheckableTextBox";
            this.diaDaSemanaCheckableTextBox.OrdenacaoAlfabetica = false;
            this.diaDaSemanaCheckableTextBox.RazaoTamanho = 1F;
            this.diaDaSemanaCheckableTextBox.ReadOnly = true;
            this.diaDaSemanaCheckableTextBox.Size = new System.Drawing.Size(114, 20);
            this.diaDaSemanaCheckableTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dias da semana:";
            // 
            // separarRelatoriosPorEmpresaCheckBox
            // 
            this.separarRelatoriosPorEmpresaCheckBox.AutoSize = true;
            this.separarRelatoriosPorEmpresaCheckBox.Location = new System.Drawing.Point(9, 170);
            this.separarRelatoriosPorEmpresaCheckBox.Name = "separarRelatoriosPorEmpresaCheckBox";
            this.separarRelatoriosPorEmpresaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.separarRelatoriosPorEmpresaCheckBox.TabIndex = 6;
            this.separarRelatoriosPorEmpresaCheckBox.Text = "Separar relatórios por empresa";
            this.separarRelatoriosPorEmpresaCheckBox.UseVisualStyleBackColor = true;
            // 
            // ordenarPorDeptoCheckBox
            // 
            this.ordenarPorDeptoCheckBox.AutoSize = true;
            this.ordenarPorDeptoCheckBox.Location = new System.Drawing.Point(9, 124);
            this.ordenarPorDeptoCheckBox.Name = "ordenarPorDeptoCheckBox";
            this.ordenarPorDeptoCheckBox.Size = new System.Drawing.Size(150, 17);
            this.ordenarPorDeptoCheckBox.TabIndex = 4;
            this.ordenarPorDeptoCheckBox.Text = "Ordenar por departamento";
            this.ordenarPorDeptoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ordenarPorCCCheckBox
            // 
            this.ordenarPorCCCheckBox.AutoSize = true;
            this.ordenarPorCCCheckBox.Location = new System.Drawing.Point(9, 147);
            this.ordenarPorCCCheckBox.Name = "ordenarPorCCCheckBox";
            this.ordenarPorCCCheckBox.Size = new System.Drawing.Size(164, 17);
            this.ordenarPorCCCheckBox.TabIndex = 5;
            this.ordenarPorCCCheckBox.Text = "Ordenar por centro de custo";
            this.ordenarPorCCCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoCartoesPontoUserControl
            // 
            this.Controls.Add(this.ordenarPorCCCheckBox);
            this.Controls.Add(this.ordenarPorDeptoCheckBox);
            this.Controls.Add(this.separarRelatoriosPorEmpresaCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.diaDaSemanaCheckableTextBox);
            this.Controls.Add(this.selecaoOrdenacaoFuncionarioUserControl);
            this.Controls.Add(this.periodoGroupBox);
            this.Name = "SelecaoCartoesPontoUserControl";
            this.Size = new System.Drawing.Size(381, 192);
            this.periodoGroupBox.ResumeLayout(false);
            this.periodoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #pragma warning restore 1591
        #endregion
    }
}
