/*
 * Provides the filter dialog for the "VCT" report. It hosts a SelecaoValorContabilUserControl and
 * maps its selected value and rubric IDs into FiltroValorContabil. Validation and focus are
 * delegated to the control.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteValorContabilForm : SelecaoLeiauteFormMultiFuncionalidades<ELDETEC.Radar.Folha.Biz.Relatorio.FiltroValorContabil>
    {
        private readonly SelecaoValorContabilUserControl control;

        public SelecaoLeiauteValorContabilForm()
            : base(false, true, false, false, true, false, false)
        {
            // Created and added in the constructor, because Filtro, validation and focus all use
            // this control.
            control = new SelecaoValorContabilUserControl();
            AdicionaControleFiltro(control);
        }

        public override ELDETEC.Radar.Folha.Biz.Relatorio.FiltroValorContabil Filtro
        {
            get
            {
                // A new object is returned on each read, and IdsRubricas is copied into
                // IdsRubrica.
                return new ELDETEC.Radar.Folha.Biz.Relatorio.FiltroValorContabil
                {
                    IdsValorContabil = control.IdsValorContabil,
                    IdsRubrica = control.IdsRubricas
                };
            }
            // The control initialises its own state from the whole filter.
            set { control.InicializaControle(value); }
        }

        protected override bool OnControleValido()
        {
            return control.ControleEhValido();
        }

        public override string FuncaoDocumento
        {
            get
            {
                // Must match the "VCT" code used by RelatorioValorContabil.
                return "VCT";
            }
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        public override string BuscaMensagemErro()
        {
            // Always empty, so no form-level error message is supplied.
            return string.Empty;
        }
    }
}
