using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The kind of an admission that the CAGED declares: the worker's first job in the company, or
	/// his re-employment (an earlier employment of the same CPF in the company).
	/// </summary>
	public enum TipoAdmissaoCAGED
	{
		[EnumDescricao("Primeiro emprego")] PrimeiroEmprego,
		[EnumDescricao("Reemprego")] Reemprego
	}
}
