using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Os dias da semana, com os números de System.DayOfWeek.</summary>
	public enum DiaDaSemana
	{
		[Description("Domingo")]
		Domingo = 0,
		[Description("Segunda-feira")]
		Segunda = 1,
		[Description("Terça-feira")]
		Terca = 2,
		[Description("Quarta-feira")]
		Quarta = 3,
		[Description("Quinta-feira")]
		Quinta = 4,
		[Description("Sexta-feira")]
		Sexta = 5,
		[Description("Sábado")]
		Sabado = 6
	}
}
