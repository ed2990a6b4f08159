/*
 * Gives each salary floor kind a fixed number and a Portuguese display text.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of a salary floor.</summary>
	public enum TipoPisoSalarial
	{
		/// <summary>
		/// Zero is the default value, so an unset floor reads as none.
		/// </summary>
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Geral")]
		Geral = 1,
		[Description("Admissão")]
		Admissao = 2,
		[Description("Experiência")]
		Experiencia = 3,
		[Description("Após experiência")]
		AposExperiencia = 4,
		[Description("Comissionista")]
		Comissionista = 5
	}
}
