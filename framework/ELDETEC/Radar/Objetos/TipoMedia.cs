using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The kind of average a rule computes.
	/// </summary>
	public enum TipoMedia
	{
		[Description("Não se aplica")] NaoAplica,
		[Description("Horas")] Horas,
		[Description("Valor")] Valor
	}
}
