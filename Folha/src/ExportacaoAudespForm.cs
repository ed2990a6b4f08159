/*
 * Generates the AUDESP Folha Ordinária for one competência through ArquivoAUDESP, passing the
 * municipality code, the entity code and the government function typed. Unlike the other
 * generation dialogs, it asks for no responsible, and the constructor only sets the default folder
 * under the company's data directory. okButton_Click validates each field in order with Recusa and
 * then generates the file. It reports the count of agents and the employees left out for having no
 * CPF.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Legais > AUDESP: the Folha Ordinária of the competência typed (ArquivoAUDESP) for the
	/// AUDESP's municipality and entity codes and government function typed, in the folder chosen. OK tells
	/// the agents written and the employees left out without CPF.
	/// </summary>
	public class ExportacaoAudespForm : BaseForm
	{
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label municipioLabel;
		private TextBox municipioTextBox;
		private Label entidadeLabel;
		private TextBox entidadeTextBox;
		private Label funcaoGovernoLabel;
		private TextBox funcaoGovernoTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ExportacaoAudespForm()
		{
			InitializeComponent();
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), "AUDESP");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		/// <summary>
		/// True only for text of exactly tamanho characters, all of them digits. With tamanho 4,
		/// "0123" passes, while "123" and "12a4" fail. Leading zeros are kept, because the text
		/// itself, not a number, goes to ArquivoAUDESP.
		/// </summary>
		private static bool Digitos(string texto, int tamanho)
		{
			return texto.Length == tamanho && texto.All(char.IsDigit);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// entidade is set by the TryParse in the third check and must fall between 1 and
			// 32767. MaxLength 5 lets 99999 be typed, and this range refuses it.
			int entidade;
			if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência.");
			else if (!Digitos(municipioTextBox.Text.Trim(), 4))
				Recusa(municipioTextBox, "Informe o código AUDESP do município, com 4 dígitos.");
			else if (!int.TryParse(entidadeTextBox.Text.Trim(), out entidade) || entidade < 1 || entidade > 32767)
				Recusa(entidadeTextBox, "Informe o código AUDESP da entidade (de 1 a 32767).");
			else if (!Digitos(funcaoGovernoTextBox.Text.Trim(), 2))
				Recusa(funcaoGovernoTextBox, "Informe a função de governo, com 2 dígitos.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				// Both codes are passed trimmed, matching the values that were validated.
				ArquivoAUDESP arquivo = new ArquivoAUDESP(RadarInstance.EmpresaAtual, competenciaTextBox.Competencia, municipioTextBox.Text.Trim(), entidade,
					funcaoGovernoTextBox.Text.Trim());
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
				// No culture is passed, since this message formats no decimal values.
				string mensagem = string.Format("Arquivo gerado: {0}\n\nAgentes públicos: {1}", caminho, arquivo.Agentes);
				if (arquivo.SemCPF.Count > 0)
					mensagem += "\n\nSem CPF, fora do arquivo: " + string.Join(", ", arquivo.SemCPF) + ".";
				MessageBox(mensagem, Text, MessageBoxIcon.Information);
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
			competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new System.Drawing.Point(135, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0 };
			municipioLabel = new Label { Text = "Município (AUDESP):", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			municipioTextBox = new TextBox { Name = "municipioTextBox", Location = new System.Drawing.Point(135, 38), Size = new System.Drawing.Size(50, 20), TabIndex = 1, MaxLength = 4 };
			entidadeLabel = new Label { Text = "Entidade (AUDESP):", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			entidadeTextBox = new TextBox { Name = "entidadeTextBox", Location = new System.Drawing.Point(135, 64), Size = new System.Drawing.Size(50, 20), TabIndex = 2, MaxLength = 5 };
			funcaoGovernoLabel = new Label { Text = "Função de governo:", Location = new System.Drawing.Point(12, 93), AutoSize = true };
			// 04: Administração, of the functions of government (Portaria MOG 42/1999).
			funcaoGovernoTextBox = new TextBox { Name = "funcaoGovernoTextBox", Text = "04", Location = new System.Drawing.Point(135, 90), Size = new System.Drawing.Size(30, 20), TabIndex = 3, MaxLength = 2 };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 119), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Name = "localArquivoTextBox", Location = new System.Drawing.Point(135, 116), Size = new System.Drawing.Size(301, 20), TabIndex = 4,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo AUDESP" };
			okButton = new WKButton { Name = "okButton", Text = "&OK", Location = new System.Drawing.Point(280, 150), Size = new System.Drawing.Size(75, 23), TabIndex = 5 };
			cancelarButton = new WKButton { Name = "cancelarButton", Text = "&Cancelar", Location = new System.Drawing.Point(361, 150), Size = new System.Drawing.Size(75, 23), TabIndex = 6,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 185);
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, municipioLabel, municipioTextBox, entidadeLabel, entidadeTextBox,
				funcaoGovernoLabel, funcaoGovernoTextBox, localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExportacaoAudespForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "AUDESP - Folha Ordinária";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
