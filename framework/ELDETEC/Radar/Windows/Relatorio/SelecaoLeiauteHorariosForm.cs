/*
 * Filter window of the work-hours report. A panel with two code spin boxes goes to
 * AdicionaControleFiltro. Filtro converts between those boxes and FiltroRelacaoHorarios, and the
 * base remembers it under "HOR". BuscaMensagemErro rejects a range whose end is below its start,
 * and the base's OnControleValido shows that message.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The choice of the report of work hours (HOR): the hours' codes (0: open).</summary>
	public class SelecaoLeiauteHorariosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoHorarios>
	{
		/// <summary>
		/// The Maximum of ushort.MaxValue and the default Minimum of 0 keep the (ushort) cast in
		/// Filtro within range.
		/// </summary>
		private readonly NumericUpDown codigoInicialUpDown = new NumericUpDown { Name = "codigoInicialUpDown", Maximum = ushort.MaxValue };
		private readonly NumericUpDown codigoFinalUpDown = new NumericUpDown { Name = "codigoFinalUpDown", Maximum = ushort.MaxValue };

		public SelecaoLeiauteHorariosForm()
			: base(true, true, false, true)
		{
			UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 40) };
			controle.Controls.Add(new Label { Text = "Códigos:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			codigoInicialUpDown.SetBounds(100, 3, 68, 20);
			controle.Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
			codigoFinalUpDown.SetBounds(205, 3, 68, 20);
			controle.Controls.AddRange(new Control[] { codigoInicialUpDown, codigoFinalUpDown });
			AdicionaControleFiltro(controle);
		}

		public override FiltroRelacaoHorarios Filtro
		{
			get { return new FiltroRelacaoHorarios { CodigoInicial = (ushort)codigoInicialUpDown.Value, CodigoFinal = (ushort)codigoFinalUpDown.Value }; }
			set
			{
				if (value == null)
					return;
				// Any ushort lies within 0 to ushort.MaxValue, so these assignments never go out
				// of the boxes' range.
				codigoInicialUpDown.Value = value.CodigoInicial;
				codigoFinalUpDown.Value = value.CodigoFinal;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "HOR"; }
		}

		public override string BuscaMensagemErro()
		{
			// A final code of 0 means an open end and is not compared. For example, 5 to 0 passes
			// and 5 to 3 fails.
			return codigoFinalUpDown.Value != 0 && codigoFinalUpDown.Value < codigoInicialUpDown.Value ? "O código final não pode ser menor que o inicial." : string.Empty;
		}
	}
}
