/*
 * Selection form for the third-party relation report. It hosts SelecaoRelacaoTerceirosUserControl
 * and delegates filter, validation, error text and focus to it, with RLT as the document function.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoTerceirosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelatorioRelacaoTerceiro>
    {
        private SelecaoRelacaoTerceirosUserControl control;
        public SelecaoLeiauteRelacaoTerceirosForm()
            : base(false, true, false, false, true, false, false)
        {
            control = new SelecaoRelacaoTerceirosUserControl();
            AdicionaControleFiltro(control);
        }

        #region Implementação dos membros abstratos da classe base

        // Faz a inicialização do filtro
        public override FiltroRelatorioRelacaoTerceiro Filtro
        {
            // The filter is produced by the control on each read. Setting it reinitializes the
            // control's fields.
            get { return control.Filtro; }
            set
            {
                control.InicializaControles(value);
            }
        }

        protected override bool OnControleValido()
        {
            // Validity depends only on the control, and the base class check is not called here.
            return control.ControleValido();
        }

        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        #endregion

        #region Membros de ISelecaoLeiauteFiltroMemorizavel

        public override string FuncaoDocumento
        {
            // Same RLT function used by RelatorioRelacaoTerceiros for the configurator and the
            // layout type.
            get { return "RLT"; }
        }

        public override void SetFocusNoPrimeiroControle()
        {
            // Focus goes to the filter control as a whole.
            control.Focus();
        }

        #endregion
    }
}
