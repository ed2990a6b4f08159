using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kinds of salary (flags) whose references a branch counts in days or in 1/12 parts.</summary>
	[Flags]
	public enum TipoSalarioReferencia
	{
		[Description("(Nenhum)")] Nenhum = 0,
		[Description("Mensalista")] Mensalista = 1,
		[Description("Quinzenal")] Quinzenal = 2,
		[Description("Semanal")] Semanal = 4,
		[Description("Diarista")] Diarista = 8,
		[Description("Horista")] Horista = 16,
		[Description("Tarefa")] Tarefa = 32,
		[Description("Comissionado Puro")] ComissionadoPuro = 64,
		[Description("Comissionado Misto")] ComissionadoMisto = 128,
		[Description("Outros")] Outros = 256
	}
}
