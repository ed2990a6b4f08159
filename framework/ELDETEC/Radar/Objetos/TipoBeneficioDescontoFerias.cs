/*
 * A flags enum: each benefit is its own power of two, so one vacation can discount several at
 * once; for example, PlanoSaude | Alimentacao is 3.
 */
using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The benefits whose discount a vacation takes.</summary>
	[Flags]
	public enum TipoBeneficioDescontoFerias
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Plano de saúde")]
		PlanoSaude = 1,
		[Description("Alimentação")]
		Alimentacao = 2,
		[Description("Previdência privada")]
		PrevidenciaPrivada = 4
	}
}
