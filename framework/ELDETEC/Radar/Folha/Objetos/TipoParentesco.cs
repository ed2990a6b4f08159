using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How a dependant is related to the employee.</summary>
	public enum TipoParentesco
	{
		[Description("Filho(a)")]
		Filho,
		[Description("Cônjuge")]
		Conjuge,
		[Description("Enteado(a)")]
		Enteado,
		[Description("Pai")]
		Pai,
		[Description("Mãe")]
		Mae,
		[Description("Outro")]
		Outro
	}
}
