using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Filtro.Controls
{
	/// <summary>
	/// Text box for a number of the given type: only digits (a minus sign for signed types, the
	/// decimal separator for fractional ones) can be typed, and on leaving the value is kept
	/// within the type's limits.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private readonly Type tipoNumerico;

		public NumericTextBox(Type tipoNumerico)
		{
			this.tipoNumerico = tipoNumerico;
			TextAlign = HorizontalAlignment.Right;
			MaxLength = Limite("MaxValue").ToString(CultureInfo.CurrentCulture).Length + (Fracionario ? 10 : 0);
		}

		/// <summary>
		/// The number typed, or null when the box is empty or holds no number.
		/// </summary>
		public decimal? Valor
		{
			get
			{
				decimal valor;
				if (Decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
					return valor;
				return null;
			}
			set { Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : String.Empty; }
		}

		private bool Fracionario
		{
			get { return tipoNumerico == typeof(decimal) || tipoNumerico == typeof(double) || tipoNumerico == typeof(float); }
		}

		private decimal Limite(string campo)
		{
			object limite = tipoNumerico.GetField(campo).GetValue(null);
			try
			{
				return Convert.ToDecimal(limite, CultureInfo.InvariantCulture);
			}
			catch (OverflowException)
			{
				return campo == "MaxValue" ? decimal.MaxValue : decimal.MinValue;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			NumberFormatInfo formato = CultureInfo.CurrentCulture.NumberFormat;
			bool aceita = Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)
				|| (e.KeyChar.ToString() == formato.NegativeSign && Limite("MinValue") < 0)
				|| (e.KeyChar.ToString() == formato.NumberDecimalSeparator && Fracionario);
			if (!aceita)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			decimal? valor = Valor;
			if (valor == null)
				Text = String.Empty;
			else if (valor > Limite("MaxValue"))
				Valor = Limite("MaxValue");
			else if (valor < Limite("MinValue"))
				Valor = Limite("MinValue");
			else if (!Fracionario)
				Valor = Decimal.Truncate(valor.Value);
			base.OnLeave(e);
		}
	}
}
