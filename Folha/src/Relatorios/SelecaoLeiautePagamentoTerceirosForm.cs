/*
 * Filter dialog for the third-party payments report. The filter, validation, the error message and
 * the initial focus are all delegated to one embedded SelecaoPagamentoTerceirosUserControl.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios {

	internal sealed class SelecaoLeiautePagamentoTerceirosForm : SelecaoLeiauteFormMultiFuncionalidades<ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroRelPagamentoTerceiro> {

		private SelecaoPagamentoTerceirosUserControl control;

		public SelecaoLeiautePagamentoTerceirosForm() : base(false, true, false, false, true, false, false) {
			this.control = new SelecaoPagamentoTerceirosUserControl();
			AdicionaControleFiltro(this.control);
		}

		public override FiltroRelPagamentoTerceiro Filtro {
			get {
				return this.control.Filtro;
			}
			set {
				// Loads the given filter into the control; the getter reads a filter back from the
				// control.
				this.control.InicializaControles(value);
			}
		}

		public override string FuncaoDocumento {
			get {
				// Matches the "RPT" code that RelatorioPagamentoTerceiros uses for the
				// configurator and the layouts.
				return "RPT";
			}
		}

		protected override bool OnControleValido() {
			return this.control.ControleValido();
		}

		public override string BuscaMensagemErro() {
			return this.control.BuscaMensagemErro();
		}

        public override void SetFocusNoPrimeiroControle() {
            this.control.Focus();
		}
	}
}
