/*
 * Enumerates the product modules by two-letter code, each tagged with a display name through
 * EnumDescricao.
 */
namespace RadarRemotoService
{
	internal enum Modulo
	{
		[EnumDescricao("Radar Empresarial")]
		DF,
		[EnumDescricao("Radar Contábil")]
		CN,
		[EnumDescricao("Radar Escrita Fiscal")]
		EF,
		[EnumDescricao("Radar Patrimonial")]
		CP,
		[EnumDescricao("Radar Financeiro")]
		FN,
		[EnumDescricao("Radar Comercial")]
		FT,
		[EnumDescricao("Radar Ponto")]
		PN,
		[EnumDescricao("Radar Estoque")]
		ES,
		[EnumDescricao("Radar Acesso")]
		AC,
		[EnumDescricao("Radar Orçamento")]
		OR,
		[EnumDescricao("Radar Caixa")]
		CX,
		[EnumDescricao("Radar Conciliação")]
		CL,
		/// <summary>
		/// Explicit values leave a gap: GE is 12, CM 14 and FP 15, so no member takes 13.
		/// </summary>
		[EnumDescricao("Radar Gerenciador")]
		GE = 12,
		[EnumDescricao("Radar Compras")]
		CM = 14,
		[EnumDescricao("Radar Folha")]
		FP
	}
}
