using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The areas whose permissions the permissions editor gives a user, one check each;
	/// PermissaoRHBiz names the module permissions that each area stands for.
	/// </summary>
	public enum TipoPermissaoRH
	{
		[Description("Cargos")] Cargos,
		[Description("Funcionários")] Funcionarios,
		[Description("Permissões")] Permissao,
		[Description("Folha")] FOLHA // the payroll tabs of the employee complements (FPFunc)
	}
}
