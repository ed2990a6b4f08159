/*
 * Base dialog for exports that need only a competência and a destination folder. The constructor
 * presets the folder to the company's data directory plus the subclass's subfolder. OK validates
 * both fields, passes the trimmed folder to the subclass's Gera, shows the text Gera returns and
 * closes with OK. A consistency exception from Gera is shown as a warning and leaves the dialog
 * open, and the finally block restores the cursor on every path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows.Relatorios
{
	/// <summary>
	/// A file of the competência typed, written in the folder chosen (Legais > Coderp, Benefício Extraordinário Mensal).
	/// OK refuses a missing competência or folder, and tells what Gera wrote.
	/// </summary>
	public abstract class ExportacaoCompetenciaForm : BaseForm
	{
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		/// <summary>
		/// pasta is used twice: as the default subfolder under the company's data directory and in
		/// the folder picker's title. titulo becomes the window caption.
		/// </summary>
		protected ExportacaoCompetenciaForm(string pasta, string titulo)
		{
			InitializeComponent();
			Text = titulo;
			localArquivoTextBox.Titulo = "Local do arquivo " + pasta;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), pasta);
		}

		/// <summary>Writes the file of the competência in the folder; the message that tells what it wrote.</summary>
		protected abstract string Gera(Competencia competencia, string local);

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Competencia.MinValue counts as no competência typed. Each check stops at the first
			// failure and focuses the field it refuses.
			if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				string gerado;
				Cursor = Cursors.WaitCursor;
				try
				{
					gerado = Gera(competenciaTextBox.Competencia, localArquivoTextBox.Text.Trim());
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
				MessageBox(gerado, Text, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
			}
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		private void InitializeComponent()
		{
			competenciaLabel = new Label { Text = "Competência:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
			competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new System.Drawing.Point(115, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0 };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Name = "localArquivoTextBox", Location = new System.Drawing.Point(115, 38), Size = new System.Drawing.Size(321, 20), TabIndex = 1,
				Tipo = TipoArquivoTextBox.Diretorio };
			okButton = new WKButton { Name = "okButton", Text = "&OK", Location = new System.Drawing.Point(280, 72), Size = new System.Drawing.Size(75, 23), TabIndex = 2 };
			cancelarButton = new WKButton { Name = "cancelarButton", Text = "&Cancelar", Location = new System.Drawing.Point(361, 72), Size = new System.Drawing.Size(75, 23), TabIndex = 3,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 107);
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
