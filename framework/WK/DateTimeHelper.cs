using System;

namespace WK
{
	/// <summary>
	/// O relógio dos programas.
	/// </summary>
	public static class DateTimeHelper
	{
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}

		public static DateTime Today
		{
			get { return DateTime.Today; }
		}

		/// <summary>Se a data é a "zerada" (sem data informada).</summary>
		public static bool EhDataZerada(DateTime data)
		{
			return data.Date == DateTime.MinValue;
		}
	}
}
