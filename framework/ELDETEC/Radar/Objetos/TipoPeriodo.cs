using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The unit of a length of time.</summary>
	public enum TipoPeriodo
	{
		[Description("Dias")]
		Dia = 0,
		[Description("Meses")]
		Mes = 1,
		[Description("Anos")]
		Ano = 2
	}
}
