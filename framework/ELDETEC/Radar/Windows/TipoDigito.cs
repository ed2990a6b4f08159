namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// What may be typed in a MascaraTextBox besides the mask's own characters.
	/// </summary>
	public enum TipoDigito
	{
		Todos,
		Numerico,
		/// <summary>Sem dígito verificador: digita-se qualquer caractere.</summary>
		SemDigito = Todos,
		/// <summary>Número completo, com o dígito verificador: só algarismos.</summary>
		Completo = Numerico,
		/// <summary>Só algarismos.</summary>
		N = Numerico,
		Codigo = Todos,
		/// <summary>Só algarismos (FPCmpINSS's code box).</summary>
		NumeroSemZeroAEsquerda = Numerico,
		/// <summary>Só algarismos (PNCalc's code box).</summary>
		Numero = Numerico
	}
}
