/*
 * Marital status values with display texts; NaoInformado is 0, so a person whose status was never
 * set reads as not informed.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The marital status of a person.</summary>
	public enum TipoEstadoCivil
	{
		[Description("Não informado")] NaoInformado = 0,
		[Description("Solteiro")] Solteiro = 1,
		[Description("Casado")] Casado = 2,
		[Description("Separado judicialmente")] SeparadoJudicialmente = 3,
		[Description("Divorciado")] Divorciado = 4,
		[Description("Convivente")] Convivente = 5,
		[Description("Viúvo")] Viuvo = 6
	}
}
