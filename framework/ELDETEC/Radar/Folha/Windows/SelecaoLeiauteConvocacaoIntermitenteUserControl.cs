/*
 * Holds the start and end dates of the intermittent call-ups. InicializaControles shows a stored
 * filter, clearing both dates to MinValue for null. Filtro reads the dates into a new filter, and
 * BuscaMsgErro checks them before the filter is used. Unlike the loan and termination filters,
 * both dates are required here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The period of the call-ups of intermittent work that the document takes.</summary>
	public class SelecaoLeiauteConvocacaoIntermitenteUserControl : UserControl
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(90, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(210, 8), Size = new Size(88, 20) };

		public SelecaoLeiauteConvocacaoIntermitenteUserControl()
		{
			Size = new Size(320, 36);
			Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(182, 11), AutoSize = true }, dataFinalTextBox });
		}

		/// <summary>A new filter with the period shown (the employees are the window's).</summary>
		public ConvocacaoIntermitenteFiltro Filtro
		{
			get { return new ConvocacaoIntermitenteFiltro { DataInicial = dataInicialTextBox.Data, DataFinal = dataFinalTextBox.Data }; }
		}

		public void InicializaControles(ConvocacaoIntermitenteFiltro filtro)
		{
			dataInicialTextBox.Data = filtro == null ? DateTime.MinValue : filtro.DataInicial;
			dataFinalTextBox.Data = filtro == null ? DateTime.MinValue : filtro.DataFinal;
		}

		/// <summary>Why the period may not be used (empty: it may).</summary>
		public string BuscaMsgErro()
		{
			// MinValue is taken as a date left empty, and either empty date stops the period.
			if (dataInicialTextBox.Data == DateTime.MinValue || dataFinalTextBox.Data == DateTime.MinValue)
				return "Informe o período das convocações.";
			// Equal dates pass. For example, 10/03 to 05/03 is rejected, while 05/03 to 05/03 is
			// accepted.
			if (dataInicialTextBox.Data > dataFinalTextBox.Data)
				return "A data inicial não pode ser maior que a final.";
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			dataInicialTextBox.Focus();
		}
	}
}
