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
		ControlePonto,
		Geral,
		QPESSOAL,
		APPRES,
		Financeiro,
		DFBH,
		Media,
		DataFaturamento,
		Condominio,
		DFFolha = Folha, // the payroll and time-keeping files of a company, by the module that holds them
		DFPonto = Ponto,
		DFPontoOn = Condominio + 1, // the online time clock
		Configuracao_Lancamento,
		VRC, // Valores Contábeis (FPVlrCon)
		LancamentoJornadaRH, // schedules (DFEscala)
		CentralPrincipal, // the programs and the import layouts shared by the modules
		Administracao,
		Beneficios, // the company's benefits (FPBeneficio)
		Calculos, // the payroll calculations (FPCalc)
		FolhaDePagamento = FolhaPagamento,
		RubiFolha = Calculos + 1, // the composition of values for averages (FPComVal)
		Prontuario, // the programs of the employees' records (FPCompVal)
		CessaoMaoObra, // the transfers of labour to third parties (AltaVia)
		Dispositivo, // the accumulators' register (SelvaTix)
		Administrador, // the title of the accumulators' validation messages (SelvaTix)
		FolhaPagtoNaoAutomatizada, // the non-automated payroll: calculation memories (FPMemoria)
		Excedente, // differentiated overtime rules (PNExcedente)
		COMPILADOR, // the custom calculation rules (FPCompilador)
		Todos = Radar, // the programs shared by every module
		FP = FolhaPagamento,
		FOLHAPAG = FolhaPagamento, // the payroll's value composition (FPCompVal)
		RadarNucleo = Excedente + 1, // the core programs of the suite that Folha starts (DFProg, DFCAT)
		RadarObjetos, // the shared tools that Folha starts (PNCalculadora)
		RadarFolha = RadarObjetos + 1, // the modules whose permissions Folha's window asks (usuarios.xml names them so)
		RadarEmpresarial = RadarObjetos + 2,
		RadarPonto = Ponto, // the module that owns the leaves that time keeping writes (DFAfast)
		ModuloEmpresarialRH = RadarObjetos + 3,
		REP = Excedente + 100, // the time clocks' register (PNRep)
		FLP = Folha, // the payroll, as the services name it (FPService)
		ReducaoSuspensaoContratoTrabalho = REP + 20, // the agreements of reduction and suspension of the contract (FPBEM)
		BEM, // the checks of those agreements
		BemEmpregador = BEM,
		RHEmpresarialRH, // the HR permission that FPBEM asks
		Empregado = REP + 1, // the employees' side of the payroll tax relief: sites left out of it (FPDeson)
		PontoEletronico = REP + 40, // the module FPLinhaTransp starts under
		Recarga = REP + 41, // the module FPLocalRecarga starts under
		Folha_de_pagamento, // the module FPRat starts under
		OrganizacionalPessoal, // the cost centre allocations' permissions (FPRat)
		FolhaPagamentoRecebimento, // the module FPRec starts under
		Remuneracao = REP + 60, // the changes to the system pay-item table (ElvoVan)
		Generico, // the validators' messages of ElvoVan
		Financ = REP + 80, // the payroll's integration with the finance system (FPFinanc)
		BASEEMPRESAS, // the finance programs that FPFinanc starts (FNCCPA, FNCBCP, FNCTES)
		SEGURANCA, // the module of FPFinanc's permission (FinanceiroFolha)
		MultiplosVinculos = REP + 100, // the multiple employment links (FPMultVinc)
		Calculo = REP + 125, // the payroll's health plan entries for the DIRF (FPLancPS); the employees' payroll data answer to it
		INTEGRADOR = REP + 120, // the integration module; while a company holds it, PNCalc's Definir Cálculos deletes none
		ContabilidadeFolha = REP + 140, // the payroll's postings to the accounting (FPContab)
		ConferenciasIndividuais = REP + 170, // the individual check of the pay sheets (FPConInd)
		FolhaPonto = REP + 180, // the employee complements (FPFunc); the employees' payroll data answer to it
		SERVICOS_EMPRESARIAIS, // the module of FPFunc's permission (FUNCIONARIO_MOVIMENTACAO)
		ESCRITORIO, // the office programs that FPFunc starts (DFFunc)
		Atestados, // the certificates and exams (FPAtestados)
		Radar_Folha, // the payroll programs that start under the suite's payroll (FPCalcVT)
		FolhaPontoEletronico = REP + 200, // the eSocial panel that FPSOC starts (FPPainel)
		Estatistica = REP + 210, // the module PNInteg starts under (time keeping's integration into the payroll)
		AutoImp = REP + 220, // the automatic imports into several companies (FPAutoImp)
		Pagamentos = REP + 230, // the module FPPag starts under (payments to third parties)
		Terceiros = REP + 231, // (FPPag) the permission of the payments to third parties is of this module
		FPTercCrise = REP + 232, // the third parties' register (FPTerc.exe, in no part) that FPPag's alimony window starts
		eSocial = REP + 240, // the eSocial programs that FPPainel starts (FPEnvEvts, FPPeriodo)
		CalculoProvisao = REP + 250, // the module FPCalcProv starts under (provisions of vacation and 13th salary)
		FERIAS = REP + 260, // the module FPFerias starts under (the employees' vacations)
		Html = REP + 270, // the module of the web payslips' layouts (Folha's branch properties, LeiauteComboBox)
		RSF = REP + 271, // the module of the layouts of the receipts the web shows (Folha's branch permissions, LeiauteComboBox)
		All = REP + 280, // the layouts and reports that every module shares (Folha's transfers, afastamentos, programmed pay items)
		FolhaEstagio = REP + 281, // the module of Folha's CAGED report and its layouts (Legais > CAGED Relatório)
		SegurancaMedicina = REP + 282, // the module whose configurator holds Folha's table of rubricas report (TAR)
		Leiaute_Folha_MensagemDLT = REP + 283, // the module of the print layouts of Folha's meal-voucher receipt (VRF)
		Epp = REP + 284, // the module of the leaves' reports of Folha's older Relatorio/ (Afastamentos Informativos, AFA; CAT)
		Ferias = REP + 284, // the employees' payroll data as FPFerias' imports name them (the start of the first acquisition period)
		Rfh = Folha, // Folha's unattended export: the module of the payroll's own reports
		Fha = All, // Folha's unattended export: the module of the reports every module shares
	}
}
