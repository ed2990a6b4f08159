using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios {

	/// <summary>
	/// Selection dialog for transport-voucher postings; validation and error text come from the
	/// embedded control.
	/// </summary>
	internal sealed class RelatorioLctoValeTransporteForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioLancamentoVTFiltro> {

		private SelecaoValeTransporteLctosUserControl control;

		public RelatorioLctoValeTransporteForm() : base(false, true, true, false, true, false, false) {
			this.control = new SelecaoValeTransporteLctosUserControl();
			AdicionaControleFiltro(this.control);
		}

		public override RelatorioLancamentoVTFiltro Filtro {
			get {
				// Employee ids are attached on each read, so the returned filter always matches
				// the current selection.
				RelatorioLancamentoVTFiltro returnValue = this.control.ValeTransporteFiltro;
				returnValue.IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados;
				return returnValue;
			}
			set {
				this.control.InicializaControles(value);
			}
		}

		public override string FuncaoDocumento {
			get {
				// Must match the function code passed to the configurator ("VTL").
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
