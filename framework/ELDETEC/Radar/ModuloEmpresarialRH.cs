namespace ELDETEC.Radar
{
	/// <summary>
	/// The programs of the RH module by the Modulo their permissions are asked under (the cast
	/// gives Modulo.EmpresarialRH).
	/// </summary>
	public enum ModuloEmpresarialRH
	{
		ConvencoesColetivas = Modulo.EmpresarialRH
	}
}
