/*
 * Gives each marriage property regime a fixed number and a Portuguese display text.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The property regime of a marriage.</summary>
	public enum TipoRegimeCasamento
	{
		/// <summary>
		/// Zero, the enum default, stands for a regime not given.
		/// </summary>
		[Description("Não informado")] NaoInformado = 0,
		[Description("Comunhão parcial de bens")] ComunhaoParcial = 1,
		[Description("Comunhão universal de bens")] ComunhaoUniversal = 2,
		[Description("Separação total de bens")] SeparacaoTotal = 3,
		[Description("Participação final nos aquestos")] ParticipacaoFinal = 4
	}
}
