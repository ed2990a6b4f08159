namespace WK
{
	/// <summary>
	/// The order of a list: smallest first or largest first.
	/// </summary>
	public enum TipoOrdenacao
	{
		Ascendente,
		Descendente,
		/// <summary>By date, the dismissed employees' records by their dismissal date.</summary>
		DataCescDemitido = 2,
		Asc = Ascendente,
		Decrescente = Descendente
	}
}
