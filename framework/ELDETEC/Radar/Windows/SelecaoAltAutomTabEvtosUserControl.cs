/*
 * Collects an optional date range for the report of automatic changes to the pay item table and
 * returns it as an AlteracoesEventoFiltro. ControleEhValido rejects a range whose end comes before
 * its start, then returns the base class's validation result.
 */
using System;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The filter of the report of the automatic changes of the pay item table: the dates of the versions.</summary>
	public class SelecaoAltAutomTabEvtosUserControl : DataUserControl
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox();
		private readonly DataTextBox dataFinalTextBox = new DataTextBox();

		public SelecaoAltAutomTabEvtosUserControl()
		{
			Controls.Add(new Label { Text = "Período:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			dataInicialTextBox.Name = "dataInicialTextBox";
			dataInicialTextBox.Location = new System.Drawing.Point(80, 3);
			dataInicialTextBox.Width = 80;
			Controls.Add(dataInicialTextBox);
			Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(168, 7) });
			dataFinalTextBox.Name = "dataFinalTextBox";
			dataFinalTextBox.Location = new System.Drawing.Point(200, 3);
			dataFinalTextBox.Width = 80;
			Controls.Add(dataFinalTextBox);
			Size = new System.Drawing.Size(300, 32);
		}

		/// <summary>The versions created between the dates (an empty date leaves that end open).</summary>
		public AlteracoesEventoFiltro Filtro
		{
			// Each read builds a new filter from the boxes' current dates, and empty ones are
			// passed as they stand.
			get { return new AlteracoesEventoFiltro { DataInicial = dataInicialTextBox.Data, DataFinal = dataFinalTextBox.Data }; }
		}

		public bool ControleEhValido()
		{
			// The order is checked only when both dates are filled: a start on the 10th and an end
			// on the 1st of the same month is refused, while a start with no end passes. The
			// message box here is shown without an owner window.
			if (dataInicialTextBox.Data != DateTime.MinValue && dataFinalTextBox.Data != DateTime.MinValue && dataFinalTextBox.Data < dataInicialTextBox.Data)
			{
				MessageBox.Show("A data final deve ser posterior à inicial.", "Alterações Automáticas Tabela Eventos", MessageBoxButtons.OK, MessageBoxIcon.Information);
				dataFinalTextBox.Focus();
				return false;
			}
			return OnControleValido();
		}
	}
}
