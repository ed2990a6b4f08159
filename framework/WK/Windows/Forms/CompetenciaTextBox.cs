using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of a competência, shown as "MM/yyyy" ("00/0000" when empty). Text that is not a
	/// competência becomes empty when the box is left.
	/// </summary>
	public class CompetenciaTextBox : WKTextBox
	{
		public CompetenciaTextBox()
		{
			MaxLength = 7;
			Text = Competencia.MinValue.ToString();
		}

		public Competencia Competencia
		{
			get
			{
				try
				{
					return Competencia.Parse(Text);
				}
				catch (FormatException)
				{
					return Competencia.MinValue;
				}
			}
			set { Text = (value ?? Competencia.MinValue).ToString(); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/')
				e.Handled = true;
			// the empty box's "00/0000" fills MaxLength: what is typed takes its place
			else if (!char.IsControl(e.KeyChar) && SelectionLength == 0 && Text == Competencia.MinValue.ToString())
				Text = string.Empty;
			base.OnKeyPress(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			Text = Competencia.ToString();
			base.OnValidated(e);
		}
	}
}
