using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// What an addition posts: a number of vouchers or a value. Acrescimo asks for either;
	/// AcrescimoDeducao for those in vouchers, which need the voucher's value.
	/// </summary>
	[Flags]
	public enum TipoValorAcrescimo
	{
		[Description("(Nenhum)")]
		Indefinido = 0,
		[Description("Vales")]
		Vale = 1,
		[Description("Valor")]
		Valor = 2,
		[Description("Acréscimo/dedução em vales")]
		AcrescimoDeducao = 4 | Vale,
		[Description("Acréscimo")]
		Acrescimo = 8 | Vale | Valor
	}
}
