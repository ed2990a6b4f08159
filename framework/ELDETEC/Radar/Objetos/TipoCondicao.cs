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
		Individual = 2
	}
}
