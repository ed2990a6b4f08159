/*
 * A user control for entering a service-time range (start and end) with a period unit. It exposes
 * the range as ushort properties and the unit as TipoPeriodo. The constructor preselects months.
 * Changing the combo's selection relabels the unit text. Validador reads both boxes as decimals
 * and reports at most one of two failure messages.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPBeneficio
{
    public partial class IncidenciaTempoServicoUserControl : UserControl
    {
        public IncidenciaTempoServicoUserControl()
        {
            InitializeComponent();

            // This has to run after InitializeComponent, which creates the combo.
            tipoPeriodoComboBox.TipoPeriodoSelecionado = TipoPeriodo.Mes;
        }

        /// <summary>
        /// Inicio tempo de serviço
        /// </summary>
        public ushort InicioTempoServico
        {
            get { return deTextBox.Text.ParaUshort(); }
            set { deTextBox.Text = value.ToString(); }
        }

        /// <summary>
        /// Fim tempo de serviço
        /// </summary>
        public ushort FimTempoServico
        {
            get { return ateTextBox.Text.ParaUshort(); }
            set
            {
                // A zero end value empties the box instead of showing "0", unlike the start setter
                // and the designer default.
                if (value == 0)
                    ateTextBox.Text = string.Empty;
                else
                ateTextBox.Text = value.ToString();
            }
        }

        public TipoPeriodo TipoPeriodo
        {
            get { return tipoPeriodoComboBox.TipoPeriodoSelecionado; }
            set { tipoPeriodoComboBox.TipoPeriodoSelecionado = value; }
        }

        public IncidenciaValidator Validador
        {
            get
            {
                var retorno = new IncidenciaValidator();

                decimal tempoServicoInicio = deTextBox.Text.ParaDecimal();
                decimal tempoServicoFim = ateTextBox.Text.ParaDecimal();

                // The two checks cannot both match: this one needs both values at zero, while the
                // next needs at least one non-zero.
                if (tempoServicoInicio == decimal.Zero && tempoServicoFim == decimal.Zero)
                {
                    retorno.Message = "Tempo de serviço deve ser informado.";
                    retorno.Valid = false;
                }

                // For example, de 5 and até 3 fail here, and so does de 5 with até 0; de 0 with
                // até 4 passes.
                if (((tempoServicoInicio != decimal.Zero || tempoServicoFim != decimal.Zero)) && tempoServicoFim <= tempoServicoInicio)
                {
                    retorno.Message = "Tempo de serviço inicial deve ser menor que tempo de serviço final.";
                    retorno.Valid = false;
                }

                // Focus goes to the start box whichever check failed.
                retorno.SetControlToFocus(deTextBox);

                return retorno;
            }
        }

        private void tipoPeriodoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other period value leaves the label text unchanged.
            switch (tipoPeriodoComboBox.TipoPeriodoSelecionado)
            {
                case TipoPeriodo.Dia:
                    periodoDescricaoLabel.Text = "Dia(s)";
                    break;
                case TipoPeriodo.Mes:
                    periodoDescricaoLabel.Text = "Mês(es)";
                    break;
                case TipoPeriodo.Ano:
                    periodoDescricaoLabel.Text = "Ano(s)";
                    break;
            }
        }
    }
}
