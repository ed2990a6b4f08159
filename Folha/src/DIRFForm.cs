/*
 * Builds the DIRF file for the current company from the filter user control's choices and a chosen
 * responsible, and writes it with ArquivoDIRF.Gera into the folder typed. The constructor
 * preselects a responsible and a default folder. okButton_Click first lets the filter control
 * validate itself, then checks the responsible and the folder, copies the filter's five choices
 * into a FiltroDIRF and generates the file. It then shows the totals formatted in pt-BR, plus the
 * SemCPF names. A WKConsistenciaException from Gera becomes a warning and keeps the dialog open.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Folha.Relatorio;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Legais > DIRF > Arquivo: the DIRF of the calendar year typed (ArquivoDIRF) with the
	/// choices of the DIRF filter (only those with IRRF, the order, the contribuintes individuais), in
	/// the folder chosen, declared by the responsible chosen (a person: the DIRF's sender offered).
	/// </summary>
	public class DIRFForm : BaseForm
	{
		private FiltroRelacaoDIRFUserControl filtroControl;
		private Label responsavelLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label responsavelDescricaoLabel;
		private Label localArquivoLabel;
		private ArquivoTextBox localArquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public DIRFForm()
		{
			InitializeComponent();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// Every responsible is offered; the one who sends the DIRF (its principal first) comes chosen.
			Responsavel[] responsaveis = new ResponsavelBiz(empresa).Busca();
			// A responsible with DIRF in its principal sender flags comes first; otherwise the
			// first one with DIRF in its plain sender flags is taken, and 0 is set when none
			// matches.
			Responsavel responsavel = responsaveis.FirstOrDefault(r => (r.PrincipalResponsavelEnvio & TipoDocumento.DIRF) != 0)
				?? responsaveis.FirstOrDefault(r => (r.ResponsavelEnvio & TipoDocumento.DIRF) != 0);
			responsavelTextBox.IdResponsavel = responsavel == null ? 0 : responsavel.Id;
			localArquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "DIRF");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// When the filter control reports invalid input, nothing else is checked here and the
			// dialog stays as it is.
			if (!filtroControl.ControleValido())
				return;
			Responsavel responsavel = responsavelTextBox.ResponsavelSelecionado;
			// The chosen responsible must exist and must have a CPF inscription. Any other
			// TipoInscricao is refused before the folder is checked.
			if (responsavel == null)
				Recusa(responsavelTextBox, "Informe o responsável.");
			else if (responsavel.TipoInscricao != TipoInscricao.CPF)
				Recusa(responsavelTextBox, "O responsável pela DIRF deve ser pessoa física (CPF).");
			else if (localArquivoTextBox.Text.Trim().Length == 0)
				Recusa(localArquivoTextBox, "Informe o local do arquivo.");
			else
			{
				ArquivoDIRF arquivo = new ArquivoDIRF(RadarInstance.EmpresaAtual, responsavel, new FiltroDIRF
				{
					AnoCalendario = filtroControl.AnoCalendario,
					ApenasFuncionariosDIRF = filtroControl.ApenasFuncionariosDIRF,
					TipoOrdenacaoFuncionario = filtroControl.TipoOrdenacaoFuncionario,
					OrdenarPorCPF = filtroControl.OrdenarPorCPF,
					GerarValoresContribuintes = filtroControl.GerarContribuintes
				});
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
				// Passing pt-BR makes N2 group thousands with a dot and use a comma for decimals,
				// whatever the machine's culture. For example, 1234.5 shows as 1.234,50.
				string mensagem = string.Format(CultureInfo.GetCultureInfo("pt-BR"), "Arquivo gerado: {0}\n\nBeneficiários: {1}\nRendimentos: {2:N2}\nIRRF: {3:N2}",
					caminho, arquivo.Beneficiarios, arquivo.Rendimentos, arquivo.IRRF);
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
			filtroControl = new FiltroRelacaoDIRFUserControl { Location = new System.Drawing.Point(0, 0), TabIndex = 0 };
			responsavelLabel = new Label { Text = "Responsável:", Location = new System.Drawing.Point(14, 165), AutoSize = true };
			responsavelDescricaoLabel = new Label { Location = new System.Drawing.Point(220, 165), AutoSize = true };
			responsavelTextBox = new ResponsavelTextBox { Location = new System.Drawing.Point(131, 162), Size = new System.Drawing.Size(80, 20), TabIndex = 1,
				TipoDocumento = TipoDocumento.Nenhum, DescricaoLabel = responsavelDescricaoLabel };
			localArquivoLabel = new Label { Text = "Local do arquivo:", Location = new System.Drawing.Point(14, 191), AutoSize = true };
			localArquivoTextBox = new ArquivoTextBox { Location = new System.Drawing.Point(131, 188), Size = new System.Drawing.Size(316, 20), TabIndex = 2,
				Tipo = TipoArquivoTextBox.Diretorio, Titulo = "Local do arquivo da DIRF" };
			okButton = new WKButton { Text = "&OK", Location = new System.Drawing.Point(291, 222), Size = new System.Drawing.Size(75, 23), TabIndex = 3 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new System.Drawing.Point(372, 222), Size = new System.Drawing.Size(75, 23), TabIndex = 4,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(459, 257);
			Controls.AddRange(new Control[] { filtroControl, responsavelLabel, responsavelTextBox, responsavelDescricaoLabel, localArquivoLabel, localArquivoTextBox,
				okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DIRFForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "DIRF - Arquivo";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
