using System;
using System.IO;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Box of a name that names a rule's file (a calculation memory's): spaces and the characters
	/// that a file name cannot hold are not typed, and are taken out of a pasted text.
	/// </summary>
	public class NomeArquivoRegraTextBox : WKTextBox
	{
		private static bool Invalido(char c)
		{
			return char.IsWhiteSpace(c) || Array.IndexOf(Path.GetInvalidFileNameChars(), c) >= 0 || c == '\\' || c == ':' || c == '*' || c == '?' || c == '"' || c == '<' || c == '>' || c == '|';
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && Invalido(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			string limpo = string.Concat(Array.FindAll(Text.ToCharArray(), c => !Invalido(c)));
			if (limpo != Text)
			{
				Text = limpo;
				SelectionStart = limpo.Length;
				return;
			}
			base.OnTextChanged(e);
		}
	}
}
