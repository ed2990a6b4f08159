/*
 * Shows a read-only dialog about the termination that a financial entry refers to: the employee,
 * the termination date, three FGTS amounts and the entry's title value. The two-column list and
 * the OK button are built in code. SetInfos must be called before the form is shown. OK is both
 * the accept and the cancel button, so Enter and Esc both close it.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPFinanc
{
	/// <summary>
	/// The termination that a GRRF entry pays: the employee, the date and the amounts of the GRRF.
	/// </summary>
	public class InfoRescisaoForm : WK.Windows.Forms.BaseForm
	{
		private readonly ListView valoresListView = new ListView();
		private readonly Button okButton = new Button();

		public InfoRescisaoForm()
		{
			valoresListView.Name = "valoresListView";
			valoresListView.View = View.Details;
			valoresListView.FullRowSelect = true;
			valoresListView.Dock = DockStyle.Fill;
			valoresListView.Columns.Add("Descrição", 220);
			valoresListView.Columns.Add("Valor", 140, HorizontalAlignment.Right);
			okButton.Name = "okButton";
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Dock = DockStyle.Bottom;
			Controls.Add(valoresListView);
			Controls.Add(okButton);
			AcceptButton = okButton;
			// With OK as the cancel button too, Esc closes the dialog with the same result as OK.
			CancelButton = okButton;
			ClientSize = new Size(380, 200);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Informações da Rescisão";
		}

		/// <summary>Fills the form from the termination of the entry (its IdReferencia).</summary>
		public void SetInfos(Financeiro financeiro)
		{
			valoresListView.Items.Clear();
			Rescisao rescisao;
			// Each business object is disposed right after its single read.
			using (RescisaoBiz rescisaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual))
			{
				rescisao = rescisaoBiz.Le(financeiro.IdReferencia);
			}
			// A missing termination shows one row and nothing else.
			if (rescisao == null)
			{
				Adiciona("Rescisão não encontrada", string.Empty);
				return;
			}
			FuncionarioSimplificado funcionario;
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
			{
				funcionario = funcionarioBiz.LeSimplificado(rescisao.IdFuncionario);
			}
			// When the employee is not found, the raw employee id is shown in place of code and
			// name.
			Adiciona("Empregado", funcionario == null ? rescisao.IdFuncionario.ToString() : string.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome));
			Adiciona("Data da rescisão", rescisao.Data.ToShortDateString());
			// Every amount, including the title value, is shown with two decimal places.
			Adiciona("FGTS do mês da rescisão", rescisao.ValorFGTSMes.FormatDecimalToString(2));
			Adiciona("FGTS do mês anterior", rescisao.ValorFGTSMesAnterior.FormatDecimalToString(2));
			Adiciona("Multa rescisória do FGTS", rescisao.ValorMultaFGTS.FormatDecimalToString(2));
			Adiciona("Valor do título", financeiro.ValorTitulo.FormatDecimalToString(2));
		}

		private void Adiciona(string descricao, string valor)
		{
			valoresListView.Items.Add(new ListViewItem(new[] { descricao, valor }));
		}
	}
}
