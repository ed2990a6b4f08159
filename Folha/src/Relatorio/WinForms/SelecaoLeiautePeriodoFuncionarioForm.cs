/*
 * Adds a period picker to the top of the employee layout-selection form. Validation checks the
 * period first and then defers to the base form. GetPeriodo passes the chosen dates through
 * unchanged.
 */
namespace Folha.Relatorio.WinForms {
    using System;
    using ELDETEC.Radar.Windows.Relatorio;
    using ELDETEC.Windows.Forms;
	using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Objetos;

    internal class SelecaoLeiautePeriodoFuncionarioForm : ELDETEC.Radar.Windows.Relatorio.SelecaoLeiauteFuncionarioForm {
        private SelecaoPeriodoUserControl selecaoPeriodo;

        public SelecaoLeiautePeriodoFuncionarioForm() {
            this.selecaoPeriodo = new SelecaoPeriodoUserControl();
            this.selecaoPeriodo.TabStop = true;
            this.selecaoPeriodo.Name = "selecaoPeriodo";
            this.AdicionaControleTopo(selecaoPeriodo, false);
        }

        protected override bool OnControleValido() {
            // If the period is invalid, this returns at once and the base form's checks do not
            // run.
            if (!selecaoPeriodo.ControleValido) return false;
            return base.OnControleValido();
        }

        public DateTime[] GetPeriodo() {
            // Returns the period control's own array, so its length and order are set by that
            // control.
            return selecaoPeriodo.GetPeriodo();
        }
    }
}
