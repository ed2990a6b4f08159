using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The timetable that an employee's apuração follows on a day (that of his escala).</summary>
	public class HorarioApuracao
	{
		public HorarioApuracao(DateTime data, Horario horario)
		{
			Data = data;
			Horario = horario;
		}

		public DateTime Data { get; private set; }

		/// <summary>The timetable of the day; null when the employee has no escala on it.</summary>
		public Horario Horario { get; private set; }
	}
}
