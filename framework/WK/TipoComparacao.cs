namespace WK
{
	/// <summary>How a DateValidator compares the date typed with the other date.</summary>
	public enum TipoComparacao
	{
		e_Maior
	}
}
