using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of traffic accident of a work accident leave (eSocial).</summary>
	public enum TipoAcidenteTransito
	{
		[Description("")] Nenhum = 0,
		[Description("Atropelamento")] Atropelamento = 1,
		[Description("Colisão")] Colisao = 2,
		[Description("Outros")] Outros = 3
	}
}
