using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A turma de uma escala que o empregado segue.
	/// </summary>
	public enum TipoTurma
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Normal")]
		Normal = 1,
		[Description("Oficial")]
		Oficial = 2,
		[Description("Turma")]
		Turma = 3
	}
}
