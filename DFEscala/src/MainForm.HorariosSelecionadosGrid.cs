using System;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace DFEscala
{
	public partial class MainForm
	{
		/// <summary>
		/// The selected timetables follow each other day by day from the schedule's start: row n is
		/// the start date plus n - 1 days, with its weekday and the timetable's total hours.
		/// </summary>
		private void horariosSelecionadosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Horario horario = e.DataSource as Horario;
			if (horario == null)
				return;
			DateTime inicio = dataInicioTextBox.Data;
			if (e.Column == totalHorasSelecionadoGridColumn)
				e.Style.Text = horario.TotalHorasFormatado;
			else if (inicio != DateTime.MinValue && e.Column == dataInicioSelecionadoGridColumn)
				e.Style.Text = StringHelper.FormatDateTimeToString(inicio.AddDays(e.RowIndex - 1));
			else if (inicio != DateTime.MinValue && e.Column == diaSemanaSelecionadoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao((DiaDaSemana)inicio.AddDays(e.RowIndex - 1).DayOfWeek);
		}
	}
}
