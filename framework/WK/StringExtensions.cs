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
	}
}
