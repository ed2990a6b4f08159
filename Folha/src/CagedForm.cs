/*
 * Collects a competência, a responsible and a folder, builds an ArquivoCAGED from them and the
 * current company, and writes the file with Gera. The constructor preselects a responsible and a
 * default folder under the company's data directory. okButton_Click checks the three fields in
 * order and stops at the first empty one with Recusa; otherwise it generates the file and reports
 * the admission and dismissal counts and the ForaDoArquivo list. Only a WKConsistenciaException
 * from Gera is turned into a message, and the dialog then stays open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Legais > CAGED > Arquivo: the CAGED file of the competência typed (ArquivoCAGED) in
	/// the folder chosen, declared by the responsible chosen (the CAGED's sender offered). OK tells
	/// the admissions and dismissals written and those left out.
	/// </summary>
	public class CagedForm : BaseForm
	{
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label responsavelLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label responsavelDescricaoLabel;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public CagedForm()
		{
			InitializeComponent();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// Every responsible is offered; the one who sends the CAGED (its principal first) comes chosen.
			Responsavel[] responsaveis = new ResponsavelBiz(empresa).Busca();
			// Bit test on the flag sets: a responsible whose principal flags include CAGED wins,
			// and the ?? fallback takes the first one with CAGED in its plain sender flags. If
			// neither search finds one, the result is null.
			Responsavel responsavel = responsaveis.FirstOrDefault(r => (r.PrincipalResponsavelEnvio & TipoDocumento.CAGED) != 0)
				?? responsaveis.FirstOrDefault(r => (r.ResponsavelEnvio & TipoDocumento.CAGED) != 0);
			// The id is 0 when no responsible carries either CAGED flag.
			responsavelTextBox.IdResponsavel = responsavel == null ? 0 : responsavel.Id;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "CAGED");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência.");
			else if (responsavelTextBox.ResponsavelSelecionado == null)
				Recusa(responsavelTextBox, "Informe o responsável.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoCAGED arquivo = new ArquivoCAGED(RadarInstance.EmpresaAtual, responsavelTextBox.ResponsavelSelecionado, competenciaTextBox.Competencia);
				string caminho;
				// The finally block restores the cursor on every exit, including the return after
				// a refused file.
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
				string mensagem = string.Format("Arquivo gerado: {0}\n\nAdmissões: {1}\nDemissões: {2}", caminho, arquivo.Admissoes, arquivo.Demissoes);
				if (arquivo.ForaDoArquivo.Count > 0)
					mensagem += "\n\nFora do arquivo: " + string.Join(", ", arquivo.ForaDoArquivo) + ".";
				MessageBox(mensagem, Text, MessageBoxIcon.Information);
				// Setting OK here ends the dialog after the summary is shown. Failed validation or
				// a caught exception leaves it open.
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
			competenciaTextBox = new CompetenciaTextBox { Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0 };
			responsavelLabel = new Label { Text = "Responsável:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			responsavelDescricaoLabel = new Label { Location = new System.Drawing.Point(206, 41), AutoSize = true };
			responsavelTextBox = new ResponsavelTextBox { Location = new System.Drawing.Point(120, 38), Size = new System.Drawing.Size(80, 20), TabIndex = 1,
				TipoDocumento = TipoDocumento.Nenhum, DescricaoLabel = responsavelDescricaoLabel };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(120, 64), Size = new System.Drawing.Size(316, 20), TabIndex = 2,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo CAGED" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(280, 98), Size = new System.Drawing.Size(75, 23), TabIndex = 3 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(361, 98), Size = new System.Drawing.Size(75, 23), TabIndex = 4,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 133);
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, responsavelLabel, responsavelTextBox, responsavelDescricaoLabel,
				localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CagedForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "CAGED - Arquivo";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
