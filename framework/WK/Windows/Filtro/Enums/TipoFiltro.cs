namespace WK.Windows.Filtro.Enums
{
	/// <summary>
	/// How a filter field compares its values with the records.
	/// </summary>
	public enum TipoFiltro
	{
		/// <summary>The record's value equals one of the values given.</summary>
		Nenhum,

		/// <summary>The record's value lies between the first and the last value.</summary>
		Range,

		/// <summary>The record's text contains the text given (case and accents ignored).</summary>
		Like,

		/// <summary>Same as Nenhum: a record whose value equals one given.</summary>
		Filtravel = Nenhum,

		/// <summary>Same as Like: searched as part of the record's text.</summary>
		Pesquisavel = Like,

		/// <summary>Same as Nenhum.</summary>
		FiltragemHabilitada = Nenhum,

		/// <summary>Same as Like.</summary>
		FiltragemPorString = Like,
		/// <summary>The record's value is greater than or equal to the value given.</summary>
		MaiorIgual,

		/// <summary>The record's value is less than or equal to the value given.</summary>
		MenorIgual,

		/// <summary>Same as Range: between the two values given.</summary>
		Intervalo = Range,

		/// <summary>Same as Like: the record's text contains the text given.</summary>
		Contem = Like,

		/// <summary>Same as Range: the dates between the two given.</summary>
		IntervaloData = Range,

		/// <summary>Same as Range.</summary>
		Periodo = Range,

		// The names the BEM screens use: one value to match, or a text found in the field.
		SimNao = Nenhum,

		Data1 = Nenhum,

		Valor1 = Nenhum,

		Texto = Like,

		Ocorrencia = Like,

		/// <summary>Same as Nenhum: one value to match (FPReaSal's filter).</summary>
		Simples = Nenhum,

		/// <summary>Same as MaiorIgual: the records from the value given on (FPRec's number and date).</summary>
		Progressiva = MaiorIgual,

		/// <summary>Same as Nenhum: the exact value (FPAvulso's number).</summary>
		Exata = Nenhum,

		PRIMARIO = Nenhum,

		SECUNDARIO = Like,

		/// <summary>Same as Nenhum: the whole number given (FPAtestados' code and validity).</summary>
		Inteiro = Nenhum,

		/// <summary>Same as Like: the text contains the one given (FPAtestados' description and purpose).</summary>
		String = Like
	}
}
