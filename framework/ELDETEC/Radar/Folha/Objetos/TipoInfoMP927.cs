using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How a vacation takes the MP 927/2020: not at all, its third paid later, or the later payment of the third.</summary>
	public enum TipoInfoMP927
	{
		[Description("Não")]
		Nenhuma,
		[Description("Férias")]
		Ferias,
		[Description("1/3 s/ Férias")]
		UmTerco
	}
}
