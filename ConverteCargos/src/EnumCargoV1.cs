/*
 * Declares three V1 enums; EnumDescricao attributes give display text to every member of
 * TipoCargoV1 and TipoFormaAcessoV1, while TipoAcaoCargoFiltroV1 has none.
 */
using WK;

namespace ConverteCargos
{
	public enum TipoAcaoCargoFiltroV1
	{
		Nenhum = 0,
		GetParents = 1,
		GetChilds = 2
	}

	public enum TipoCargoV1
	{
		[EnumDescricao("(Nenhum)")]
		Nenhum = 0,
		[EnumDescricao("Grupo")]
		Grupo = 1,
		[EnumDescricao("Cargo")]
		Cargo = 2
	}

	public enum TipoFormaAcessoV1
	{
		[EnumDescricao("(Nenhum)")]
		Nenhum = 0,
		[EnumDescricao("Código Reduzido")]
		CodigoReduzido = 1,
		[EnumDescricao("Código Próprio")]
		CodigoProprio = 2,
		[EnumDescricao("Classificação")]
		Classificacao = 3
	}
}
