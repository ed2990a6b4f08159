/*
 * Shows a small fixed dialog where the user types or browses to a file path, and closes with OK
 * only when that path exists. The browse button writes its choice through the Arquivo setter. The
 * OK handler reads the trimmed path back through the getter, checks it with File.Exists, and only
 * then sets DialogResult. Cancel closes the dialog with no check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPBEM
{
	/// <summary>
	/// Asks for the text file of the employees' bank data that Importar > Dados Bancários reads
	/// (one line each: employee, account type, bank, agency, digit, account, digit; ',' or ';').
	/// </summary>
	public class ImportacaoDadosBancariosForm : BaseForm
	{
		/// <summary>
		/// The controls are created with the form and added to Controls in the constructor, so
		/// their fixed locations assume the 420 by 100 client area set there.
		/// </summary>
		private readonly TextBox arquivoTextBox = new TextBox { Name = "arquivoTextBox", Location = new Point(12, 30), Width = 360, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
		private readonly Button procurarButton = new Button { Name = "procurarButton", Text = "...", Location = new Point(378, 28), Width = 30, Anchor = AnchorStyles.Top | AnchorStyles.Right };
		private readonly Button okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(252, 64), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
		/// <summary>
		/// Its DialogResult closes the dialog as Cancel without any file check, and the
		/// CancelButton assignment below also maps Escape to it.
		/// </summary>
		private readonly Button cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(333, 64), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

		public ImportacaoDadosBancariosForm()
		{
			Text = "Importação de Dados Bancários";
			ClientSize = new Size(420, 100);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(new Label { Text = "Arquivo:", Location = new Point(12, 12), AutoSize = true });
			Controls.AddRange(new Control[] { arquivoTextBox, procurarButton, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			procurarButton.Click += procurarButton_Click;
			okButton.Click += okButton_Click;
		}

		/// <summary>The file chosen.</summary>
		public string Arquivo
		{
			// The getter trims, so a path typed with surrounding spaces still passes File.Exists
			// and reaches the importer without them.
			get { return arquivoTextBox.Text.Trim(); }
			set { arquivoTextBox.Text = value; }
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Arquivos texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*" })
			{
				// A cancelled browse leaves the path already in the box unchanged.
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					Arquivo = dialogo.FileName;
			}
		}

		/// <summary>Closes only with an existing file.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// An empty or blank path also fails here, because File.Exists returns false for it, so
			// the warning appears and the dialog stays open with focus back in the box.
			if (!File.Exists(Arquivo))
			{
				System.Windows.Forms.MessageBox.Show(this, "Arquivo " + Arquivo + " não encontrado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				arquivoTextBox.Focus();
				return;
			}
			// okButton has no DialogResult of its own, so the modal dialog closes as OK only when
			// this line is reached.
			DialogResult = DialogResult.OK;
		}
	}
}
