using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of the employees' labels of a module (Folha's and Ponto's codes): the period of the admissions
	/// in the tab Filtro, the employees (with the dismissed ones of the office's companies) and the layout's model.
	/// </summary>
	public class SelecaoLeiauteEtiquetasForm : SelecaoLeiauteForm
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(120, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(240, 8), Size = new Size(88, 20) };

		public SelecaoLeiauteEtiquetasForm()
			: base(false, true, true, true)
		{
			SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
			Panel periodo = new Panel { Name = "periodoPanel" };
			periodo.Controls.AddRange(new Control[] { new Label { Text = "Admitidos entre:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "e", Location = new Point(218, 11), AutoSize = true }, dataFinalTextBox });
			AdicionaControleFiltro(periodo);
		}

		/// <summary>A model, employees and a period whose start is not after its end are chosen.</summary>
		protected override bool OnControleValido()
		{
			if (!base.OnControleValido())
				return false;
			string mensagem = dataFinalTextBox.Data != DateTime.MinValue && dataInicialTextBox.Data > dataFinalTextBox.Data
				? "A data inicial não pode ser maior que a final."
				: FuncionariosSelecionados.Length == 0 ? "Nenhum " + Objetos.Funcionario.DescricaoTela + " foi selecionado." : null;
			if (mensagem == null)
				return true;
			MessageBox(mensagem, Text, MessageBoxIcon.Information);
			return false;
		}

		public uint[] FuncionariosSelecionados
		{
			get { return SelecaoFuncionariosControl.Selecionados; }
		}

		/// <summary>The period of the admissions (the employees are read through FuncionariosSelecionados).</summary>
		public DocumentoEtiquetas.FiltroEtiqueta Filtro
		{
			get { return new DocumentoEtiquetas.FiltroEtiqueta { Periodo = new[] { dataInicialTextBox.Data, dataFinalTextBox.Data } }; }
		}
	}
}
