/*
 * Selection window for the REP report. A panel with a code range and a branch box is added to the
 * base filter area. Filtro converts those controls to and from DocumentoRep.FiltroDocumentoRep.
 * BuscaMensagemErro checks the range only when a final code is given.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the REPs' report (REP): the codes and the branch (0: all).
	/// Used by RelatorioRep and by Ponto's export factory.
	/// </summary>
	internal sealed class SelecaoLeiauteRepForm : SelecaoLeiauteFormMultiFuncionalidades<DocumentoRep.FiltroDocumentoRep>
	{
		/// <summary>
		/// Maximum is ushort.MaxValue, and the default minimum is 0 with no decimals. Every value
		/// therefore fits the (ushort) casts in the getter.
		/// </summary>
		private readonly NumericUpDown codigoInicialUpDown = new NumericUpDown { Name = "codigoInicialUpDown", Maximum = ushort.MaxValue };
		private readonly NumericUpDown codigoFinalUpDown = new NumericUpDown { Name = "codigoFinalUpDown", Maximum = ushort.MaxValue };
		private readonly FilialTextBox filialTextBox = new FilialTextBox { Name = "filialTextBox", ZeroComoTodos = true };

		public SelecaoLeiauteRepForm()
			: base(true, true, false, true)
		{
			Panel painel = new Panel { Name = "repsPanel" };
			codigoInicialUpDown.SetBounds(100, 8, 68, 20);
			codigoFinalUpDown.SetBounds(205, 8, 68, 20);
			filialTextBox.SetBounds(100, 36, 68, 20);
			painel.Controls.AddRange(new Control[] { new Label { Text = "Códigos:", AutoSize = true, Location = new Point(8, 11) }, codigoInicialUpDown,
				new Label { Text = "até", AutoSize = true, Location = new Point(175, 11) }, codigoFinalUpDown,
				new Label { Text = "Filial:", AutoSize = true, Location = new Point(8, 39) }, filialTextBox });
			AdicionaControleFiltro(painel);
		}

		public override DocumentoRep.FiltroDocumentoRep Filtro
		{
			get { return new DocumentoRep.FiltroDocumentoRep { CodigoInicial = (ushort)codigoInicialUpDown.Value, CodigoFinal = (ushort)codigoFinalUpDown.Value, IdFilial = filialTextBox.IdFilial }; }
			set
			{
				if (value == null)
					return;
				// NumericUpDown throws when Value falls outside Minimum..Maximum. Every ushort
				// fits the 0..ushort.MaxValue range set above.
				codigoInicialUpDown.Value = value.CodigoInicial;
				codigoFinalUpDown.Value = value.CodigoFinal;
				filialTextBox.IdFilial = value.IdFilial;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "REP"; }
		}

		public override string BuscaMensagemErro()
		{
			// A final code of 0 turns the check off. For example, 10 to 5 is refused, while 10 to
			// 0 and 5 to 10 pass.
			return codigoFinalUpDown.Value != 0 && codigoFinalUpDown.Value < codigoInicialUpDown.Value ? "O código final não pode ser menor que o inicial." : string.Empty;
		}
	}
}
