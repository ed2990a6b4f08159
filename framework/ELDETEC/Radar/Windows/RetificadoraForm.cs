/*
 * Dialog that gathers a target folder and a responsible person before a correcting NIS file is
 * produced. The responsible box offers only persons for the NIS declaration and writes the chosen
 * person's name into the label beside it. OK runs Confirma, which closes the dialog with OK only
 * when both values are given; Cancel and Escape close it with Cancel. Callers read LocalArquivo
 * and Responsavel after ShowDialog returns OK.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Asks for what a correcting NIS file (Retificadora) needs beside the original: the folder it is
	/// written to and the person responsible for it.
	/// </summary>
	public class RetificadoraForm : Form
	{
		private readonly ArquivoTextBox localArquivoTextBox = new ArquivoTextBox { Tipo = TipoArquivoTextBox.Diretorio, Location = new Point(100, 12), Size = new Size(260, 20) };
		/// <summary>
		/// TipoDocumento.NIS makes F4 offer only persons who answer for NIS, in place of the box's
		/// eSocial default.
		/// </summary>
		private readonly ResponsavelTextBox responsavelTextBox = new ResponsavelTextBox { TipoDocumento = TipoDocumento.NIS, Location = new Point(100, 40), Size = new Size(60, 20) };
		private readonly Label responsavelLabel = new Label { Location = new Point(166, 43), Size = new Size(194, 17) };
		/// <summary>
		/// The OK button has no DialogResult of its own, so pressing it, or Enter as the
		/// AcceptButton, closes the form only when Confirma sets one.
		/// </summary>
		private readonly Button okButton = new Button { Text = "&OK", Location = new Point(204, 76) };
		private readonly Button cancelarButton = new Button { Text = "&Cancelar", Location = new Point(285, 76), DialogResult = DialogResult.Cancel };

		public RetificadoraForm()
		{
			Text = "Cadastro NIS - Retificadora";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(372, 110);
			responsavelTextBox.DescricaoLabel = responsavelLabel;
			okButton.Click += (s, e) => Confirma();
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Local arquivo:", Location = new Point(12, 15), AutoSize = true }, localArquivoTextBox,
				new Label { Text = "Responsável:", Location = new Point(12, 43), AutoSize = true }, responsavelTextBox, responsavelLabel,
				okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The folder the correcting file is written to.</summary>
		public string LocalArquivo
		{
			// Trimmed, so a folder of only spaces counts as empty in Confirma.
			get { return localArquivoTextBox.Text.Trim(); }
		}

		public Responsavel Responsavel
		{
			get { return responsavelTextBox.ResponsavelSelecionado; }
		}

		private void Confirma()
		{
			// Checks run in the order the fields appear: the first missing field is reported and
			// focused, and the form stays open.
			if (LocalArquivo.Length == 0)
			{
				MessageBox.Show(this, "Local do arquivo deve ser informado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				localArquivoTextBox.Focus();
				return;
			}
			if (Responsavel == null)
			{
				MessageBox.Show(this, "Responsável deve ser informado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				responsavelTextBox.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
