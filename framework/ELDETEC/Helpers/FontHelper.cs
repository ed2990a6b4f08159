using System.Drawing;
using System.Windows.Forms;

namespace ELDETEC.Helpers
{
	/// <summary>Highlights texts of a rich text box.</summary>
	public static class FontHelper
	{
		/// <summary>Every occurrence of the texts in the box's font with the style given.</summary>
		public static void Destacar(RichTextBox caixa, FontStyle estilo, params string[] textos)
		{
			Destacar(caixa, new Font(caixa.Font, estilo), textos);
		}

		/// <summary>Every occurrence of the texts in the font given.</summary>
		public static void Destacar(RichTextBox caixa, Font fonte, params string[] textos)
		{
			foreach (string texto in textos)
			{
				if (string.IsNullOrEmpty(texto))
					continue;
				for (int inicio = caixa.Text.IndexOf(texto); inicio >= 0; inicio = caixa.Text.IndexOf(texto, inicio + texto.Length))
				{
					caixa.Select(inicio, texto.Length);
					caixa.SelectionFont = fonte;
				}
			}
			caixa.Select(0, 0);
		}
	}
}
