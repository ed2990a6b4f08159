using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How an incidence joins the ones before it: Equal ("E", all must hold), Ou (any), or
	/// Individual (it alone decides).
	/// </summary>
	public enum TipoCondicao
	{
		[Description("E")]
		Equal = 0,
		[Description("Ou")]
		Ou = 1,
		[Description("Individual")]
		Individual = 2,
		/// <summary>The first incidence of a clause: the employee is picked if it holds.</summary>
		[Description("Se")]
		Se = 3
	}
}
