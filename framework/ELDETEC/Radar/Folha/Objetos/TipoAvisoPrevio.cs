using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// How the notice of dismissal is served (RescisaoComJustaCausa shows its name, which the notice screen leaves out).
	/// Estendido is no way of serving it: it asks for the extension of a termination's whole notice, its projection
	/// (AvisoPrevioBiz.GetProrrogacaoAviso), and no list offers it.
	/// </summary>
	public enum TipoAvisoPrevio
	{
		[Description("Trabalhado")]
		Trabalhado = 0,
		[Description("Indenizado")]
		Indenizado,
		RescisaoComJustaCausa,
		Estendido
	}
}
