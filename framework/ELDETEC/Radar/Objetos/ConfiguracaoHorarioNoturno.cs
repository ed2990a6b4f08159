using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The night period that splits the hours of a timetable (22:00 to 05:00 by law).</summary>
	public class ConfiguracaoHorarioNoturno
	{
		public Hora InicioNoturno { get; set; } = new Hora(22, 0, 0);

		public Hora FimNoturno { get; set; } = new Hora(5, 0, 0);
	}
}
