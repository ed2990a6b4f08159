using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How the notice of dismissal is served (RescisaoComJustaCausa shows its name, which the notice screen leaves out).</summary>
	public enum TipoAvisoPrevio
	{
		[Description("Trabalhado")]
		Trabalhado = 0,
		[Description("Indenizado")]
		Indenizado,
		RescisaoComJustaCausa
	}
}
