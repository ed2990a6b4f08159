using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A holiday of a holidays table; an annual one recurs on the day and month of Data.</summary>
	[Serializable]
	public class Feriado
	{
		public DateTime Data { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public bool Anual { get; set; }

		public bool EhNaData(DateTime data)
		{
			return Anual ? Data.Day == data.Day && Data.Month == data.Month : Data.Date == data.Date;
		}
	}
}
