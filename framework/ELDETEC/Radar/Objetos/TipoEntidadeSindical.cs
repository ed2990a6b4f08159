/*
 * Kinds of union body, each with a display text; Nenhuma is 0, the value an unset field holds.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of union body (eSocial).</summary>
	public enum TipoEntidadeSindical
	{
		[Description("(Nenhuma)")]
		Nenhuma = 0,
		[Description("Sindicato")]
		Sindicato = 1,
		[Description("Federação")]
		Federacao = 2,
		[Description("Confederação")]
		Confederacao = 3,
		[Description("Central sindical")]
		CentralSindical = 4
	}
}
