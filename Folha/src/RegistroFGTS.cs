using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Folha
{
	/// <summary>
	/// A record of the CAIXA's FGTS files (SEFIP.RE, GRRF.re): 360 positions, the last one "*"; or of
	/// another fixed-width layout of the given length (CAGED 240, RAIS 551). Text goes left-aligned in
	/// capitals without accents and blank-filled, numbers right-aligned and zero-filled, amounts in
	/// cents, dates as ddMMyyyy (blanks when there is none).
	/// </summary>
	internal class RegistroFGTS
	{
		private readonly StringBuilder linha = new StringBuilder(360);
		private readonly int tamanho;
		private readonly string fim;

		public RegistroFGTS(string tipo)
			: this(tipo, 360, "*")
		{
		}

		public RegistroFGTS(string tipo, int tamanho, string fim = "")
		{
			this.tamanho = tamanho;
			this.fim = fim;
			linha.Append(tipo);
		}

		public RegistroFGTS Texto(string valor, int tamanho)
		{
			string texto = new string((valor ?? string.Empty).Normalize(NormalizationForm.FormD)
				.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && c < 128).ToArray());
			linha.Append(texto.ToUpperInvariant().Trim().PadRight(tamanho).Substring(0, tamanho));
			return this;
		}

		/// <summary>The digits of the value (a CNPJ, a PIS, a code).</summary>
		public RegistroFGTS Numero(object valor, int tamanho)
		{
			string digitos = new string(Convert.ToString(valor, CultureInfo.InvariantCulture).Where(char.IsDigit).ToArray());
			digitos = digitos.PadLeft(tamanho, '0');
			linha.Append(digitos.Substring(digitos.Length - tamanho));
			return this;
		}

		public RegistroFGTS Valor(decimal valor, int tamanho)
		{
			return Numero(((long)Math.Round(valor * 100m)).ToString(CultureInfo.InvariantCulture), tamanho);
		}

		public RegistroFGTS Data(DateTime data)
		{
			linha.Append(data == DateTime.MinValue ? new string(' ', 8) : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture));
			return this;
		}

		public RegistroFGTS Brancos(int tamanho)
		{
			linha.Append(' ', tamanho);
			return this;
		}

		public RegistroFGTS Zeros(int tamanho)
		{
			linha.Append('0', tamanho);
			return this;
		}

		/// <summary>The record and its end ("*", position 360); fields of another length are a fault of the layout's code.</summary>
		public override string ToString()
		{
			if (linha.Length + fim.Length != tamanho)
				throw new InvalidOperationException(string.Format("Registro {0} com {1} posições.", linha.ToString(0, 2), linha.Length + fim.Length));
			return linha.ToString() + fim;
		}
	}
}
