namespace ELDETEC.Radar.Objetos
{
	/// <summary>How a situation's hours go into the ACJEF file: as normal or as extra hours.</summary>
	public enum TipoHorasACJEF
	{
		Normais,
		Extras
	}
}
