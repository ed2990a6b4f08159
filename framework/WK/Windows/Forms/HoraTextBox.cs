using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of an hour, shown as "HH:mm" ("00:00" when empty). Only digits and ':' may be
	/// typed; text that is no hour becomes "00:00" when the box is left.
	/// </summary>
	public class HoraTextBox : WKTextBox
	{
		public HoraTextBox()
		{
			MaxLength = 5;
			Text = Hora.Zero.ToString();
		}

		/// <summary>The picture of the text ("00:00"); the box keeps the form "HH:mm".</summary>
		public string Mask { get; set; }

		/// <summary>The character shown for an empty position.</summary>
		public char PromptChar { get; set; }

		private TipoHoraTextBox tipo;

		/// <summary>
		/// Setting it lets the hours have three digits ("HHH:mm"); with SomenteHoraCheia the
		/// minutes become 00 when the box is left.
		/// </summary>
		public TipoHoraTextBox Tipo
		{
			get { return tipo; }
			set
			{
				tipo = value;
				MaxLength = 6;
			}
		}

		public Hora HoraValue
		{
			get
			{
				try
				{
					return Hora.Parse(Text.Trim());
				}
				catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
				{
					return Hora.Zero;
				}
			}
			set { Text = value.ToString(); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ':')
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			if (tipo == TipoHoraTextBox.SomenteHoraCheia)
				HoraValue = new Hora(TimeSpan.FromHours(Math.Floor(HoraValue.ToTimeSpan().TotalHours)));
			Text = HoraValue.ToString();
			base.OnValidated(e);
		}
	}
}
