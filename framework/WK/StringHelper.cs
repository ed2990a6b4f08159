using System.Globalization;
using System.Text;

namespace WK
{
	public static class StringHelper
	{
		/// <summary>O texto é nulo, vazio ou só de espaços.</summary>
		public static bool IsNullOrEmpty(string texto)
		{
			return string.IsNullOrWhiteSpace(texto);
		}

		/// <summary>
		/// Só os dígitos do texto, na ordem: "C-012" dá "012".
		/// </summary>
		public static string OnlyNumbers(this string texto)
		{
			if (string.IsNullOrEmpty(texto))
				return string.Empty;
			StringBuilder sb = new StringBuilder();
			foreach (char c in texto)
			{
				if (char.IsDigit(c))
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>Só as letras sem acento (A-Z, a-z) e os dígitos do texto: "Acme Ind. Ltda" dá "AcmeIndLtda".</summary>
		public static string OnlySimpleLettersAndNumbers(this string texto)
		{
			if (string.IsNullOrEmpty(texto))
				return string.Empty;
			StringBuilder sb = new StringBuilder();
			foreach (char c in texto)
			{
				if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'))
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// O valor como o usuário o lê (pt-BR, com separador de milhar): 1234.5m dá "1.234,50".
		/// </summary>
		/// <summary>Whether parte is in texto, ignoring case; an empty parte is in any text.</summary>
		public static bool Contains(string texto, string parte)
		{
			return string.IsNullOrEmpty(parte) || (texto ?? string.Empty).IndexOf(parte, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
		}

		public static string FormatDecimalToString(this decimal valor, int casasDecimais = 2)
		{
			return valor.ToString("N" + casasDecimais, CultureInfo.GetCultureInfo("pt-BR"));
		}

		/// <summary>O valor em pt-BR com as casas decimais; com separadorMilhar, os milhares separados ("1.234,50"), senão não ("1234,50").</summary>
		public static string FormatDecimalToString(decimal valor, int casasDecimais, bool separadorMilhar)
		{
			return valor.ToString((separadorMilhar ? "N" : "F") + casasDecimais, CultureInfo.GetCultureInfo("pt-BR"));
		}

		/// <summary>As above; exibeZero false leaves a zero value empty.</summary>
		public static string FormatDecimalToString(decimal valor, int casasDecimais, bool separadorMilhar, bool exibeZero)
		{
			return !exibeZero && valor == 0 ? string.Empty : FormatDecimalToString(valor, casasDecimais, separadorMilhar);
		}

		/// <summary>How many times parte occurs in texto (not overlapping).</summary>
		public static int GetQtdOcorrencias(string parte, string texto)
		{
			if (string.IsNullOrEmpty(parte) || string.IsNullOrEmpty(texto))
				return 0;
			int quantidade = 0;
			for (int i = texto.IndexOf(parte, System.StringComparison.Ordinal); i >= 0; i = texto.IndexOf(parte, i + parte.Length, System.StringComparison.Ordinal))
				quantidade++;
			return quantidade;
		}

		/// <summary>The text without the character (the text itself for '\0').</summary>
		public static string RemoveChar(this string texto, char caractere)
		{
			return caractere == '\0' || texto == null ? texto : texto.Replace(caractere.ToString(), string.Empty);
		}

		/// <summary>As horas e minutos do intervalo: 1h05 dá "01:05" (mais de um dia soma as horas: "26:00").</summary>
		public static string FormatTimeSpanToString(System.TimeSpan valor)
		{
			return string.Format("{0:00}:{1:00}", (int)valor.TotalHours, System.Math.Abs(valor.Minutes));
		}

		/// <summary>A data como o usuário a lê: "dd/MM/yyyy"; vazia para a data zerada.</summary>
		public static string FormatDateTimeToString(this System.DateTime data)
		{
			return FormatDateTimeToString(data, true, true);
		}

		/// <summary>
		/// A data como o usuário a lê, vazia para a data zerada quando vazioSeZerada; comAno false
		/// deixa só dia e mês ("dd/MM").
		/// </summary>
		public static string FormatDateTimeToString(System.DateTime data, bool vazioSeZerada, bool comAno)
		{
			if (vazioSeZerada && data.Date == System.DateTime.MinValue)
				return string.Empty;
			return data.ToString(comAno ? "dd/MM/yyyy" : "dd/MM", CultureInfo.InvariantCulture);
		}

		/// <summary>Data e hora como o usuário as lê: "dd/MM/yyyy HH:mm"; vazio para a data zerada.</summary>
		public static string FormatDateTimeWithHourToString(System.DateTime data)
		{
			return data.Date == System.DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
		}

		/// <summary>The text of a value as the lists show it: a mark "Sim"/"Não", a date dd/MM/yyyy, an amount with two decimals; with vazioSeNulo, null is "".</summary>
		public static string FormatObjectToString(object valor, bool vazioSeNulo)
		{
			if (valor == null)
				return vazioSeNulo ? string.Empty : "null";
			if (valor is bool)
				return (bool)valor ? "Sim" : "Não";
			if (valor is System.DateTime)
				return FormatDateTimeToString((System.DateTime)valor);
			if (valor is decimal)
				return FormatDecimalToString((decimal)valor);
			return valor.ToString();
		}

		/// <summary>O texto com a primeira letra maiúscula.</summary>
		public static string FirstCharToUpper(this string texto)
		{
			if (string.IsNullOrEmpty(texto))
				return texto ?? string.Empty;
			return char.ToUpper(texto[0]) + texto.Substring(1);
		}

		/// <summary>O texto com a primeira letra minúscula.</summary>
		public static string FirstCharToLower(this string texto)
		{
			if (string.IsNullOrEmpty(texto))
				return texto ?? string.Empty;
			return char.ToLower(texto[0]) + texto.Substring(1);
		}

		/// <summary>Os textos separados por separador; com ignoraVazios, sem os vazios.</summary>
		public static string Join(System.Collections.Generic.IEnumerable<string> textos, char separador, bool ignoraVazios)
		{
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
			foreach (string texto in textos)
				if (!ignoraVazios || !string.IsNullOrEmpty(texto))
					lista.Add(texto);
			return string.Join(separador.ToString(), lista.ToArray());
		}

		/// <summary>Os textos separados pelo texto separador; com ignoraVazios, sem os vazios.</summary>
		public static string Join(System.Collections.Generic.IEnumerable<string> textos, string separador, bool ignoraVazios)
		{
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
			foreach (string texto in textos)
				if (!ignoraVazios || !string.IsNullOrEmpty(texto))
					lista.Add(texto);
			return string.Join(separador, lista.ToArray());
		}

		/// <summary>
		/// O texto em pedaços de até tamanho caracteres, cortados no último separador antes do limite
		/// (no limite, quando não há separador).
		/// </summary>
		public static string[] SplitByLength(this string texto, int tamanho, char separador)
		{
			System.Collections.Generic.List<string> pedacos = new System.Collections.Generic.List<string>();
			string resto = texto ?? string.Empty;
			while (resto.Length > tamanho)
			{
				int corte = resto.LastIndexOf(separador, tamanho);
				if (corte <= 0)
					corte = tamanho;
				pedacos.Add(resto.Substring(0, corte));
				resto = resto.Substring(corte);
			}
			pedacos.Add(resto);
			return pedacos.ToArray();
		}

		/// <summary>The side a text keeps in a field of fixed width.</summary>
		public enum Alignment
		{
			Left,
			Right
		}

		/// <summary>The text without accents and without the characters that are neither letters, digits nor spaces.</summary>
		public static string FormatString(this string texto)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in (texto ?? string.Empty).Normalize(NormalizationForm.FormD))
			{
				if (char.IsLetterOrDigit(c) || c == ' ')
					sb.Append(c);
			}
			return sb.ToString().Normalize(NormalizationForm.FormC);
		}

		/// <summary>
		/// The text in a field of tamanho characters: cut to it, else filled with preenchimento on
		/// the other side of alinhamento; with removeCaracteresEspeciais (the default) without
		/// accents and signs first (FormatString()), else as it is ("31/12/2026", "1.234,50").
		/// </summary>
		public static string FormatString(this string texto, int tamanho, Alignment alinhamento = Alignment.Left, char preenchimento = ' ', bool removeCaracteresEspeciais = true)
		{
			string valor = removeCaracteresEspeciais ? FormatString(texto) : (texto ?? string.Empty);
			if (valor.Length > tamanho)
				return alinhamento == Alignment.Right ? valor.Substring(valor.Length - tamanho) : valor.Substring(0, tamanho);
			return alinhamento == Alignment.Right ? valor.PadLeft(tamanho, preenchimento) : valor.PadRight(tamanho, preenchimento);
		}

		/// <summary>The first tamanho characters of the text (all of it when shorter).</summary>
		public static string TruncateString(string texto, int tamanho)
		{
			texto = texto ?? string.Empty;
			return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
		}
	}
}
