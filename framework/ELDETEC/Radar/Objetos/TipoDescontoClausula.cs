/*
 * Kinds of discount clause, each with a display text; Nenhum (0) is what a clause field holds
 * before a kind is chosen.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of a discount clause.</summary>
	public enum TipoDescontoClausula
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Contribuição assistencial")]
		ContribuicaoAssistencial = 1,
		[Description("Contribuição confederativa")]
		ContribuicaoConfederativa = 2,
		[Description("Mensalidade sindical")]
		MensalidadeSindical = 3,
		[Description("Taxa negocial")]
		TaxaNegocial = 4,
		/// <summary>
		/// Covers any discount that the other kinds don't name.
		/// </summary>
		[Description("Outros")]
		Outros = 5
	}
}
