using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The suite's text box; cut, copy and paste of the Editar menu act on the focused one.
	/// </summary>
	public class WKTextBox : TextBox
	{
		private Button historicoButton;

		/// <summary>Only digits may be typed.</summary>
		public bool Numerico { get; set; }

		/// <summary>
		/// A box disabled while it has the focus gives it to the next control at once (and so is
		/// left), as on Windows; Mono would keep it until the focus moves on its own.
		/// </summary>
		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (!Enabled && Focused && Parent != null)
				Parent.SelectNextControl(this, true, true, true, true);
		}

		/// <summary>The button Enter presses while the box has the focus (a code box has its own).</summary>
		public IButtonControl AcceptButton { get; set; }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled && e.KeyCode == Keys.Enter && AcceptButton != null)
			{
				AcceptButton.PerformClick();
				e.Handled = true;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Shows a small button at the right edge of the box that calls exibeHistorico (the
		/// field's history dialog). Calling it again only swaps the handler.
		/// </summary>
		public void AtivaExibicaoHistorico(System.EventHandler exibeHistorico)
		{
			if (historicoButton == null)
			{
				historicoButton = new Button();
				historicoButton.Text = "H";
				historicoButton.Width = 18;
				historicoButton.Dock = DockStyle.Right;
				historicoButton.Cursor = Cursors.Default;
				historicoButton.TabStop = false;
				Controls.Add(historicoButton);
			}
			else if (historicoButton.Tag is System.EventHandler)
			{
				historicoButton.Click -= (System.EventHandler)historicoButton.Tag;
			}
			historicoButton.Tag = exibeHistorico;
			historicoButton.Click += exibeHistorico;
		}
	}
}
