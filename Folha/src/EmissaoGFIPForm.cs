/*
 * Generates the SEFIP.RE file for one competência through ArquivoSEFIP, in the variant given by
 * the TipoGeracaoGFIP passed to the constructor. The kind is kept in a readonly field. It sets the
 * caption, shows the process and year fields only for Acordo/Dissídio, and makes the process
 * number mandatory there. The constructor also preselects a responsible and a default folder.
 * okButton_Click validates the fields in order, generates the file, and reports workers,
 * remuneration and FGTS in pt-BR format, plus the employees without PIS/PASEP.
 */
using System;
using System.Globalization;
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
	/// Relatórios > Guias > GFIP/SEFIP: the SEFIP.RE of the competência (ArquivoSEFIP) in the folder
	/// chosen, declared by the responsible chosen (the principal for the GFIP's information offered);
	/// the kind passed in decides the file. OK tells the workers, remuneration and FGTS written.
	/// </summary>
	public class EmissaoGFIPForm : BaseForm
	{
		private readonly TipoGeracaoGFIP tipo;
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label responsavelLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label responsavelDescricaoLabel;
		private Label processoLabel;
		private WKTextBox processoTextBox;
		private Label anoProcessoLabel;
		private WKTextBox anoProcessoTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public EmissaoGFIPForm(TipoGeracaoGFIP tipo)
		{
			this.tipo = tipo;
			InitializeComponent();
			// Any kind other than Normal or Retificadora gets the Acordo/Dissídio caption.
			Text = "GFIP/SEFIP - " + (tipo == TipoGeracaoGFIP.Normal ? "Normal" : tipo == TipoGeracaoGFIP.Retificadora ? "Retificadora" : "Acordo/Dissídio");
			processoLabel.Visible = processoTextBox.Visible = anoProcessoLabel.Visible = anoProcessoTextBox.Visible = tipo == TipoGeracaoGFIP.AcordoDissidio;
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			ResponsavelBiz responsavelBiz = new ResponsavelBiz(empresa);
			// GetPrincipalInformacao for GFIP is tried first. When it yields null, the first
			// result of BuscaInformacao(GFIP) is taken, and an empty result leaves the id at 0.
			Responsavel responsavel = responsavelBiz.GetPrincipalInformacao(TipoDocumento.GFIP) ?? responsavelBiz.BuscaInformacao(TipoDocumento.GFIP).FirstOrDefault();
			responsavelTextBox.IdResponsavel = responsavel == null ? 0 : responsavel.Id;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "SEFIP");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Read once, so the check and the ArquivoSEFIP constructor use the same value.
			Competencia competencia = competenciaTextBox.Competencia;
			// For Acordo/Dissídio, process text with nothing left after OnlyNumbers, such as empty
			// text or letters only, is refused. The year field is never checked.
			if (competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "Informe a competência.");
			else if (responsavelTextBox.ResponsavelSelecionado == null)
				Recusa(responsavelTextBox, "Informe o responsável.");
			else if (tipo == TipoGeracaoGFIP.AcordoDissidio && processoTextBox.Text.OnlyNumbers().Length == 0)
				Recusa(processoTextBox, "Informe o número do processo ou acordo.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				// Process and year are passed for every kind; for the other kinds the fields stay
				// hidden.
				ArquivoSEFIP arquivo = new ArquivoSEFIP(RadarInstance.EmpresaAtual, responsavelTextBox.ResponsavelSelecionado, competencia, tipo)
				{
					Processo = processoTextBox.Text,
					AnoProcesso = anoProcessoTextBox.Text
				};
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
				CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
				string mensagem = string.Format(ptBR, "Arquivo gerado: {0}\n\nTrabalhadores: {1}\nRemuneração: {2:N2}\nFGTS: {3:N2}", caminho, arquivo.Trabalhadores, arquivo.Remuneracao, arquivo.FGTS);
				if (arquivo.SemPIS.Count > 0)
					mensagem += "\n\nEmpregados sem PIS/PASEP, fora do arquivo: " + string.Join(", ", arquivo.SemPIS) + ".";
				MessageBox(mensagem, Text, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
			}
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		/// <summary>
		/// Layout only. The caption is not set here because the constructor sets it from the kind
		/// after this runs.
		/// </summary>
		private void InitializeComponent()
		{
			competenciaLabel = new Label { Text = "Competência:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
			competenciaTextBox = new CompetenciaTextBox { Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0 };
			responsavelLabel = new Label { Text = "Responsável:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			responsavelDescricaoLabel = new Label { Location = new System.Drawing.Point(206, 41), AutoSize = true };
			responsavelTextBox = new ResponsavelTextBox { Location = new System.Drawing.Point(120, 38), Size = new System.Drawing.Size(80, 20), TabIndex = 1,
				TipoDocumento = TipoDocumento.GFIP, DescricaoLabel = responsavelDescricaoLabel };
			processoLabel = new Label { Text = "Processo/Acordo:", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			processoTextBox = new WKTextBox { Location = new System.Drawing.Point(120, 64), Size = new System.Drawing.Size(100, 20), MaxLength = 11, TabIndex = 2 };
			anoProcessoLabel = new Label { Text = "Ano:", Location = new System.Drawing.Point(230, 67), AutoSize = true };
			anoProcessoTextBox = new WKTextBox { Location = new System.Drawing.Point(262, 64), Size = new System.Drawing.Size(40, 20), MaxLength = 4, TabIndex = 3 };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 93), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(120, 90), Size = new System.Drawing.Size(316, 20), TabIndex = 4,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo SEFIP.RE" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(280, 124), Size = new System.Drawing.Size(75, 23), TabIndex = 5 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(361, 124), Size = new System.Drawing.Size(75, 23), TabIndex = 6,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 159);
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, responsavelLabel, responsavelTextBox, responsavelDescricaoLabel,
				processoLabel, processoTextBox, anoProcessoLabel, anoProcessoTextBox, localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EmissaoGFIPForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
