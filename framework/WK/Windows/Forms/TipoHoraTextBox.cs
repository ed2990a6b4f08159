namespace WK.Windows.Forms
{
	/// <summary>
	/// What a HoraTextBox takes: hours of up to three digits and minutes ("HHH:mm"), or whole
	/// hours only (the minutes are always 00).
	/// </summary>
	public enum TipoHoraTextBox
	{
		HoraHHHMM,
		SomenteHoraCheia
	}
}
