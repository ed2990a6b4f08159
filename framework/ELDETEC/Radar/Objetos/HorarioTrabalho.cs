using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The timetable an employee works on a day (EscalaBiz.BuscaHorariosTrabalho).</summary>
	public class HorarioTrabalho
	{
		public DateTime Data { get; set; }

		public ushort IdHorario { get; set; }

		public ushort IdEscala { get; set; }
	}
}
