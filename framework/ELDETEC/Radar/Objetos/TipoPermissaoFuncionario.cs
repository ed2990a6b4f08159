using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The tabs of the staff area that a user may be given one by one (Modulo.Funcionarios); the
	/// payroll tabs show only for a company with payroll, the clock tabs only with time keeping.
	/// </summary>
	public enum TipoPermissaoFuncionario
	{
		[Description("Colaboradores")] Colaboradores,
		[Description("Afastamento")] Afastamento,
		[Description("Agenda")] Agenda,
		[Description("Ficha de evolução")] FichaEvolucao,
		[Description("Desligamentos")] Desligamentos,
		[Description("Seus colaboradores")] Seuscolaboradores,
		[Description("Seus subordinados")] Seussusbordinados,
		[Description("Controle de lançamentos")] ControleLancamentos,
		[Description("Geração de ponto de trabalho")] GeracaoPontoTrabalho,
		[Description("Cálculos mensais de VR")] CalculosMensaisVR,
		[Description("Solicitação de documentos")] SolicitaoDocumentos,
		[Description("Processos")] Processos,
		[Description("Exames")] Exames,
		[Description("Eventos eSocial - Diferença de tabela")] EventosesociaaisDiferenadetabela,
		[Description("Ocorrências")] Ocorrencias,
		[Description("Acidente de trabalho")] Acidentedetrabalho,
		[Description("Relógios da empresa")] Relgiosdaempresa,
		[Description("Tipos de ocorrência")] TiposdeOcorrncia,
		// the payroll tabs of the employee complements (FPFunc), TipoPermissaoRH.FOLHA: total and consult only
		[Description("Atestados")] FOLHA_ATESTADOS,
		[Description("Atestados - consulta")] FOLHA_ATESTADOS_CONSULTAR,
		[Description("Dependentes")] FOLHA_DEPENDENTES,
		[Description("Dependentes - consulta")] FOLHA_DEPENDENTES_CONSULTAR,
		[Description("Salários")] SALARIO,
		[Description("Salários - consulta")] SALARIO_CONSULTAR,
		[Description("Adicionais")] ADICIONAIS,
		[Description("Adicionais - consulta")] ADICIONAIS_CONSULTAR,
		[Description("Benefícios")] BENEFICIOS,
		[Description("Benefícios - consulta")] BENEFICIOS_CONSULTAR,
		[Description("Estabilidades")] ESTABILIDADES,
		[Description("Estabilidades - consulta")] ESTABILIDADES_CONSULTAR
	}
}
