using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// Where a health plan serves. The order counts: up to Regional the plan names its states
	/// (several for Regional, one for Estadual, whose municipalities it may name).
	/// </summary>
	public enum TipoAbrangencia
	{
		[Description("Nacional")]
		Nacional = 0,
		[Description("Estadual")]
		Estadual = 1,
		[Description("Regional")]
		Regional = 2,
		[Description("Municipal")]
		Municipal = 3
	}
}
