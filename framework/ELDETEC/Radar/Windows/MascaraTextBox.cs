using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Text box with a mask: each '#' of Mascara takes one character of the value, the other
	/// characters are shown as they are. The value is formatted when set and when the user
	/// leaves the box; one that is not complete (or, for CNPJ, CPF and PIS, whose check digits
	/// are wrong) is refused on leaving with MensagemErro.
	/// </summary>
	public class MascaraTextBox : WKTextBox
	{
		private string mascara = string.Empty;
		private TipoMascaraPadrao mascaraPadrao;

		public string Mascara
		{
			get { return mascara; }
			set
			{
				string valor = TextoNaoFormatado;
				mascara = value ?? string.Empty;
				base.Text = Formata(valor);
			}
		}

		/// <summary>A ready mask; choosing CNPJ, CPF or PIS sets Mascara too.</summary>
		public TipoMascaraPadrao MascaraPadrao
		{
			get { return mascaraPadrao; }
			set
			{
				mascaraPadrao = value;
				if (value == TipoMascaraPadrao.CNPJ)
					Mascara = "##.###.###/####-##";
				else if (value == TipoMascaraPadrao.CPF)
					Mascara = "###.###.###-##";
				else if (value == TipoMascaraPadrao.PIS)
					Mascara = "###.#####.##-#";
			}
		}

		/// <summary>The message shown when the value is refused.</summary>
		public string MensagemErro { get; set; }

		/// <summary>A value shorter than the mask is completed with zeros at the left.</summary>
		public bool MostrarMascaraSempre { get; set; }

		public TipoDigito TipoDigito { get; set; }

		/// <summary>A value of zeros only is refused too (else it counts as empty).</summary>
		public bool ValidaZero { get; set; }

		/// <summary>The value without the mask's characters.</summary>
		[DefaultValue("")]
		public string TextoNaoFormatado
		{
			get { return Desformata(base.Text); }
			set { base.Text = Formata(value); }
		}

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = Formata(value); }
		}

		/// <summary>Whether the value may be kept: empty, or complete and with the right check digits.</summary>
		public bool Valido
		{
			get
			{
				string valor = TextoNaoFormatado;
				if (valor.Length == 0)
					return true;
				if (valor.All(c => c == '0'))
					return !ValidaZero;
				if (mascara.Length > 0 && valor.Length != mascara.Count(c => c == '#') && !ForaDaMascara(valor))
					return false;
				switch (mascaraPadrao)
				{
					case TipoMascaraPadrao.CNPJ:
						return DigitosConferem(valor, new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }, 2);
					case TipoMascaraPadrao.CPF:
						return DigitosConferem(valor, new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }, 2);
					case TipoMascaraPadrao.PIS:
						return DigitosConferem(valor, new[] { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }, 1);
					default:
						return true;
				}
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (TipoDigito == TipoDigito.Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && mascara.IndexOf(e.KeyChar) < 0)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			// A read-only or disabled box holds what the program wrote: the user could not mend it
			// (Mono validates the disabled boxes too as the window closes).
			if (!ReadOnly && Enabled && !Valido)
			{
				if (!string.IsNullOrEmpty(MensagemErro))
					System.Windows.Forms.MessageBox.Show(FindForm(), MensagemErro, WinApp.Current != null ? WinApp.Current.Titulo : string.Empty,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}

		protected override void OnValidated(EventArgs e)
		{
			base.Text = Formata(base.Text);
			base.OnValidated(e);
		}

		/// <summary>
		/// A value longer than the mask with characters that are neither the mask's nor digits (a key
		/// "01/2026-000001") is not one the mask can show: it is shown and kept as it is.
		/// </summary>
		private bool ForaDaMascara(string valor)
		{
			return valor.Length > mascara.Count(c => c == '#') && valor.Any(c => !char.IsDigit(c));
		}

		private string Desformata(string texto)
		{
			if (string.IsNullOrEmpty(texto))
				return string.Empty;
			if (TipoDigito == TipoDigito.Numerico)
				return new string(texto.Where(char.IsDigit).ToArray());
			if (mascara.Length == 0)
				return texto;
			return new string(texto.Where(c => c == '#' || mascara.IndexOf(c) < 0).ToArray());
		}

		private string Formata(string texto)
		{
			string valor = Desformata(texto);
			if (mascara.Length == 0 || valor.Length == 0)
				return valor;
			int posicoes = mascara.Count(c => c == '#');
			if (ForaDaMascara(valor))
				return texto;
			if (valor.Length > posicoes)
				valor = valor.Substring(0, posicoes);
			if (MostrarMascaraSempre)
				valor = valor.PadLeft(posicoes, '0');
			StringBuilder formatado = new StringBuilder();
			int i = 0;
			foreach (char c in mascara)
			{
				if (i >= valor.Length)
					break;
				formatado.Append(c == '#' ? valor[i++] : c);
			}
			return formatado.ToString();
		}

		/// <summary>
		/// Modulo 11 check digits: each digit after the first pesos.Length ones is computed with
		/// the weights shifted by one (CNPJ and CPF have two, PIS one).
		/// </summary>
		private static bool DigitosConferem(string valor, int[] pesos, int digitos)
		{
			for (int d = 0; d < digitos; d++)
			{
				int tamanho = valor.Length - digitos + d;
				int soma = 0;
				for (int i = 0; i < tamanho; i++)
				{
					int peso = d == 0 ? pesos[i] : (i == 0 ? pesos[0] + 1 : pesos[i - 1]);
					soma += (valor[i] - '0') * peso;
				}
				int resto = soma % 11;
				int digito = resto < 2 ? 0 : 11 - resto;
				if (valor[tamanho] - '0' != digito)
					return false;
			}
			return true;
		}
	}
}
