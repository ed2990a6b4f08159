/*
 * Gathers a vacation date range, an employee ordering and a simulated-only flag for a report, and
 * turns the range into an employee filter. Leaving either date box raises AlteraData so the host
 * can refresh its employee list. FiltroFuncFerias reads the current box dates when it is accessed.
 * InicializaControle restores a saved FeriasFiltro into the same controls.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Employee vacation period filter with ordering choice and the simulated-only option.
    /// </summary>
    public class SelecaoFuncionarioFeriasUserControl : WK.Windows.Forms.DataUserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox dataInicialTextBox;
        private WK.Windows.Forms.DataTextBox dataFinalTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.DateValidator dataInicialMaiorDateValidator;
        private WK.Windows.Forms.Validators.CustomValidator funcionariosCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator dataInicialCustomValidator;
        private SelecaoOrdenacaoFuncionarioUserControl selecaoOrdenacaoFuncionarioUserControl;
        private CheckBox somenteSimuladosCheckBox;

        public SelecaoFuncionarioFeriasUserControl()
        {
            InitializeComponent();
            // Both boxes share one handler shape, so a change to either end of the range notifies
            // the host the same way. The null check lets the panel run when nobody has subscribed.
            dataInicialTextBox.Validated += delegate { if (AlteraData != null) AlteraData(); };
            dataFinalTextBox.Validated += delegate { if (AlteraData != null) AlteraData(); };
        }

        /// <summary>
        /// Takes no arguments, so subscribers read the new dates back through
        /// DataInicioPeriodoFerias and DataTerminoPeriodoFerias.
        /// </summary>
        public delegate void EveAlterouData();

        /// <summary>A date of the vacation period was changed (the window lists that period's employees).</summary>
        public event EveAlterouData AlteraData;

        /// <summary>This panel asks no bonus (abono) period: never informed.</summary>
        public DateTime DataInicioPeriodoAbono { get { return DateTime.MinValue; } }
        public DateTime DataTerminoPeriodoAbono { get { return DateTime.MinValue; } }

        /// <summary>The employees with a vacation in the period informed.</summary>
        public FuncionarioFiltro FiltroFuncFerias
        {
            get
            {
                // Each access runs a new query with the current box values, and the FeriasBiz is
                // disposed once the array is built. Distinct collapses employees with several
                // vacation rows, so ids 5, 5, 7 become 5, 7.
                using (ELDETEC.Radar.Folha.Biz.FeriasBiz feriasBiz = new ELDETEC.Radar.Folha.Biz.FeriasBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual))
                    return new FuncionarioFiltro(feriasBiz.Busca(new FeriasFiltro { DataInicio = DataInicioPeriodoFerias, DataRetorno = DataTerminoPeriodoFerias, TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.PeriodoFeriasColetivas })
                        .Select(f => f.IdFuncionario).Distinct().ToArray());
            }
        }

        public DateTime DataInicioPeriodoFerias { get { return this.dataInicialTextBox.Data; } }
        public DateTime DataTerminoPeriodoFerias { get { return this.dataFinalTextBox.Data; } }
        /// <summary>
        /// FiltroFuncFerias does not apply this flag, so callers must pass it on to the report
        /// themselves.
        /// </summary>
        public bool SomenteSimulados { get { return this.somenteSimuladosCheckBox.Checked; } }
        /// <summary>
        /// Runs all three validators, so the final date must not fall before the initial date and
        /// at least one date must be set.
        /// </summary>
        public bool ControlesValidos { get { return this.formValidator.IsValid; } }
        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get { return this.selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario; } }

        /// <summary>
        /// Registering the validators in formValidator is what makes ControlesValidos check them
        /// together. The date validator validates the final box against the initial box.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.dataInicialMaiorDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.funcionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataInicialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.selecaoOrdenacaoFuncionarioUserControl = new ELDETEC.Radar.Windows.Relatorio.SelecaoOrdenacaoFuncionarioUserControl();
            this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período de Férias:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "a";
            // 
            // dataInicialTextBox
            // 
            this.dataInicialTextBox.Location = new System.Drawing.Point(157, 16);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/00/0000";
            // 
            // dataFinalTextBox
            // 
            this.dataFinalTextBox.Location = new System.Drawing.Point(270, 16);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataFinalTextBox.TabIndex = 3;
            this.dataFinalTextBox.Text = "00/00/0000";
            // 
            // formValidator
            // 
            this.formValidator.Validators.Add(this.dataInicialMaiorDateValidator);
            this.formValidator.Validators.Add(this.funcionariosCustomValidator);
            this.formValidator.Validators.Add(this.dataInicialCustomValidator);
            // 
            // dataInicialMaiorDateValidator
            // 
            this.dataInicialMaiorDateValidator.CompareDate = new System.DateTime(0L);
            this.dataInicialMaiorDateValidator.ControlToCompare = this.dataInicialTextBox;
            this.dataInicialMaiorDateValidator.ControlToValidate = this.dataFinalTextBox;
            this.dataInicialMaiorDateValidator.CustomMessage = false;
            this.dataInicialMaiorDateValidator.Enabled = true;
            this.dataInicialMaiorDateValidator.ErrorMessage = "A data inicial não pode ser superior à data final";
            this.dataInicialMaiorDateValidator.TipoComparacao = WK.TipoComparacao.ValorControleComparacaoMaiorQue;
            // 
            // funcionariosCustomValidator
            // 
            this.funcionariosCustomValidator.ControlToValidate = null;
            this.funcionariosCustomValidator.CustomMessage = false;
            this.funcionariosCustomValidator.Enabled = true;
            this.funcionariosCustomValidator.ErrorMessage = null;
            // 
            // dataInicialCustomValidator
            // 
            this.dataInicialCustomValidator.ControlToValidate = this.dataInicialTextBox;
            this.dataInicialCustomValidator.CustomMessage = false;
            this.dataInicialCustomValidator.Enabled = true;
            this.dataInicialCustomValidator.ErrorMessage = "Período inicial deve ser informado.";
            this.dataInicialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataInicialCustomValidator_CustomValidation);
            // 
            // selecaoOrdenacaoFuncionarioUserControl
            // 
            this.selecaoOrdenacaoFuncionarioUserControl.Location = new System.Drawing.Point(2, 38);
            this.selecaoOrdenacaoFuncionarioUserControl.Name = "selecaoOrdenacaoFuncionarioUserControl";
            this.selecaoOrdenacaoFuncionarioUserControl.Size = new System.Drawing.Size(377, 35);
            this.selecaoOrdenacaoFuncionarioUserControl.TabIndex = 4;
            // 
            // somenteSimuladosCheckBox
            // 
            this.somenteSimuladosCheckBox.AutoSize = true;
            this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(11, 79);
            this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
            this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
            this.somenteSimuladosCheckBox.TabIndex = 5;
            this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
            this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoFuncionarioFeriasUserControl
            // 
            this.Controls.Add(this.somenteSimuladosCheckBox);
            this.Controls.Add(this.selecaoOrdenacaoFuncionarioUserControl);
            this.Controls.Add(this.dataFinalTextBox);
            this.Controls.Add(this.dataInicialTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SelecaoFuncionarioFeriasUserControl";
            this.Size = new System.Drawing.Size(382, 109);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Passes when at least one date is filled, so an open-ended range such as only a final
        /// date is accepted; only both dates at DateTime.MinValue, the empty-box value, fails.
        /// </summary>
        private void dataInicialCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Starts as valid and only fails when both boxes hold DateTime.MinValue. For example,
            // an empty initial box with a filled final date still passes.
            e.IsValid = true;
            if (dataInicialTextBox.Data == DateTime.MinValue && dataFinalTextBox.Data == DateTime.MinValue)
            {
                e.IsValid = false;
                e.ErrorMessage = "Período inicial ou período final devem ser informados.";
            }
        }

        /// <summary>
        /// Fills the panel from a saved FeriasFiltro; the final box takes DataRetorno, so the range
        /// round-trips as start and return dates.
        /// </summary>
        public void InicializaControle(FeriasFiltro filtro)
        {
            this.dataInicialTextBox.Data = filtro.DataInicio;
            // DataRetorno, not an end-of-period date, fills the final box, matching the
            // DataRetorno that FiltroFuncFerias sends back to the query.
            this.dataFinalTextBox.Data = filtro.DataRetorno;
            this.somenteSimuladosCheckBox.Checked = filtro.SomenteFeriasSimuladas;
            this.selecaoOrdenacaoFuncionarioUserControl.TipoOrdenacaoFuncionario = filtro.TipoOrdenacaoFuncionario;
        }
    }
}
