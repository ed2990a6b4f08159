namespace ELDETEC.Radar.Objetos
{
	/// <summary>O turno de trabalho de uma escala.</summary>
	public enum TipoTurno
	{
		Diurno = 0,
		Noturno = 1,
		Misto = 2
	}
}
