using System;
using System.Globalization;

namespace ELDETEC.Extensions
{
	/// <summary>Extensions of dates that the notices and their occurrences use.</summary>
	public static class DateTimeExtensions
	{
		/// <summary>Whether the date (without the time) lies from inicio to fim, both included.</summary>
		public static bool EstaEntre(this DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
		}

		/// <summary>The date dias days earlier; a date with no days before it (the empty date) stays empty.</summary>
		public static DateTime SubtractDays(this DateTime data, int dias)
		{
			return data.Date.Subtract(DateTime.MinValue).TotalDays < dias ? DateTime.MinValue : data.AddDays(-dias);
		}

		/// <summary>The date as the user reads it: "dd/MM/yyyy".</summary>
		public static string ToShortString(this DateTime data)
		{
			return data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}
	}
}
