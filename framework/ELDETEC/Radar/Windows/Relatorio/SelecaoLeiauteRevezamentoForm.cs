/*
 * Builds the period filter of the relay-schedule report window and ties it to the base form's
 * employee selection. Filtro reads the two dates and the selected employees into a new
 * RelatorioRevezamentoFiltro, and its setter writes all three back. BuscaMensagemErro requires
 * both dates, in order, and at least one employee.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The choice of the rota of the relay schedules: the period in the tab Filtro, the employees whose schedules it shows.</summary>
	public class SelecaoLeiauteRevezamentoForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioRevezamentoFiltro>
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(90, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(210, 8), Size = new Size(88, 20) };

		public SelecaoLeiauteRevezamentoForm()
			: base(true, true)
		{
			Panel periodo = new Panel { Name = "periodoPanel" };
			periodo.Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(182, 11), AutoSize = true }, dataFinalTextBox });
			AdicionaControleFiltro(periodo);
		}

		public override RelatorioRevezamentoFiltro Filtro
		{
			get { return new RelatorioRevezamentoFiltro { DataInicial = dataInicialTextBox.Data, DataFinal = dataFinalTextBox.Data, IdsFuncionarios = SelecaoFuncionariosControl.Selecionados }; }
			set
			{
				// A null filter leaves the controls as they are.
				if (value == null)
					return;
				dataInicialTextBox.Data = value.DataInicial;
				dataFinalTextBox.Data = value.DataFinal;
				SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "REV"; }
		}

		public override string BuscaMensagemErro()
		{
			// DateTime.MinValue in either box counts as a missing period.
			if (dataInicialTextBox.Data == DateTime.MinValue || dataFinalTextBox.Data == DateTime.MinValue)
				return "Informe o período do revezamento.";
			// Equal dates pass, giving a period of one day.
			if (dataInicialTextBox.Data > dataFinalTextBox.Data)
				return "A data inicial não pode ser maior que a final.";
			// An empty employee selection also fails; the message takes its noun from
			// Funcionario.DescricaoTela. No branch here moves the focus.
			return SelecaoFuncionariosControl.Selecionados.Length == 0 ? "Nenhum " + Objetos.Funcionario.DescricaoTela + " foi selecionado." : string.Empty;
		}
	}
}
