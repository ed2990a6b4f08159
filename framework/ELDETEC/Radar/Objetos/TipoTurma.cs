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
		Turma = 3,
		// The crews of a schedule (Escala.TurmaEscala), at most ten.
		[Description("Turma 1")]
		Turma1 = 4,
		[Description("Turma 2")]
		Turma2 = 5,
		[Description("Turma 3")]
		Turma3 = 6,
		[Description("Turma 4")]
		Turma4 = 7,
		[Description("Turma 5")]
		Turma5 = 8,
		[Description("Turma 6")]
		Turma6 = 9,
		[Description("Turma 7")]
		Turma7 = 10,
		[Description("Turma 8")]
		Turma8 = 11,
		[Description("Turma 9")]
		Turma9 = 12,
		[Description("Turma 10")]
		Turma10 = 13
	}
}
