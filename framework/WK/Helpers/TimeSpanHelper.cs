using System;
using System.Globalization;

namespace WK.Helpers
{
	public static class TimeSpanHelper
	{
		/// <summary>A duração como horas e minutos ("HH:mm", as horas podem passar de 24; negativa com "-").</summary>
		public static string TimeSpanToString(TimeSpan valor)
		{
			TimeSpan absoluto = valor.Duration();
			return String.Format(CultureInfo.InvariantCulture, "{0}{1:00}:{2:00}", valor < TimeSpan.Zero ? "-" : "", (int)absoluto.TotalHours, absoluto.Minutes);
		}
	}
}
