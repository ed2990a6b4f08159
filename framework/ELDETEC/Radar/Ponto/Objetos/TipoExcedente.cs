using System.ComponentModel;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The period over which a differentiated overtime rule counts the overtime hours that its intervals split.</summary>
	public enum TipoExcedente
	{
		[Description("Diário")]
		Diario,
		Semanal,
		Mensal
	}
}
