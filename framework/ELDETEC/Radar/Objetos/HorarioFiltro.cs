namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Which timetables HorarioBiz.Busca returns: the system's own (Folga, ...) only with
	/// TrazerHorarioSistema.
	/// </summary>
	public class HorarioFiltro
	{
		public bool TrazerHorarioSistema { get; set; }
	}
}
