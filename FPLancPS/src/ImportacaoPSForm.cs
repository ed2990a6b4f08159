/*
 * Shows a fixed-size dialog that asks for a calendar year and the path of an import file. It
 * closes with OK only when both pass the checks in okButton_Click. The year box starts at the year
 * before today's and takes up to four numeric characters. The file box is an ArquivoTextBox set to
 * *.txt. After ShowDialog returns OK, the caller reads Ano and NomeArquivo.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPLancPS
{
	/// <summary>
	/// Arquivo &gt; Importar...: the calendar year and the file (lines "employee code;operator
	/// code;dependant's name;amount") whose dependants' amounts the import enters.
	/// </summary>
	internal sealed class ImportacaoPSForm : BaseForm
	{
		private readonly Label anoLabel = new Label();
		private readonly WKTextBox anoTextBox = new WKTextBox();
		private readonly Label arquivoLabel = new Label();
		private readonly ArquivoTextBox arquivoTextBox = new ArquivoTextBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();

		public ImportacaoPSForm()
		{
			anoLabel.Text = "Ano Calendário:";
			anoLabel.AutoSize = true;
			anoLabel.Location = new System.Drawing.Point(8, 15);
			anoTextBox.Name = "anoTextBox";
			anoTextBox.Numerico = true;
			anoTextBox.MaxLength = 4;
			anoTextBox.Location = new System.Drawing.Point(107, 12);
			anoTextBox.Size = new System.Drawing.Size(46, 20);
			// The default is today's year minus one, so the box opens on the previous calendar
			// year.
			anoTextBox.Text = DateTime.Today.AddYears(-1).Year.ToString();
			arquivoLabel.Text = "Arquivo:";
			arquivoLabel.AutoSize = true;
			arquivoLabel.Location = new System.Drawing.Point(8, 43);
			arquivoTextBox.Name = "arquivoTextBox";
			arquivoTextBox.ExtensaoPadrao = "*.txt";
			arquivoTextBox.Titulo = "Arquivo de importação";
			arquivoTextBox.Location = new System.Drawing.Point(107, 40);
			arquivoTextBox.Size = new System.Drawing.Size(330, 20);
			okButton.Name = "okButton";
			okButton.Text = "OK";
			okButton.Location = new System.Drawing.Point(281, 75);
			okButton.Click += okButton_Click;
			cancelarButton.Name = "cancelarButton";
			cancelarButton.Text = "Cancelar";
			// Cancelar closes the dialog through its DialogResult property. OK has none;
			// okButton_Click sets the result only after validation passes.
			cancelarButton.DialogResult = DialogResult.Cancel;
			cancelarButton.Location = new System.Drawing.Point(362, 75);
			Controls.AddRange(new Control[] { anoLabel, anoTextBox, arquivoLabel, arquivoTextBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Text = "Importação - Plano de Saúde";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(445, 108);
		}

		/// <summary>The calendar year typed.</summary>
		public ushort Ano
		{
			// Conversion is left to WK.Conversao.ParaUshort. okButton_Click treats a result of 0
			// as invalid.
			get { return WK.Conversao.ParaUshort(anoTextBox.Text); }
		}

		/// <summary>The file chosen.</summary>
		public string NomeArquivo
		{
			// Trimmed, so spaces around the path do not make File.Exists fail.
			get { return arquivoTextBox.Text.Trim(); }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Both the length and the converted value must pass. A four-character text that
			// converts to 0, such as "0000", is rejected.
			if (anoTextBox.Text.Length != 4 || Ano == 0)
			{
				MessageBox("O ano calendário deve ser informado com quatro dígitos.", "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
				anoTextBox.Focus();
				return;
			}
			if (!File.Exists(NomeArquivo))
			{
				MessageBox("O arquivo de importação não foi encontrado.", "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
				arquivoTextBox.Focus();
				return;
			}
			// Setting DialogResult closes the modal dialog. The early returns above leave it open,
			// with focus on the box that failed.
			DialogResult = DialogResult.OK;
		}
	}
}
