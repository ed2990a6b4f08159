/*
 * Shows a ConvencaoColetiva's time-clock settings as check boxes and reads them back, in the same
 * way as DiversosFolhaUserControl. SetCamposEspecificos fills the seven boxes, and
 * GetCamposEspecificos returns a new object built from the passed one with those seven flags
 * replaced. Checking the súmula 444 box disables and clears the two holiday options in the
 * rotation group, and the constructor can hide the registrar group.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using System.Drawing;
using ELDETEC.Radar;

namespace DalleLia
{
    public partial class DiversosPontoUserControl : DiversosBaseUserControl
    {        
        public DiversosPontoUserControl()
        {
            InitializeComponent();
        }

        public DiversosPontoUserControl(Point startPosition, int tabIndex, bool habilitaMarcacaoWeb)
            : this()
        {
            Location = startPosition;
            TabIndex = tabIndex;

            // Enabled and Visible both follow the flag, so with false the alternative-registrar
            // box can be neither seen nor changed, yet Get still returns its Checked state as
            // loaded by Set.
            repGroupBox.Enabled = habilitaMarcacaoWeb;
            repGroupBox.Visible = habilitaMarcacaoWeb;
        }

        public override void SetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {
            podeUtilizarRegistradorAlternativo.Checked = convencaoColetiva.PodeUtilizarRegistradorAlternativo;
            // Súmula 444 is set before the two holiday boxes because its CheckedChanged handler
            // clears them; assigning them afterwards keeps the stored values, even while the boxes
            // are disabled.
            sumula444CheckBox.Checked = convencaoColetiva.ConsiderarSumula444;
            considerarFeriadoHoraExtraCheckBox.Checked = convencaoColetiva.ConsiderarFeriadoComAdicionalDeHoraExtra;
            considerarJornadaFeriadoCheckBox.Checked = convencaoColetiva.ConsiderarJornadaEmFeriado;
            apurarComoFeriadoCheckBox.Checked = convencaoColetiva.ApurarComoFeriadoAposMeiaNoite;
            integrarHBancoOriginaischeckBox.Checked = convencaoColetiva.IntegrarHorasBancoOriginais;
            percentualDiaSeguinteCheckBox.Checked = convencaoColetiva.PercentualDiaSeguinte;
        }

        public override ConvencaoColetiva GetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {
            return new ConvencaoColetiva(convencaoColetiva)
            {
                PodeUtilizarRegistradorAlternativo = podeUtilizarRegistradorAlternativo.Checked,
                ConsiderarFeriadoComAdicionalDeHoraExtra = considerarFeriadoHoraExtraCheckBox.Checked,
                ConsiderarJornadaEmFeriado = considerarJornadaFeriadoCheckBox.Checked,
                ApurarComoFeriadoAposMeiaNoite = apurarComoFeriadoCheckBox.Checked,
                ConsiderarSumula444 = sumula444CheckBox.Checked,
                IntegrarHorasBancoOriginais = integrarHBancoOriginaischeckBox.Checked,
                PercentualDiaSeguinte = percentualDiaSeguinteCheckBox.Checked
            };
        }

        /// <summary>
        /// Runs on every change of the súmula box, from clicks and from Set alike.
        /// </summary>
        private void sumula444CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            considerarFeriadoHoraExtraCheckBox.Enabled = !sumula444CheckBox.Checked;
            considerarJornadaFeriadoCheckBox.Enabled = !sumula444CheckBox.Checked;
            
            // Both boxes are cleared in either direction, so ticking holiday-as-overtime, then
            // checking and unchecking súmula 444, leaves it unticked.
            considerarFeriadoHoraExtraCheckBox.Checked = false;
            considerarJornadaFeriadoCheckBox.Checked = false;            
        }
    }
}
