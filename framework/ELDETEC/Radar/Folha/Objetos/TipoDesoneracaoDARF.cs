using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The DARF code in which a branch pays the contribution on its gross revenue (CPRB, Lei
	/// 12.546/2011) instead of the employer's INSS on the payroll.
	/// </summary>
	public enum TipoDesoneracaoDARF
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("2985 - Serviços (art. 7º)")]
		Codigo2985 = 2985,
		[Description("2991 - Indústria (art. 8º)")]
		Codigo2991 = 2991,
		/// <summary>A branch whose payroll settings are not known.</summary>
		[Description("(Desconhecido)")]
		Desconhecido = -1
	}
}
