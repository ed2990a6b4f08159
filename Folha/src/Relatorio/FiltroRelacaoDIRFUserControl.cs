/*
 * Gathers the DIRF report options from the controls built in InitializeComponent and exposes them
 * as typed read-only properties. ControleValido rejects a calendar year that converts to zero.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace Folha.Relatorio {
	internal sealed partial class FiltroRelacaoDIRFUserControl : DataUserControl {

		public FiltroRelacaoDIRFUserControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Converts the text box on each access, so the value always matches the current input.
		/// </summary>
		public UInt16 AnoCalendario { 
			get { return Conversao.ParaUshort(anoCalendarioTextBox.Text); }
		}

		public Boolean ApenasFuncionariosDIRF { 
			get { return apenasDIRFCheckBox.Checked; }
		}

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { 
			get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
		}

		public Boolean OrdenarPorCPF { 
			get { return ordenarCPFCheckBox.Checked; }
		}

		public Boolean GerarContribuintes { 
			get { return contribuintesCheckBox.Checked; }
		}

		internal Boolean ControleValido() {

			// A year that converts to zero counts as not entered. The warning is shown and focus
			// returns to the year box.
			if (Conversao.ParaUshort(anoCalendarioTextBox.Text) == 0) {
				MessageBox.Show("O ano-calendário para geração do relatório deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				anoCalendarioTextBox.Focus();
				return false;
			}

			return true;
		}
	}
}
