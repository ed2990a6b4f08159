/*
 * Selection window for the Espelho de Ponto. One month box is added to the base filter area.
 * Filtro joins that month with the employees chosen in the base's SelecaoFuncionariosControl. The
 * setter shows a saved filter back in the window, and BuscaMensagemErro refuses the report when no
 * month is given.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows.Relatorio;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the Espelho de Ponto (ESP): the month and the employees.
	/// Used by RelatorioEspelhoPonto.
	/// </summary>
	internal sealed class SelecaoLeiauteEspelhoPontoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEspelhoPonto>
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(100, 8), Size = new Size(68, 20) };

		public SelecaoLeiauteEspelhoPontoForm()
			: base(true, true)
		{
			Panel painel = new Panel { Name = "competenciaPanel" };
			painel.Controls.AddRange(new Control[] { new Label { Text = "Competência:", Location = new Point(8, 11), AutoSize = true }, competenciaTextBox });
			AdicionaControleFiltro(painel);
		}

		public override FiltroEspelhoPonto Filtro
		{
			// Builds a new filter on each read from the month box and the current employee
			// selection.
			get { return new FiltroEspelhoPonto { Competencia = competenciaTextBox.Competencia, IdsFuncionarios = SelecaoFuncionariosControl.Selecionados }; }
			set
			{
				// A null filter leaves every control as it was.
				if (value == null)
					return;
				// A missing month clears the box with Competencia.MinValue, which the check below
				// reports as not given.
				competenciaTextBox.Competencia = value.Competencia ?? Competencia.MinValue;
				SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "ESP"; }
		}

		public override string BuscaMensagemErro()
		{
			// Null and Competencia.MinValue both mean not given. Any other month passes, because
			// an empty string is the valid answer.
			return competenciaTextBox.Competencia == null || competenciaTextBox.Competencia == Competencia.MinValue ? "A competência deve ser informada." : string.Empty;
		}
	}
}
