namespace WK.RecursosDeUsuario
{
	/// <summary>
	/// The texts of the user interface that Res gives.
	/// </summary>
	public enum Tag
	{
		/// <summary>The empty entry of the payroll type list.</summary>
		TipoFolhaNenhum,
		/// <summary>The empty entry of the duplicate handling list.</summary>
		TipoTratamentoRedundanciaNenhum
	}
}
