using System;
using WK.Objetos;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A branch's overtime settings from DataRegistro on: the most overtime counted in a day and the
	/// daily tolerance under which the minutes past the timetable are not overtime.
	/// </summary>
	[Serializable]
	public class HistoricoHorasExtras : HistoricoItem
	{
		public TimeSpan LimiteDiario { get; set; }

		public TimeSpan Tolerancia { get; set; }
	}
}
