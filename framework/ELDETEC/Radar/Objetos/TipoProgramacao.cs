using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que uma programação muda para os empregados no período: a escala ou o horário.
	/// </summary>
	public enum TipoProgramacao
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Escala")]
		Escala = 1,
		[Description("Horário")]
		Horario = 2
	}
}
