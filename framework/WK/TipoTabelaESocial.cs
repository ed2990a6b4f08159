namespace WK
{
	/// <summary>
	/// As tabelas do eSocial e do Radar cujos itens são escolhidos em listas.
	/// </summary>
	public enum TipoTabelaESocial
	{
		CID10,
		EsRiscoOcupacional,
		FP_TREINAMENTOS,
		ITENS_LISTASERVICOST4,
		TabelaS2040,
		TiposServicoPagtoTerceiros,
		eSocial_17
	}
}
