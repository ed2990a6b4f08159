/*
 * Modal grid that compares each employee's previous and reduced schedule and salary. Reduced hours
 * of zero are shown as a zero time, and a row's text turns red when the reduced hours differ from
 * the expected schedule.
 */
using System;
using WK.Windows.Forms;
using WK;
using System.Collections;
using ELDETEC.Radar.Objetos;
using System.Drawing;

namespace FPBEM
{
	/// <summary>
	/// Descrição resumida de ComparaEscalaForm.
	/// </summary>
	public partial class ComparaEscalaForm : BaseForm
	{
		public ComparaEscalaForm()
		{
			//
			// Necessário para suporte ao Windows Form Designer
			//
			InitializeComponent();

			// Makes the grid raise LoadCellStyle for each cell, which the zero text and red
			// coloring rely on.
			this.escalasGrid.GridControl.ForcarLoadCellStyle = true;
		}

		#region Buscar Escalas
		public static void MostraComparativo(ComparativoBEM[] itens)
		{
			ComparaEscalaForm comparaEscalaForm = new ComparaEscalaForm();

			// The array is copied into an ArrayList as the grid's data source before the form is
			// shown.
			comparaEscalaForm.escalasGrid.DataSource = new ArrayList(itens);

			// The using block disposes the form once the dialog closes.
			using(comparaEscalaForm)
				comparaEscalaForm.ShowDialog();
		}
		#endregion

		private void okButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void escalasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ComparativoBEM item = e.DataSource as ComparativoBEM;
			if (item == null) return;
			if (e.Column == this.horasMesReduzidaColumn)
			{
				// Zero hours are written out explicitly as a zero time.
				if (item.HorasEscalaReduzida.TotalHoras == 0)
				{
					e.Style.Text = "000:00:00";
				}
			}
			//Veirifica se a escala está sendo buscada corretamente
			if(item.HorasEscalaReduzida.TotalHoras != item.EscalaEsperada.TotalHoras)
			{
				e.Style.TextColor = Color.Red;
			}
		}
	}
}
