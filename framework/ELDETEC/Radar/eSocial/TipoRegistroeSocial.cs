namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// O leiaute do evento do eSocial que um registro envia (S1030: tabela de cargos; S2200 e
	/// S2206: admissão e alteração do contrato; S2245: treinamentos e capacitações; S2501: contribuições
	/// decorrentes de processo trabalhista; S2210, S2220 e S2240: comunicação de acidente de trabalho,
	/// monitoramento da saúde do trabalhador e condições ambientais do trabalho, que vêm do SOC).
	/// </summary>
	public enum TipoRegistroeSocial
	{
		S1030,
		eSocial_S2200,
		eSocial_S2206,
		eSocial_S2245,
		S2501_InformacoesContrProcessoTrab,
		eSocial_S2250,
		eSocial_S2210,
		eSocial_S2220,
		eSocial_S2240,
		eSocial_S2299,
		// The eSocial panel's other layouts (FPPainel): the table, periodic and closing ones and the
		// remaining non-periodic ones; Nenhum: no layout chosen.
		Nenhum,
		InformacoesEmpregador,
		TabelaTerceiros,
		Rubricas,
		LotacoesTributarias,
		TabelaCargosPublicos,
		TabelaHorarios,
		SolicitacaoTotalizacaoContingencia,
		ReaberturaEventosPeriodicos,
		FechamentoEventosPeriodicos,
		AdmissaoPreliminar,
		AlteracaoCadastralTrabalhador,
		AfastamentoTemporario,
		ConvocacaoTrabalhoIntermitente,
		DadosTrabalhadorPorTSVInicio,
		AlteracaoContratualTSV,
		ExclusaoEventos,
		ExclusaoEventosExtemporaneo,
		// A file that names no layout known here (MigracaoForm), and the totals the eSocial returns
		// for a sent event (S-5001 to S-5013), which are no records of their own.
		Desconhecido,
		S5001,
		S5002,
		S5003,
		S5011,
		S5012,
		S5013,
		// The workers' monthly remuneration (S-1200), whose totals (S-5001) the eSocial returns.
		S_1200
	}
}
