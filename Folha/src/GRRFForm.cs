/*
 * Dialog that writes a GRRF file for one employee. The kind passed to the constructor sets the
 * caption and goes to ArquivoGRRF together with the employee, the responsible and the collection
 * date. The constructor presets the responsible, today's date and a GRRF folder under the
 * company's data directory. OK stops at the first empty field and focuses it; otherwise it shows
 * the path written and the FGTS amount. A consistency exception from the write is shown as a
 * warning and keeps the dialog open.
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
	/// Relatórios > Guias > GRRF Eletrônica: the GRRF.re of the dismissed employee chosen (ArquivoGRRF)
	/// in the folder chosen, for the date of payment typed, declared by the responsible chosen; the kind
	/// passed in decides which of his FGTS the file collects.
	/// </summary>
	public class GRRFForm : BaseForm
	{
		/// <summary>
		/// The GRRF kind, fixed at construction. It picks the caption and is passed unchanged to
		/// ArquivoGRRF.
		/// </summary>
		private readonly TipoGRRF tipo;
		private Label funcionarioLabel;
		private FuncionarioTextBox funcionarioTextBox;
		private Label funcionarioDescricaoLabel;
		private Label responsavelLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label responsavelDescricaoLabel;
		private Label dataRecolhimentoLabel;
		private DataTextBox dataRecolhimentoTextBox;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public GRRFForm(TipoGRRF tipo)
		{
			this.tipo = tipo;
			InitializeComponent();
			// Any kind other than Normal or Retificadora is captioned Acordo/Dissídio.
			Text = "GRRF Eletrônica - " + (tipo == TipoGRRF.Normal ? "Normal" : tipo == TipoGRRF.Retificadora ? "Retificadora/Complementar" : "Acordo/Dissídio");
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			ResponsavelBiz responsavelBiz = new ResponsavelBiz(empresa);
			// The responsible defaults to the principal one for GRRF or, if there is none, to the
			// first one registered for GRRF. With neither, the id is set to 0.
			Responsavel responsavel = responsavelBiz.GetPrincipalInformacao(TipoDocumento.GRRF) ?? responsavelBiz.BuscaInformacao(TipoDocumento.GRRF).FirstOrDefault();
			responsavelTextBox.IdResponsavel = responsavel == null ? 0 : responsavel.Id;
			dataRecolhimentoTextBox.Data = DateTimeHelper.Today;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "GRRF");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (funcionarioTextBox.FuncionarioSelecionado == null)
				Recusa(funcionarioTextBox, "Informe o empregado.");
			else if (responsavelTextBox.ResponsavelSelecionado == null)
				Recusa(responsavelTextBox, "Informe o responsável.");
			else if (dataRecolhimentoTextBox.Data == DateTime.MinValue)
				Recusa(dataRecolhimentoTextBox, "Informe a data de recolhimento.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoGRRF arquivo = new ArquivoGRRF(RadarInstance.EmpresaAtual, responsavelTextBox.ResponsavelSelecionado,
					funcionarioTextBox.FuncionarioSelecionado, tipo, dataRecolhimentoTextBox.Data);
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
				// The amount is formatted in pt-BR with two decimals whatever the machine's
				// culture, so 1234.5 shows as 1.234,50.
				MessageBox(string.Format(CultureInfo.GetCultureInfo("pt-BR"), "Arquivo gerado: {0}\n\nFGTS a recolher: {1:N2}", caminho, arquivo.Valor),
					Text, MessageBoxIcon.Information);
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
			funcionarioLabel = new Label { Text = "Empregado:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
			funcionarioDescricaoLabel = new Label { Location = new System.Drawing.Point(206, 15), AutoSize = true };
			funcionarioTextBox = new FuncionarioTextBox { Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(80, 20), TabIndex = 0,
				DescricaoLabel = funcionarioDescricaoLabel };
			responsavelLabel = new Label { Text = "Responsável:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			responsavelDescricaoLabel = new Label { Location = new System.Drawing.Point(206, 41), AutoSize = true };
			responsavelTextBox = new ResponsavelTextBox { Location = new System.Drawing.Point(120, 38), Size = new System.Drawing.Size(80, 20), TabIndex = 1,
				TipoDocumento = TipoDocumento.GRRF, DescricaoLabel = responsavelDescricaoLabel };
			dataRecolhimentoLabel = new Label { Text = "Data recolhimento:", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			dataRecolhimentoTextBox = new DataTextBox { Location = new System.Drawing.Point(120, 64), Size = new System.Drawing.Size(80, 20), TabIndex = 2 };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(12, 93), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(120, 90), Size = new System.Drawing.Size(316, 20), TabIndex = 3,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo GRRF.re" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(280, 124), Size = new System.Drawing.Size(75, 23), TabIndex = 4 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(361, 124), Size = new System.Drawing.Size(75, 23), TabIndex = 5,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(448, 159);
			Controls.AddRange(new Control[] { funcionarioLabel, funcionarioTextBox, funcionarioDescricaoLabel, responsavelLabel, responsavelTextBox,
				responsavelDescricaoLabel, dataRecolhimentoLabel, dataRecolhimentoTextBox, localArquivoLabel, localArquivoTextBox, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "GRRFForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
