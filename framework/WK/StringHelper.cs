using System.Globalization;
using System.Text;

namespace WK
{
	public static class StringHelper
	{
		/// <summary>
		/// Só os dígitos do texto, na ordem: "C-012" dá "012".
		/// </summary>
		public static string OnlyNumbers(string texto)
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

		/// <summary>
		/// O valor como o usuário o lê (pt-BR, com separador de milhar): 1234.5m dá "1.234,50".
		/// </summary>
		public static string FormatDecimalToString(this decimal valor, int casasDecimais = 2)
		{
			return valor.ToString("N" + casasDecimais, CultureInfo.GetCultureInfo("pt-BR"));
		}

		/// <summary>A data como o usuário a lê: "dd/MM/yyyy".</summary>
		public static string FormatDateTimeToString(this System.DateTime data)
		{
			return data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}
	}
}
