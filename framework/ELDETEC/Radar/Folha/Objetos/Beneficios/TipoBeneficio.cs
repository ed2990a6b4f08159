using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// The kinds of benefit; a filter may join several (Padrao, none, means every kind).
	/// </summary>
	[Flags]
	public enum TipoBeneficio
	{
		[Description("(Todos)")]
		Padrao = 0,
		[Description("Plano de saúde")]
		PlanoSaude = 1,
		[Description("Vale refeição")]
		ValeRefeicao = 2,
		[Description("Vale alimentação")]
		ValeAlimentacao = 4,
		[Description("Previdência privada")]
		PrevidenciaPrivada = 8
	}
}
