/*
 * Shows a ConvencaoColetiva's advance, vacation-bonus and commission settings in designer-built
 * controls and reads them back. SetCamposEspecificos fills the controls from a given object, and
 * GetCamposEspecificos builds a new object from the one passed, then assigns the eight fields this
 * panel edits.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using System.Drawing;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DalleLia
{
    public partial class DiversosFolhaUserControl : DiversosBaseUserControl
    {

        public DiversosFolhaUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls the parameterless constructor first so the child controls exist, then places the
        /// panel at the given point and tab position inside its host.
        /// </summary>
        public DiversosFolhaUserControl(Point startPosition, int tabIndex)
            : this()
        {
            Location = startPosition;
            TabIndex = tabIndex;
        }

        /// <summary>
        /// A null argument throws on the first property read; the three percentage boxes hold
        /// decimals with four places and up to 14 integer digits, as set in the designer.
        /// </summary>
        public override void SetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {
            adto13ValorTextBox.Valor = convencaoColetiva.PercentualAdiantamento13;
            adiantar13SalarioCheckBox.Checked = convencaoColetiva.Adiantar13Salario;
            DSRComissionadoTextBox.Valor = convencaoColetiva.PercentualDSRComissionado;
            adicFeriasValorTextBox.Valor = convencaoColetiva.PercentualAdicionalFerias;

            TipoCalcAftoComissionistaComboBox.TipoCalculoAfastamento = convencaoColetiva.TipoCalculoAfastamentoComissionista;
            calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Checked = convencaoColetiva.CalculoComissionistaAfastamentoSomenteSemComissao;
            considerarPisoEstadualComissionistaCheckBox.Checked = convencaoColetiva.ConsiderarPisoEstadualComissionista;
            considerarValor13IntegralCheckBox.Checked = convencaoColetiva.ConsiderarValor13Integral;
        }

        public override ConvencaoColetiva GetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {
            // This method assigns nothing on the argument itself; e.g. a box showing 33,3333
            // returns 33.3333 in PercentualAdicionalFerias of the new object.
            return new ConvencaoColetiva(convencaoColetiva)
            {
                PercentualAdiantamento13 = adto13ValorTextBox.Valor,
                Adiantar13Salario = adiantar13SalarioCheckBox.Checked,
                PercentualDSRComissionado = DSRComissionadoTextBox.Valor,
                PercentualAdicionalFerias = adicFeriasValorTextBox.Valor,

                TipoCalculoAfastamentoComissionista = TipoCalcAftoComissionistaComboBox.TipoCalculoAfastamento,
                CalculoComissionistaAfastamentoSomenteSemComissao = calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Checked,
                ConsiderarPisoEstadualComissionista = considerarPisoEstadualComissionistaCheckBox.Checked,
                ConsiderarValor13Integral = considerarValor13IntegralCheckBox.Checked
            };
        }
    }
}
