namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The kind of an expiry that the notices report. Each kind goes by several names in the callers
	/// (the stored notices name it TipoOn..., the occurrences and the mails by what expires, the
	/// mail's gate by the time-keeping events): the names of one kind share its value.
	/// </summary>
	public enum TipoOcorrenciaVencimento
	{
		Nenhum = 0,
		TipoO1ControlarAtestado = 1,
		TipoO2ExamesMedico = 2,
		TipoO3ExperienciaContrato = 3,
		TipoO4ProrrogacaoContrato = 4,
		TipoO5ControlarCNH = 5,
		CNHEmpregado = 6, // the licence's notice to the employee himself
		TipoO7ControlarFerias = 7,
		TipoO8CarteiraEstrangeira = 8,
		TipoO9Estabilidade = 9,
		TipoO10DocSalarioFamilia = 10,
		TipoO11DocSalarioFamiliaExpirados = 11,
		TipoO12DependentesIR = 12,
		TipoO13DependentesSalarioFamilia = 13,

		Atestados = TipoO1ControlarAtestado,
		AtestadoValidade = TipoO1ControlarAtestado,
		FimEstabilidadeGestanteSUS = TipoO1ControlarAtestado,
		Exames = TipoO2ExamesMedico,
		ExamesMedicosValidade = TipoO2ExamesMedico,
		FimEstabilidadeGestanteFGTS = TipoO2ExamesMedico,
		ContratoExperiencia = TipoO3ExperienciaContrato,
		ContratoVencimento = TipoO3ExperienciaContrato,
		TerminoContratoTemporario = TipoO3ExperienciaContrato,
		ProrrogacaoContratoExperiencia = TipoO4ProrrogacaoContrato,
		ContratoProrrogacaoVencimento = TipoO4ProrrogacaoContrato,
		TerminoDiasExperiencia = TipoO4ProrrogacaoContrato,
		CNH = TipoO5ControlarCNH,
		CarteiraNacionalHabilitacaoVencimento = TipoO5ControlarCNH,
		SolicitacaoMudancaTurno = TipoO5ControlarCNH,
		SolicitacaoMudancaTurnoEmpregado = CNHEmpregado,
		Ferias = TipoO7ControlarFerias,
		VencimentoFerias = TipoO7ControlarFerias,
		FimPeriodoAquisitivo = TipoO7ControlarFerias,
		CarteiraEstrangeira = TipoO8CarteiraEstrangeira,
		CarteiraEstrangeiraValidade = TipoO8CarteiraEstrangeira,
		TerminoEstagio = TipoO8CarteiraEstrangeira,
		Estabilidade = TipoO9Estabilidade,
		EstabilidadeVencimento = TipoO9Estabilidade,
		FimEstabilidadeCustomizada = TipoO9Estabilidade,
		VacinacaoSalarioFamilia = TipoO10DocSalarioFamilia,
		SalarioFamiliaVacinacao = TipoO10DocSalarioFamilia,
		TerminoFeriasColetivas = TipoO10DocSalarioFamilia,
		FrequenciaEscolarSalarioFamilia = TipoO11DocSalarioFamiliaExpirados,
		SalarioFamiliaFrequenciaEscolar = TipoO11DocSalarioFamiliaExpirados,
		FimEstabilidadeCipa = TipoO11DocSalarioFamiliaExpirados,
		DependenteIR = TipoO12DependentesIR,
		VencimentoDependenteIR = TipoO12DependentesIR,
		PeriodoConcessivelFerias = TipoO12DependentesIR,
		DependenteSalarioFamilia = TipoO13DependentesSalarioFamilia,
		VencimentoDependenteSalarioFamilia = TipoO13DependentesSalarioFamilia,
		FimPeriodoAposentadoEspecial = TipoO13DependentesSalarioFamilia
	}
}
