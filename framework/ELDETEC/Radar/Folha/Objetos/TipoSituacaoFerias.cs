/*
 * The states of a vacation acquisition period, each with a display text. The values are implicit,
 * so reordering or inserting members changes their numbers.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Where an acquisition period of vacation stands.</summary>
	public enum TipoSituacaoFerias
	{
		[Description("Em aberto")]
		EmAberto,
		[Description("Antecipada")]
		Antecipada,
		[Description("Programada")]
		Programada,
		[Description("Abono")]
		Abono,
		[Description("Concluída")]
		Concluida,
		[Description("Perdida")]
		Perdida,
		[Description("Cancelada")]
		Cancelada,
		/// <summary>
		/// Aberto is a member of its own, value 7, apart from EmAberto, value 0.
		/// </summary>
		[Description("Aberto")]
		Aberto,
		[Description("Aberto para programar")]
		AbertoParaProgramar
	}
}
