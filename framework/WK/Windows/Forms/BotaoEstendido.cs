using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The button beside a text box that opens the window of its details (BotaoEstendidoTextBox).</summary>
	public class BotaoEstendido : Button
	{
		public BotaoEstendido()
		{
			Width = 20;
			Dock = DockStyle.Right;
			Cursor = Cursors.Default;
			TabStop = false;
			SetDefaultImage(TipoBotao.Selecao);
		}

		/// <summary>The picture the button shows: "..." to pick, "+" for details.</summary>
		public void SetDefaultImage(TipoBotao tipo)
		{
			Text = tipo == TipoBotao.DetalhesSimples ? "+" : "...";
		}
	}
}
