/*
 * A dialog that checks a start and end competence and a target folder, then has ArquivoMANAD write
 * the file and reports its path and counts. A validation failure or a WKConsistenciaException
 * keeps the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Legais > MANAD: the MANAD file of the payroll of the period typed (ArquivoMANAD) in the
	/// folder chosen. OK tells the employees and payslips written.
	/// </summary>
	public class ManadForm : BaseForm
	{
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label competenciaFinalLabel;
		private CompetenciaTextBox competenciaFinalTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ManadForm()
		{
			InitializeComponent();
			// The folder defaults to a MANAD subfolder of the current company's data directory,
			// and the user can change it before pressing OK.
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), "MANAD");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Competencia.MinValue marks an empty field. The checks run in this order and stop at
			// the first failure, which focuses that field.
			if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência inicial.");
			else if (competenciaFinalTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaFinalTextBox, "Informe a competência final.");
			else if (competenciaFinalTextBox.Competencia < competenciaTextBox.Competencia)
				Recusa(competenciaFinalTextBox, "A competência final não pode ser anterior à inicial.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoMANAD arquivo = new ArquivoMANAD(RadarInstance.EmpresaAtual, competenciaTextBox.Competencia, competenciaFinalTextBox.Competencia);
				string caminho;
				Cursor = Cursors.WaitCursor;
				try
				{
					caminho = arquivo.Gera(localArquivoTextBox.Text.Trim());
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					// Returning leaves DialogResult unset, so the dialog stays open for
					// correction.
					return;
				}
				finally
				{
					// Runs on success and on any exception, so the wait cursor never stays on.
					Cursor = Cursors.Default;
				}
				MessageBox(string.Format("Arquivo gerado: {0}\n\nTrabalhadores: {1}\nFolhas: {2}", caminho, arquivo.Trabalhadores, arquivo.Folhas), Text, MessageBoxIcon.Information);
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
			competenciaLabel = new Label { Text = "Competência inicial:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
			competenciaTextBox = new CompetenciaTextBox { Location = new System.Drawing.Point(135, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0 };
			competenciaFinalLabel = new Label { Text = "Competência final:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			competenciaFinalTextBox = new CompetenciaTextBox { Location = new System.Drawing.Point(135, 38), Size = new System.Drawing.Size(80, 20), TabIndex = 1 };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(135, 64), Size = new System.Drawing.Size(301, 20), TabIndex = 2,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo MANAD" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(280, 98), Size = new System.Drawing.Size(75, 23), TabIndex = 3 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(361, 98), Size = new System.Drawing.Size(75, 23), TabIndex = 4,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 133);
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, competenciaFinalLabel, competenciaFinalTextBox,
				localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ManadForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "MANAD";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
