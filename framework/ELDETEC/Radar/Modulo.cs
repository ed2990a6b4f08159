namespace ELDETEC.Radar
{
	/// <summary>
	/// The suite's modules; a permission and a data folder are asked for per module.
	/// </summary>
	public enum Modulo
	{
		Nenhum,
		Radar,
		Empresarial_RH,
		REGISTRO_DE_PESSOAL,
		Permissao,
		AdministracaoSistema,
		Funcionarios,
		Folha,
		Ponto,
		FolhaPgto,
		BasesEmpresa,
		DominioSistema,
		CRM,
		RH,
		Tabelas,
		FOLHA = Folha,
		Empresarial = Tabelas + 1, // FOLHA repeats Folha: the names after it keep values of their own
		EmpresarialRH,
		CentroDeCusto,
		DataFactory,
		RDRubricasProgramadas,
		UsoGeral,
		CDP,
		FolhaPagto,
		FolhaPagamento,
		Programador,
		Eventos,
		TabelasBase,
		DF,
		ControlePonto
	}
}
