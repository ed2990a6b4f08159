namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>The alignment of a header line of a layout's document.</summary>
	public enum PARAFORMATAlignment
	{
		paLeft = 1,
		paRight = 2,
		paCenter = 3
	}
}
