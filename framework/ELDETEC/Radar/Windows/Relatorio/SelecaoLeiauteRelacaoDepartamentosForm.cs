/*
 * Filter window of the departments report. It has one classification text box, read back trimmed
 * as FiltroRelacaoDepartamentos and remembered under "DEP". It adds no check beyond the base's.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The choice of the report of departments (DEP): the classification of the departments listed (empty: all).</summary>
	public class SelecaoLeiauteRelacaoDepartamentosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoDepartamentos>
	{
		private readonly TextBox classificacaoTextBox = new TextBox { Name = "classificacaoTextBox" };

		public SelecaoLeiauteRelacaoDepartamentosForm()
			: base(true, true, false, true)
		{
			UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 40) };
			controle.Controls.Add(new Label { Text = "Classificação:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			classificacaoTextBox.SetBounds(100, 3, 173, 20);
			controle.Controls.Add(classificacaoTextBox);
			AdicionaControleFiltro(controle);
		}

		public override FiltroRelacaoDepartamentos Filtro
		{
			// Trims the text, so that surrounding spaces are neither remembered nor used for
			// filtering.
			get { return new FiltroRelacaoDepartamentos { Classificacao = classificacaoTextBox.Text.Trim() }; }
			set
			{
				// A null filter leaves the box unchanged. A null Classificacao shows as empty
				// text.
				if (value != null)
					classificacaoTextBox.Text = value.Classificacao;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "DEP"; }
		}
	}
}
