using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Whose union it is: of the employees or of the employers (patronal).</summary>
	public enum TipoSindicato
	{
		[Description("Empregados")]
		Empregados = 0,
		[Description("Patronal")]
		Patronal = 1,
		/// <summary>The union of the employees, as the time keeping names it.</summary>
		[Description("Empregados")]
		Sindical = Empregados,
		/// <summary>A union read from an import file before its kind is known.</summary>
		[Description("(Nenhum)")]
		Nenhum = 2
	}
}
