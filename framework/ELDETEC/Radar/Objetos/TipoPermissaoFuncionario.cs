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
		[Description("Tipos de ocorrência")] TiposdeOcorrncia
	}
}
