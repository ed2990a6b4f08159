using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// What a payment exception of a calculation applies to: the employees of some branches,
	/// salary kinds, bonds, departments or eSocial categories are paid on another date.
	/// </summary>
	public enum TipoExcecaoPagamento
	{
		[Description("(Nenhuma)")]
		NaoInformado = 0,
		[Description("Filial")]
		Filial = 1,
		[Description("Salário")]
		Salario = 2,
		[Description("Vínculo")]
		Vinculo = 3,
		[Description("Departamento")]
		Departamento = 4,
		[Description("Categoria eSocial")]
		CategoriaeSocial = 5
	}
}
