using System;
using System.Collections;
using System.Globalization;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Orders a grid column's texts as the dates they show (dd/MM/yyyy); an empty or other text comes first.</summary>
	public class DateTimeComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return Data(x).CompareTo(Data(y));
		}

		private static DateTime Data(object texto)
		{
			DateTime data;
			return DateTime.TryParse(Convert.ToString(texto), new CultureInfo("pt-BR"), DateTimeStyles.None, out data) ? data : DateTime.MinValue;
		}
	}
}
