using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of a date, shown in the short date format; empty (or only zeros, the look of an
	/// empty date) is no date (DateTime.MinValue).
	/// </summary>
	public class DataTextBox : WKTextBox
	{
		/// <summary>The button that Enter in the box presses.</summary>
		public IButtonControl AcceptButton { get; set; }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter && AcceptButton != null)
			{
				AcceptButton.PerformClick();
				e.Handled = true;
			}
		}

		/// <summary>A day (the default) or, with MesAno, a month typed as MM/yyyy.</summary>
		public TipoDataTextBox Tipo { get; set; }

		/// <summary>The month in a MesAno box; MesAno.MinValue when it is empty or no valid month.</summary>
		public MesAno MesAno
		{
			get
			{
				MesAno mesAno;
				return MesAno.TryParse(base.Text, out mesAno) ? mesAno : MesAno.MinValue;
			}
			set { base.Text = value == null || value == MesAno.MinValue ? string.Empty : value.ToString(); }
		}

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
				MesAno mesAno;
				if (Vazio(value))
					base.Text = string.Empty;
				else if (Tipo == TipoDataTextBox.MesAno || MesAno.TryParse(value, out mesAno)) // a month (MM/yyyy) stays one
					base.Text = MesAno.TryParse(value, out mesAno) ? mesAno.ToString() : value;
				else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out data))
					Data = data;
				else
					base.Text = value;
			}
		}

		private Label descricaoLabel;

		/// <summary>A label that shows the weekday of the date in the box.</summary>
		public Label DescricaoLabel
		{
			get { return descricaoLabel; }
			set
			{
				descricaoLabel = value;
				MostraDiaSemana();
			}
		}

		private DateTime dataAnterior = DateTime.MinValue;

		/// <summary>Raised when the date in the box becomes another (typed, set or emptied).</summary>
		public event EventHandler DataChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			MostraDiaSemana();
			base.OnTextChanged(e);
			DateTime data = Data;
			if (data != dataAnterior)
			{
				dataAnterior = data;
				if (DataChanged != null)
					DataChanged(this, EventArgs.Empty);
			}
		}

		private void MostraDiaSemana()
		{
			if (descricaoLabel != null)
				descricaoLabel.Text = Tipo == TipoDataTextBox.MesAno || Data == DateTime.MinValue ? string.Empty
					: new CultureInfo("pt-BR").DateTimeFormat.GetDayName(Data.DayOfWeek);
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
