/*
 * A fixed dialog that asks for one text of up to 30 characters and returns it trimmed through
 * CodigoeSocialUsuario. Closing with OK while the text is empty shows a warning and keeps the
 * dialog open.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>Asks the eSocial payslip id (ideDmDev) the user gives to a calculation: CodigoeSocialUsuario once OK.</summary>
	public class AlteracaoIdeDmDevForm : Form
	{
		private readonly TextBox codigoTextBox = new TextBox { MaxLength = 30 };

		public AlteracaoIdeDmDevForm()
		{
			Text = "Alteração de IdeDmDev";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(320, 80);
			Label label = new Label { Text = "Novo IdeDmDev:", AutoSize = true, Location = new Point(10, 14) };
			codigoTextBox.SetBounds(110, 10, 200, 20);
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			ok.SetBounds(154, 45, 75, 23);
			Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelar.SetBounds(235, 45, 75, 23);
			Controls.AddRange(new Control[] { label, codigoTextBox, ok, cancelar });
			// Enter presses OK and Escape presses Cancel, and each button closes the dialog with
			// its DialogResult.
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public string CodigoeSocialUsuario
		{
			// The text is trimmed, so a text of only spaces counts as empty in the OK check.
			get { return codigoTextBox.Text.Trim(); }
			set { codigoTextBox.Text = value; }
		}

		/// <summary>OK needs an id.</summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Only OK is checked, so Cancel or Escape closes even when the text is empty.
			if (DialogResult == DialogResult.OK && CodigoeSocialUsuario.Length == 0)
			{
				MessageBox.Show(this, "Informe o IdeDmDev.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
			base.OnFormClosing(e);
		}
	}
}
