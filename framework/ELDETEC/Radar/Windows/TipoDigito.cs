namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// What may be typed in a MascaraTextBox besides the mask's own characters.
	/// </summary>
	public enum TipoDigito
	{
		Todos,
		Numerico
	}
}
