using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The kind of hours a time-keeping pay item counts.
	/// </summary>
	public enum TipoHoras
	{
		[Description("(Nenhum)")] Nenhuma,
		[Description("Normais")] Normais,
		[Description("Extras")] Extras,
		[Description("Noturnas")] Noturnas,
		[Description("Faltas")] Faltas
	}
}
