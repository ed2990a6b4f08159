using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>A text box with an extended button (BotaoEstendido) whose Click the window handles.</summary>
	public class BotaoEstendidoTextBox : WKTextBox
	{
		private readonly BotaoEstendido botaoEstendido = new BotaoEstendido();

		public BotaoEstendidoTextBox()
		{
			Controls.Add(botaoEstendido);
		}

		public BotaoEstendido BotaoEstendido
		{
			get { return botaoEstendido; }
		}

		/// <summary>Gender of the value's name in messages.</summary>
		public bool GeneroMasculino { get; set; }

		/// <summary>Whether F4 opens the button's window too (the designers set false).</summary>
		public bool TemBotaoF4 { get; set; }

		/// <summary>The button stays usable while the box is read-only: it only shows details.</summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if (TemBotaoF4 && e.KeyCode == System.Windows.Forms.Keys.F4 && botaoEstendido.Enabled)
			{
				botaoEstendido.PerformClick();
				e.Handled = true;
				return;
			}
			base.OnKeyDown(e);
		}
	}
}
