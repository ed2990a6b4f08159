namespace WK.Windows.Forms
{
	/// <summary>
	/// How FormDataBinder writes a value as text.
	/// </summary>
	public enum DataBindFormat
	{
		/// <summary>Dates without time of day, time spans as a number of days.</summary>
		ByDays
	}
}
