namespace WK
{
	/// <summary>How a DateValidator compares the date typed with the other date.</summary>
	public enum TipoComparacao
	{
		/// <summary>The date typed must be after the other.</summary>
		e_Maior,
		/// <summary>The other date must be before or on the date typed.</summary>
		MenorOuIgual,
		/// <summary>The date typed must be before the other (an empty other date is left to a RequiredFieldValidator).</summary>
		Inferior,
		/// <summary>The date typed must be on or after the other (FPPag: payment not before issue).</summary>
		MaiorOuIgual,
		/// <summary>The date of the control to compare is not after the date validated (a period's start and end).</summary>
		ValorControleComparacaoMaiorQue
	}
}
