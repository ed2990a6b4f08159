namespace WK.Windows.Filtro.Enums
{
	/// <summary>
	/// The place of a field in the filter dialog: Maxima fields come first.
	/// </summary>
	public enum PrioridadeFiltro
	{
		Padrao,
		Maxima,
		Alta = Maxima,
		Baixa = Padrao,
		Complementar = Padrao,
		MuitoAlta = Maxima,
		Primaria = Maxima,
		// FPAvulso's filter: between Alta and the rest, placed as the rest.
		Media = Padrao,
		ALTA = Maxima
	}
}
