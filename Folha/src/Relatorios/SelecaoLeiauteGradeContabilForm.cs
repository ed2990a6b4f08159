/*
 * Provides the filter dialog for the "GCT" report. It hosts a SelecaoGradeContabilUserControl in
 * the base form's filter area and converts between that control and FiltroGradeContabil.
 * Validation and focus are both delegated to the control.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteGradeContabilForm : SelecaoLeiauteFormMultiFuncionalidades<ELDETEC.Radar.Folha.Biz.Relatorio.FiltroGradeContabil>
    {
        private readonly SelecaoGradeContabilUserControl control;

        /// <summary>
        /// Passes the same seven base options as SelecaoLeiauteValorContabilForm.
        /// </summary>
        public SelecaoLeiauteGradeContabilForm()
            : base(false, true, false, false, true, false, false)
        {
            control = new SelecaoGradeContabilUserControl();
            // The control must exist and be added here, because every other member dereferences
            // it.
            AdicionaControleFiltro(control);
        }

        public override ELDETEC.Radar.Folha.Biz.Relatorio.FiltroGradeContabil Filtro
        {
            // Returns a new filter object on each read. IdsFiliais is copied into
            // IdsFiliaisContabil and IdDalteRelrencial into IdsContas.
            get
            {
                return new ELDETEC.Radar.Folha.Biz.Relatorio.FiltroGradeContabil
                {
                    IdGrade = control.IdGrade,
                    IdsFiliaisContabil = control.IdsFiliais,
                    IdsValorContabil = control.IdsValorContabil,
                    IdsContas = control.IdDalteRelrencial,
                    IdsClassificados = control.IdsClassificados
                };
            }
            // The whole filter goes to the control, which decides what to show from it.
            set { control.InicializaControle(value); }
        }

        /// <summary>
        /// The dialog is valid exactly when the hosted control reports itself valid.
        /// </summary>
        protected override bool OnControleValido()
        {
            return control.ControleEhValido();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        /// <summary>
        /// Always empty, so this form adds no error text of its own.
        /// </summary>
        public override string BuscaMensagemErro()
        {
            return string.Empty;
        }

        public override string FuncaoDocumento
        {
            get
            {
                // Must match the "GCT" code that RelatorioGradeContabil registers and configures.
                return "GCT";
            }
        }
    }
}
