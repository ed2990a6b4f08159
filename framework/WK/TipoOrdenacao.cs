namespace WK
{
	/// <summary>
	/// The order of a list: smallest first or largest first.
	/// </summary>
	public enum TipoOrdenacao
	{
		Ascendente,
		Descendente,
		Asc = Ascendente,
		Decrescente = Descendente
	}
}
