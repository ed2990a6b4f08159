namespace ELDETEC.Radar
{
	/// <summary>
	/// The permissions of the payroll module (Modulo.Folha).
	/// </summary>
	public enum TipoPermissaoFolha
	{
		DefinicaoFaixasSalariais,
		AcessoTreinamento,
		/// <summary>Sees the government tables (INSS, IRRF).</summary>
		TabelaGoverno,
		/// <summary>Includes and changes the government tables.</summary>
		IncluirTabelaGoverno,
		/// <summary>Includes and changes the payroll entries (trainings of the employees, ...).</summary>
		LancamentosDePagamento,
		/// <summary>Defines and changes the payroll calculations (Definir Cálculos).</summary>
		FolhaCalculoCadastro,
		/// <summary>Sees the payroll calculations and calculates them (Efetuar Cálculos).</summary>
		FolhaCalculoDados,
		/// <summary>Registers the calculation memories of the non-automated payroll (FPMemoria).</summary>
		MemoriasProvento,
		UtilizacaoSistema,
		// the items of Folha's window (VerificaPermissoes)
		AjusteIndividualEventoSocial,
		CargaFeriasAVencer,
		CartaoAcumuladoEvento,
		EficienciaPessoal,
		EmissaoDeFichasFinanceirasDesligados,
		ExportacaoPontosFuturosDissidio,
		ExportarArquivoBancoPan,
		ExportarEventosPeriodicosESocial,
		ExportarEventosPontoImportarOcorrenciasPonto,
		ExportarFerias,
		ExportarFeriasAVencer,
		ExportarFuncionarios,
		ExportarImportarPontosFuturos,
		ExportarImportarValores,
		ExportarLoteFaturamentoConvenios,
		ExportarParcelasPensionistas,
		ExportarValores,
		ExportarValoresComplementares,
		ExportarValoresHomologacao,
		ExportarVerbasEeSocial,
		ExportarVerbasTelaMapeamentoTabelaRubricaA,
		FichaFinanceira,
		FolhaPagamentoTrabalhador,
		FrequenciaFuncionario,
		HistoricoPrevisto,
		ImportarArquivoBancoPan,
		ImportarCargaFeriasAVencer,
		ImportarEventosTSVValidationEngine,
		ImportarFeriasAVencer,
		ImportarFuncionarios,
		ImportarFuncionariosPorDeficiencia,
		ImportarLoteFaturamento,
		ImportarLoteFaturamentoConvenios,
		ImportarOcorrenciasPontoReceitaNetDeRelogioDePonto,
		ImportarResultadoValidationEngine,
		ImportarValores,
		InfoMensalesNaReferencia,
		JustificativaPonto,
		ManutGrupoDeplancBeneficio,
		ManutencaoLoteFaturamento,
		ManutencaoPontosFuturos,
		PartilhaMovimentosApurados,
		PartilhasMudanca,
		RackingCategoria,
		RackingMensalista,
		RackingSetor,
		RelAcompDaEventoManual,
		RelAcompExportFunc,
		RelCategoriaDeFolhaDePagamento,
		RelDataBaseMesAberto,
		RelFolhaFinalAnual,
		RelFolhaPonto,
		RelInconsisMovRescisao,
		RelInconsisMovRescisaoHomolo,
		RelJustificativasPonto,
		RelMapaDaFolhaDeComparacao,
		RelMediasDOMtNt,
		RelPagamentosDePlanaluto,
		RelPerfilPlanosSaude,
		RelPerfilPlanosSaude2,
		Rescisao,
		RescisaoModificacao,
		ReservarValesRefeicao,
		TabelasFolha,
		TelaContribuicaoSindical,
		TelaContribuicaoSindicalAutomatica,
		TelaImportarArquivoLoga,
		TelaImportarArquivoLogaSindicatos,
		True,
		UnificacaoFuncionarios,
		UnificacaoHistoricoAnterior,
		VerificarMigracaoFolhasConcomitantes,
		AdmJus,
		AdmJusCli,
		Trabalhista,
		TrabalhistaCli,
		VerbaProcessual,
		VerbaProcessualCli,
		MsgEsocial,
		Convocacao,
		IndicesFGTS,
		ReceitaBruta,
		ContSubst,
		SOC,
		IncluirAlterarCoparticipacaoFuncionario,
		AlterarCoparticipacaoFuncionario,
		ConsultaLancamentoProcessoTrabalhista,
		ManutencaoLancamentoProcessoTrabalhista,
		DesoneracaoConsulta, // the payroll tax relief (FPDeson): see it
		DesoneracaoInclusao, // enter and delete branches' relief
		Desoneracao, // add, change and remove the months of relief
		VerificarBloqueiododesonerações, // (Modulo.Empregado) add, change and remove the sites left out of it
		TransportesLinhaTransporterRegistrar, // see the transport lines (FPLinhaTransp)
		TransportesLinhaTransporterIncluir, // add, change and delete them and their fares
		AvisosPrevios, // enter the notices of dismissal (FPAviso; Rescisao is enough to see them)
		CTPS, // see the work-card annotations (FPCTPS)
		Consistir, // check the accounting grids' entries (FPGrdCon opens for it alone)
		IncluirExcluirGradeContabil, // add and change the accounting grids (FPGrdCon)
		RateioInclusao, // (Modulo.OrganizacionalPessoal) the cost centre allocations (FPRat): any one opens the window
		RateioAlteracao,
		RateioExclusao,
		RateioConsulta,
		RateioImportacao,
		RateioExportacao,
		Compensacao, // the INSS compensations (FPCmpINSS)
		ControleValeTransporte, // see the transport voucher entries (FPLancVT)
		ControleValeTransporte_IncluirLancamentos, // add, change and delete them (either one opens the window)
		TabelasDePercentuaisDeReajusteSalarial, // the salary adjustments, individual and collective (FPReaSal)
		FinanceiroFolha, // (Modulo.SEGURANCA) the integration of the payroll with the finance system (FPFinanc)
		FP_MultVinc, // the multiple employment links (FPMultVinc)
		LancamentoReceita, // (Modulo.FolhaDePagamento) the invoices received with INSS (FPRec)
		PlanoSaude, // (Modulo.Calculo) the health plan entries of the employees for the DIRF (FPLancPS)
		ConferenciaIndividual, // (Modulo.FP) see the employees' pay sheets (FPConInd)
		ConferenciaIndividualPodeAtualizarEstado, // (Modulo.FP) change them (either one opens the window)
		REAJUSTE_SALARIAL, // the salaries of the employee complements (FPFunc)
		MarcacaoExames, // (Modulo.FolhaPagamento) the register of exams and certificates (FPAtestados): add, change
		MarcacaoAtestados, // (Modulo.FolhaPagamento) either one opens the window
		fpPermissaoAcessoES, // (Modulo.FOLHAPAG) the payroll's value composition (FPCompVal)
		ValeTransporte, // (Modulo.Folha) the transport voucher calculations (FPCalcVT)
		PagamentoTerceiros, // (Modulo.Terceiros) the payments to third parties (FPPag)
		HabilitaMigracaoESocial, // (Modulo.Folha) the eSocial panel's conversions and XML export (FPPainel)
		Ferias // (Modulo.Folha) the employees' vacations, individual and collective (FPFerias)
	}
}
