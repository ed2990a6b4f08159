using System.ComponentModel;

namespace ELDETEC.Radar.Ponto.Objetos.REPs
{
	/// <summary>How the punches of a REP are read: from its AFD file or from the maker's device.</summary>
	public enum TipoIntegracaoRep
	{
		[Description("Arquivo AFD")] ArquivoAfd = 0,
		[Description("Dimep")] Dimep = 1,
		[Description("Dimep CRP03E")] DimepCRP03E = 2,
		[Description("Dimep CRP05")] DimepCRP05 = 3
	}
}
