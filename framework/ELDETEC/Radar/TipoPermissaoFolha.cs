namespace ELDETEC.Radar
{
	/// <summary>
	/// The permissions of the payroll module (Modulo.Folha).
	/// </summary>
	public enum TipoPermissaoFolha
	{
		DefinicaoFaixasSalariais
	}
}
