using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The reduction of schedule and salary of a BEM agreement: a fixed kind is its percentage
	/// (the value itself), Percentual (Outra) a percentage typed in.
	/// </summary>
	public enum TipoReducao
	{
		[Description("(Nenhum)")] Nenhuma = 0,
		Indefinido = Nenhuma,
		[Description("Outro percentual")] Percentual = 1,
		Outra = Percentual,
		[Description("25%")] Reducao25 = 25,
		[Description("50%")] Reducao50 = 50,
		[Description("70%")] Reducao70 = 70
	}
}
