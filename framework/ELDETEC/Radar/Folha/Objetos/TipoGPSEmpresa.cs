/*
 * Whose contributions a complementary GPS pays, each with a display text from its Description
 * attribute.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Whose contributions a complementary GPS pays.</summary>
	public enum TipoGPSEmpresa
	{
		/// <summary>
		/// Nenhum is 0, the enum's default, and shows an empty text.
		/// </summary>
		[Description("")]
		Nenhum = 0,
		[Description("Normal")]
		Normal = 1,
		[Description("Patronal")]
		Patronal = 2,
		[Description("Doméstica")]
		Domestica = 3
	}
}
