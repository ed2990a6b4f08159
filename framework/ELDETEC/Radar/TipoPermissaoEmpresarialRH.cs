namespace ELDETEC.Radar
{
	public enum TipoPermissaoEmpresarialRH
	{
		RH_CC_Cargos_Com_Permissao_Total,
		RH_CC_Cargos_Somente_Consulta,
		Adm,
		IncluirAlterarExcDfn,
		DefCondicaoPagto,
		AcessoAdicional,
		IncluirAdicional,
		CentroCusto,
		CentroCustoInclusao,
		IncluiResponsavelConsulta,
		AlteraResponsavelConsulta,
		AcessoEventosProgramados,
		ProgramacaoEscala_Alterar,
		ProgramacaoEscala_DesabilitaValidacaoDeTurma,
		Conselhos,
		InclusaoConselhos,
		Incluir,
		Atualizar,
		Escala,
		EscalaIncluir
	}
}
