using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using Folha;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows.Relatorios
{
	/// <summary>
	/// Relatórios > Legais > Coderp: the payroll of the competência typed (ArquivoCoderp) in the folder chosen. OK tells
	/// the file and the employees written.
	/// </summary>
	public class ExportacaoCoderpForm : BaseForm
	{
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ExportacaoCoderpForm()
		{
			InitializeComponent();
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), "Coderp");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoCoderp arquivo = new ArquivoCoderp(RadarInstance.EmpresaAtual, competenciaTextBox.Competencia);
				string caminho;
				Cursor = Cursors.WaitCursor;
				try
				{
					caminho = arquivo.Gera(localArquivoTextBox.Text.Trim());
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
				MessageBox(string.Format("Arquivo gerado: {0}\n\n{1}: {2}", caminho, ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaPluralUpper, arquivo.Empregados), Text, MessageBoxIcon.Information);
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
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo Coderp" };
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
			Name = "ExportacaoCoderpForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Coderp - Folha de Pagamento";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
