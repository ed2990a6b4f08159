namespace ELDETEC.Radar.Relatorio
{
	/// <summary>How a report of the MontagemGeradorWKRel kind was asked for (the values its callers name).</summary>
	public enum TipoFiltroBaseWKRel
	{
		PADRAO = 0,
		Folha = 1,
		Empresa = 2,
		Empresas = 3,
		UnicaEmpresa = 4,
		MultiEmpresa = 5,
		FuncionarioRelatorio = 6,
		Geral = 7,
		/// <summary>A report made again from a stored group (Relatórios > Agrupamentos).</summary>
		GerarNovo = 8
	}
}
