namespace ELDETEC.Radar.Relatorio
{
	/// <summary>How a report shows a value of its header or columns.</summary>
	public enum FormatoColunaRel
	{
		/// <summary>A period of dates: "dd/mm/aaaa até dd/mm/aaaa".</summary>
		DTP
	}
}
