namespace WK
{
	/// <summary>Extensions of texts.</summary>
	public static class StringExtensions
	{
		/// <summary>string.IsNullOrEmpty, called on the text.</summary>
		public static bool IsNullOrEmpty(this string texto)
		{
			return string.IsNullOrEmpty(texto);
		}

		/// <summary>
		/// The month of a text: "yyyy-MM" (the eSocial's perApur), "yyyy" (its annual period: the
		/// month after December) or what Competencia.Parse reads; empty gives MinValue.
		/// </summary>
		public static Competencia ToCompetencia(this string texto)
		{
			string t = (texto ?? string.Empty).Trim();
			int ano, mes;
			if (t.Length == 7 && t[4] == '-' && int.TryParse(t.Substring(0, 4), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ano)
				&& int.TryParse(t.Substring(5), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out mes) && mes >= 1 && mes <= 12)
				return new Competencia(mes, ano);
			if (t.Length == 4 && int.TryParse(t, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ano) && ano > 0)
				return new Competencia(13, ano);
			return Competencia.Parse(t);
		}
	}
}
