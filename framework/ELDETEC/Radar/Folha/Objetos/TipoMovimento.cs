/*
 * The payroll movements an integration entry can come from, numbered explicitly from Nenhum = 0 to
 * GRRF = 9, with Description texts as the shown names.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payroll movement that an integration entry (Financeiro) comes from.</summary>
	public enum TipoMovimento
	{
		/// <summary>
		/// Nenhum is 0, so an unset field of this type reads as no movement.
		/// </summary>
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("Líquido da Folha")]
		Liquido = 1,
		[Description("Líquido em Cheque")]
		LiquidoCheque = 2,
		[Description("Folha em Cheque")]
		FolhaCheque = 3,
		[Description("Recibos de Pagamento")]
		RecibosPagto = 4,
		[Description("Cartão Discriminativo")]
		CartaoDiscrim = 5,
		[Description("GPS")]
		GPS = 6,
		[Description("GRPS")]
		GRPS = 7,
		[Description("DARF")]
		DARF = 8,
		[Description("GRRF")]
		GRRF = 9
	}
}
