/*
 * Filter dialog for the vale-transporte postings report. Reading and writing the filter,
 * validation, the error text and focus are all delegated to a single embedded
 * SelecaoValeTransporteLctosUserControl.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios {

	internal sealed class RelatorioLctoValeTransporteForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioLancamentoVTFiltro> {

		private SelecaoValeTransporteLctosUserControl control;

		public RelatorioLctoValeTransporteForm() : base(false, true, false, false, true, false, false) {
			this.control = new SelecaoValeTransporteLctosUserControl();
			AdicionaControleFiltro(this.control);
		}

		public override RelatorioLancamentoVTFiltro Filtro {
			get {
				// The employees are those of the control's own Empregados tab, the ones it checks.
				return this.control.ValeTransporteFiltro;
			}
			set {
				// Setting the filter loads its values into the control's fields; the form keeps no
				// copy of its own.
				this.control.InicializaControles(value);
			}
		}

		public override string FuncaoDocumento {
			get {
				// Matches the "VTL" code that RelatorioLancamentosVT passes to ConfiguraRelatorio.
				return "VTL";
			}
		}

		public override string BuscaMensagemErro() {
			return this.control.BuscaMensagemErro();
		}

        public override void SetFocusNoPrimeiroControle() {
            this.control.Focus();
		}

		protected override bool OnControleValido() {
			return this.control.ControleValido();
		}
	}
}
