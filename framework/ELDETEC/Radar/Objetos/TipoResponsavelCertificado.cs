/*
 * Gives each certifying ministry a fixed number and its full name as display text.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Which ministry issued a non-profit entity's certificate.</summary>
	public enum TipoResponsavelCertificado
	{
		/// <summary>
		/// Zero, the default, means no ministry chosen.
		/// </summary>
		[Description("(Nenhum)")] Nenhum = 0,
		[Description("Ministério da Previdência Social")] MPS = 1,
		[Description("Ministério da Saúde")] MS = 2,
		[Description("Ministério da Educação")] MEC = 3,
		[Description("Ministério do Desenvolvimento Social")] MDS = 4
	}
}
