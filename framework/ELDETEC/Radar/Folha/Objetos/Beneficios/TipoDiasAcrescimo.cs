/*
 * Flags that combine, one bit per kind of day, so a single value can name several kinds of day at
 * once.
 */
using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>The days whose overtime gives an addition of vouchers.</summary>
	[Flags]
	public enum TipoDiasAcrescimo
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Dias úteis")]
		Uteis = 1,
		[Description("Sábados")]
		Sabados = 2,
		[Description("Domingos")]
		Domingos = 4,
		[Description("Feriados")]
		Feriados = 8,
		[Description("Todos")]
		Todos = Uteis | Sabados | Domingos | Feriados
	}
}
