/*
 * Generates the RAIS file for the base year chosen in the filter user control through ArquivoRAIS,
 * listing the employees in the filter's order, for the responsible and folder chosen. The
 * constructor preselects a responsible holding the RAIS sender flags and a default folder.
 * okButton_Click lets the filter validate itself, checks the responsible and the folder, and
 * generates the file. It then reports the Vinculos count, the remuneration in pt-BR format and any
 * Pendencias. Only a WKConsistenciaException from Gera is shown as a warning, and the dialog then
 * stays open.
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
using Folha.Relatorio;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Legais > RAIS > Arquivo: the RAIS of the base year typed (ArquivoRAIS), its employees
	/// in the order chosen, in the folder chosen, declared by the responsible chosen (the RAIS's sender
	/// offered). OK tells the employees and remuneration written and what was left out or incomplete.
	/// </summary>
	public class EmissaoRaisForm : BaseForm
	{
		private FiltroRelacaoRAISUserControl filtroControl;
		private Label responsavelLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label responsavelDescricaoLabel;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public EmissaoRaisForm()
		{
			InitializeComponent();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// Every responsible is offered; the one who sends the RAIS (its principal first) comes chosen.
			Responsavel[] responsaveis = new ResponsavelBiz(empresa).Busca();
			// The principal RAIS flag is tried first, then the first plain RAIS sender. The id is
			// set to 0 when neither matches.
			Responsavel responsavel = responsaveis.FirstOrDefault(r => (r.PrincipalResponsavelEnvio & TipoDocumento.RAIS) != 0)
				?? responsaveis.FirstOrDefault(r => (r.ResponsavelEnvio & TipoDocumento.RAIS) != 0);
			responsavelTextBox.IdResponsavel = responsavel == null ? 0 : responsavel.Id;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "RAIS");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// An invalid filter ends the click here, without checking the other fields.
			if (!filtroControl.ControleValido())
				return;
			if (responsavelTextBox.ResponsavelSelecionado == null)
				Recusa(responsavelTextBox, "Informe o responsável.");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoRAIS arquivo = new ArquivoRAIS(RadarInstance.EmpresaAtual, responsavelTextBox.ResponsavelSelecionado, filtroControl.AnoBase,
					filtroControl.TipoOrdenacaoFuncionario);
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
				string mensagem = string.Format(CultureInfo.GetCultureInfo("pt-BR"), "Arquivo gerado: {0}\n\nEmpregados: {1}\nRemuneração: {2:N2}",
					caminho, arquivo.Vinculos, arquivo.Remuneracao);
				// Pendencias are joined one per line with ';' and closed with a period. For
				// example, items A and B give "A;" on one line and "B." on the next.
				if (arquivo.Pendencias.Count > 0)
					mensagem += "\n\n" + string.Join(";\n", arquivo.Pendencias) + ".";
				MessageBox(mensagem, Text, MessageBoxIcon.Information);
				// OK closes the dialog only after the summary box has been dismissed.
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
			filtroControl = new FiltroRelacaoRAISUserControl { Location = new System.Drawing.Point(0, 0), TabIndex = 0 };
			responsavelLabel = new Label { Text = "Responsável:", Location = new System.Drawing.Point(14, 92), AutoSize = true };
			responsavelDescricaoLabel = new Label { Location = new System.Drawing.Point(220, 92), AutoSize = true };
			responsavelTextBox = new ResponsavelTextBox { Location = new System.Drawing.Point(131, 89), Size = new System.Drawing.Size(80, 20), TabIndex = 1,
				TipoDocumento = TipoDocumento.Nenhum, DescricaoLabel = responsavelDescricaoLabel };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(14, 118), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(131, 115), Size = new System.Drawing.Size(316, 20), TabIndex = 2,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo da RAIS" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(315, 149), Size = new System.Drawing.Size(75, 23), TabIndex = 3 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(396, 149), Size = new System.Drawing.Size(75, 23), TabIndex = 4,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(483, 184);
			Controls.AddRange(new Control[] { filtroControl, responsavelLabel, responsavelTextBox, responsavelDescricaoLabel, localArquivoLabel, localArquivoTextBox,
				okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EmissaoRaisForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "RAIS - Arquivo";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
