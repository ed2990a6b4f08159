/*
 * Builds an AnotacaoCTPSFiltro from the two period dates, the copy flag and the selected
 * employees, and checks those choices before use. Filtro creates a new filter object on every
 * read, so validation reads it several times and each read copies the current control values.
 * ControleEhValido opens the protected OnControleValido override to the assembly. Validation
 * messages are shown through the BaseForm that hosts the control.
 */
using System;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha {
	public partial class SelecaoAtualizacoesCTPSUserControl : DataUserControl {
		private System.Windows.Forms.GroupBox periodoGroupBox;
		private System.Windows.Forms.Label inicialLabel;
		private System.Windows.Forms.Label finalLabel;
		private System.Windows.Forms.CheckBox emitirCopiaCheckBox;
		private System.Windows.Forms.GroupBox empregadosGroupBox;
		private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
		private WK.Windows.Forms.DataTextBox periodoInicialTextBox;
		private WK.Windows.Forms.DataTextBox periodoFinalTextBox;
			

		public AnotacaoCTPSFiltro Filtro {
			get { 
				AnotacaoCTPSFiltro filtro = new AnotacaoCTPSFiltro();

				filtro.InicioPeriodo = this.periodoInicialTextBox.Data;
				filtro.FinalPeriodo = this.periodoFinalTextBox.Data;
				filtro.EmitirCopia = this.emitirCopiaCheckBox.Checked;

				filtro.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);

				return filtro;
			}
		}

		public SelecaoAtualizacoesCTPSUserControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		internal Boolean ControleEhValido() {
			return this.OnControleValido();
		}

		protected override Boolean OnControleValido() {

			DateTime inicio = this.Filtro.InicioPeriodo;
			DateTime fim = this.Filtro.FinalPeriodo;

			// A MinValue date is treated as not informed. One of the two dates may be missing, but
			// not both.
			if (inicio == DateTime.MinValue && fim == DateTime.MinValue) {
				((BaseForm)this.FindForm()).MessageBox("É necessário informar pelo menos um período.");
				this.periodoInicialTextBox.Focus();
				return false;
			}
			
			// The order check runs only when an end date is given, so a start date with no end
			// passes. For example, a start of 10/05 with an end of 01/05 fails.
			if (fim != DateTime.MinValue && inicio > fim) {
				((BaseForm)this.FindForm()).MessageBox("O período inicial não pode ser maior que o final.");
				this.periodoInicialTextBox.Focus();
				return false;
			}

			// Reads the filter once more just to count employees. An empty selection fails.
			if (this.Filtro.GetFuncionarios().Length  == 0) {
				((BaseForm)this.FindForm()).MessageBox("É necessário selecionar pelo menos um empregado.");
				this.selecaoFuncionariosControl.Focus();
				return false;
			}

			return true;
		}
	}
}
