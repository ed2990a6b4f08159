using System;
using System.Globalization;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of a date, shown in the short date format; empty (or only zeros, the look of an
	/// empty date) is no date (DateTime.MinValue).
	/// </summary>
	public class DataTextBox : WKTextBox
	{
		/// <summary>The date in the box; DateTime.MinValue when it is empty or no valid date.</summary>
		public DateTime Data
		{
			get
			{
				DateTime data;
				return DateTime.TryParse(base.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out data) ? data.Date : DateTime.MinValue;
			}
			set { base.Text = value == DateTime.MinValue ? string.Empty : value.ToShortDateString(); }
		}

		/// <summary>A text that is a date shows as the date alone.</summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				DateTime data;
				if (Vazio(value))
					base.Text = string.Empty;
				else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out data))
					Data = data;
				else
					base.Text = value;
			}
		}

		/// <summary>On leaving, a date typed shows in the short format.</summary>
		protected override void OnValidated(EventArgs e)
		{
			Text = base.Text;
			base.OnValidated(e);
		}

		private static bool Vazio(string texto)
		{
			if (texto == null)
				return true;
			foreach (char c in texto)
			{
				if (c != '0' && char.IsLetterOrDigit(c))
					return false;
			}
			return true;
		}
	}
}
