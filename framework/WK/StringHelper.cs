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
	}
}
