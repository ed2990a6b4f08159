using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The day on which the hours of a timetable that passes midnight are counted.
	/// </summary>
	public enum TipoDiaBaseApuracao
	{
		[Description("Dia da entrada")] DiaEntrada,
		[Description("Dia da saída")] DiaSaida
	}
}
