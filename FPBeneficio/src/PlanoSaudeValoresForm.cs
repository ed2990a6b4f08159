/*
 * Shows the values of one health plan for editing in a fixed-size dialog. The constructor loads
 * the plan into a PlanoSaudeValoresUserControl, and Dialogo.Monta places that control above OK and
 * Cancelar. After the dialog closes, GetValores reads the values back from the control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using WK.Windows.Forms;

namespace FPBeneficio
{
	/// <summary>
	/// Valores... of a health plan: its periods with their values (PlanoSaudeValoresUserControl);
	/// OK hands them back (GetValores).
	/// </summary>
	internal sealed class PlanoSaudeValoresForm : DataForm
	{
		private readonly PlanoSaudeValoresUserControl valoresUserControl = new PlanoSaudeValoresUserControl { Name = "valoresUserControl", Location = new Point(0, 0) };

		public PlanoSaudeValoresForm(TipoPlanoSaude tipoPlanoSaude, PlanoSaudePlano plano)
		{
			Text = "Valores do plano " + plano.Descricao;
			valoresUserControl.SetValores(tipoPlanoSaude, plano);
			Dialogo.Monta(this, valoresUserControl);
			// Focus is set on Shown, once the window is visible.
			Shown += (s, e) => valoresUserControl.SetFocusInPrimeiroControle();
		}

		public IEnumerable<PlanoSaudeValor> GetValores()
		{
			return valoresUserControl.GetValores();
		}
	}

	/// <summary>The layout of the benefits' dialogs: a control above OK and Cancelar.</summary>
	internal static class Dialogo
	{
		public static void Monta(Form form, Control conteudo)
		{
			Button ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23) };
			Button cancelar = new Button { Name = "cancelarButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Size = new Size(75, 23), CausesValidation = false };
			// The window is as wide as the content and 36 pixels taller. Content ending at 200
			// gives height 236, with the buttons at y 206; Cancelar starts 84 pixels and OK 164
			// pixels from the right edge, 5 pixels apart.
			form.ClientSize = new Size(conteudo.Width, conteudo.Bottom + 36);
			ok.Location = new Point(form.ClientSize.Width - 164, conteudo.Bottom + 6);
			cancelar.Location = new Point(form.ClientSize.Width - 84, conteudo.Bottom + 6);
			form.Controls.AddRange(new Control[] { conteudo, ok, cancelar });
			form.CancelButton = cancelar;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			// Each button's DialogResult closes the modal dialog with that result; Esc maps to
			// Cancelar, which skips validation.
			form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
