/*
 * Flags that a medical plan's coverage combines, one bit each, so a single value can hold several
 * kinds; Nenhuma, zero, means no coverage.
 */
using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>The coverage of a medical plan; Referência stands alone.</summary>
	[Flags]
	public enum TipoCobertura
	{
		[Description("(Nenhuma)")]
		Nenhuma = 0,
		[Description("Ambulatorial")]
		Ambulatorial = 1,
		[Description("Hospitalar")]
		Hospitalar = 2,
		[Description("Obstetrícia")]
		Obstetricia = 4,
		[Description("Odontológica")]
		Odontologica = 8,
		[Description("Referência")]
		Referencia = 16
	}
}
