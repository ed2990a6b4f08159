using System;
using System.Text;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box for a hierarchical classification such as "01.001": digits in levels separated by
	/// dots, each level as wide as the matching level of Mascara (e.g. "99.999"). Typing a digit
	/// into a full level moves on to the next one.
	/// </summary>
	public class ClassificacaoTextBox : WKTextBox
	{
		private const char Separador = '.';

		private string mascara = string.Empty;

		/// <summary>
		/// Levels separated by dots, one placeholder character per digit; empty accepts any levels.
		/// </summary>
		public string Mascara
		{
			get { return mascara; }
			set
			{
				mascara = value ?? string.Empty;
				MaxLength = mascara.Length > 0 ? mascara.Length : 32767;
			}
		}

		/// <summary>
		/// True to show the mask's dots when the box is left empty; false clears it.
		/// </summary>
		public bool MostrarMascaraSempre { get; set; }

		/// <summary>
		/// The classification without its dots; setting it spreads the digits over the mask's levels.
		/// </summary>
		public string TextoNaoFormatado
		{
			get { return Text.Replace(Separador.ToString(), string.Empty).Trim(); }
			set { Text = Formata((value ?? string.Empty).Replace(Separador.ToString(), string.Empty)); }
		}

		private string[] Niveis
		{
			get { return mascara.Split(Separador); }
		}

		private string Formata(string digitos)
		{
			if (mascara.Length == 0)
			{
				return digitos;
			}
			StringBuilder sb = new StringBuilder();
			int pos = 0;
			foreach (string nivel in Niveis)
			{
				if (pos >= digitos.Length)
				{
					break;
				}
				if (sb.Length > 0)
				{
					sb.Append(Separador);
				}
				int tamanho = Math.Min(nivel.Length, digitos.Length - pos);
				sb.Append(digitos, pos, tamanho);
				pos += tamanho;
			}
			return sb.ToString();
		}

		/// <summary>
		/// Accepts digits and dots only; a dot may not start a level nor pass the mask's levels, and a
		/// digit may not overflow the last level.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly)
			{
				return;
			}

			bool digito = char.IsDigit(e.KeyChar);
			if (!digito && e.KeyChar != Separador)
			{
				e.Handled = true;
				return;
			}

			// The rules below look at the text before the caret; typing over a selection is left free.
			if (mascara.Length == 0 || SelectionLength > 0 || SelectionStart != Text.Length)
			{
				return;
			}

			string[] niveis = Niveis;
			string[] digitados = Text.Split(Separador);
			string atual = digitados[digitados.Length - 1];
			int nivelAtual = digitados.Length - 1;

			if (e.KeyChar == Separador)
			{
				e.Handled = atual.Length == 0 || digitados.Length >= niveis.Length;
				return;
			}

			if (nivelAtual < niveis.Length && atual.Length >= niveis[nivelAtual].Length)
			{
				if (nivelAtual + 1 < niveis.Length)
				{
					AppendText(Separador.ToString());
				}
				else
				{
					e.Handled = true;
				}
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			// A text of dots and blanks only holds no classification.
			if (Text.Length > 0 && TextoNaoFormatado.Length == 0)
			{
				Text = MostrarMascaraSempre ? MascaraVazia() : string.Empty;
			}
			base.OnLeave(e);
		}

		private string MascaraVazia()
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in mascara)
			{
				sb.Append(c == Separador ? Separador : ' ');
			}
			return sb.ToString();
		}
	}
}
