namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The order of the nodes of a tree of records: by code, by name, or the active ones first (by
	/// code).
	/// </summary>
	public enum TipoOrdenacaoTreeView
	{
		Codigo,
		Nome,
		Ativo,
		PorCodigoDecrescente,
		OrdenarPorNumero = Codigo,
		PorCodigo = Codigo
	}
}
