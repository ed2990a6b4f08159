#pragma warning disable
namespace Folha
{
	using System;

	public partial class MainForm : ELDETEC.Radar.Windows.RadarDataForm
	{
		private void InitializeComponentPart4()
		{
			relatoriosOperEventosTabelaEventosCommand.Description = "Visualizar/imprimir tabela de rubricas";
			relatoriosOperEventosTabelaEventosCommand.ToolTipText = "Tabela de Rubricas";
			relatoriosOperEventosTabelaEventosCommand.UpdateOnly = false;
			relatoriosOperEventosTabelaEventosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEventosCommand_CommandExecute);
			relatoriosOperEventosTabelaEventosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperValeAlimReciboCommand.Description = "Visualizar/imprimir vales-alimentação";
			relatoriosOperValeAlimReciboCommand.ToolTipText = "Vales-alimentação";
			relatoriosOperValeAlimReciboCommand.UpdateOnly = false;
			relatoriosOperValeAlimReciboCommand.CommandExecute += new System.EventHandler(this.relatoriosOperValAlimtCommand_CommandExecute);
			relatoriosOperValeAlimReciboCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperValeAlimRelacaoCommand.Description = "Visualizar/imprimir relação de vales-alimentação";
			relatoriosOperValeAlimRelacaoCommand.ToolTipText = "Vales-alimentação";
			relatoriosOperValeAlimRelacaoCommand.UpdateOnly = false;
			relatoriosOperValeAlimRelacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperValeAlimRelacaoCommand_CommandExecute);
			relatoriosOperValeAlimRelacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperEvtosProgramadosCommand.Description = "Visualizar/imprimir rubricas programadas";
			relatoriosOperEvtosProgramadosCommand.ToolTipText = "Rubricas Programadas";
			relatoriosOperEvtosProgramadosCommand.UpdateOnly = false;
			relatoriosOperEvtosProgramadosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEvtosProgramadosCommand_CommandExecute);
			relatoriosOperEvtosProgramadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosQuantidadeFuncionariosCommand.Description = "Visualizar/imprimir quantidade de empregados";
			relatoriosQuantidadeFuncionariosCommand.ToolTipText = "Quantidade de Empregados";
			relatoriosQuantidadeFuncionariosCommand.UpdateOnly = false;
			relatoriosQuantidadeFuncionariosCommand.CommandExecute += new System.EventHandler(this.relatoriosQuantidadeFuncionariosCommand_CommandExecute);
			relatoriosQuantidadeFuncionariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosQuantidadeFuncionariosSituacaoCommand.Description = "Visualizar/imprimir quantidade de empregados por situação";
			relatoriosQuantidadeFuncionariosSituacaoCommand.ToolTipText = "Quantidade de Empregados por Situação";
			relatoriosQuantidadeFuncionariosSituacaoCommand.UpdateOnly = false;
			relatoriosQuantidadeFuncionariosSituacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosQuantidadeFuncionariosSituacaoCommand_CommandExecute);
			relatoriosQuantidadeFuncionariosSituacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			arquivoExportarContabilidadeCommand.Description = "Exportar lançamentos contábeis";
			arquivoExportarContabilidadeCommand.UpdateOnly = false;
			arquivoExportarContabilidadeCommand.CommandExecute += new System.EventHandler(this.arquivoExportarContabilidadeCommand_CommandExecute);
			arquivoExportarContabilidadeCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.arquivoExportarContabilidadeCommand_CommandUpdate);
			cadastroMultiplosVinculosTerceiroCommand.Description = null;
			cadastroMultiplosVinculosTerceiroCommand.UpdateOnly = false;
			cadastroMultiplosVinculosTerceiroCommand.CommandExecute += new System.EventHandler(this.cadastroMultiplosVinculosTerceiroCommand_CommandExecute);
			cadastroMultiplosVinculosTerceiroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroMultiplosVinculosTerceiroCommand_CommandUpdate);
			cadastroMultiplosVinculosEmpregadoCommand.Description = null;
			cadastroMultiplosVinculosEmpregadoCommand.UpdateOnly = false;
			cadastroMultiplosVinculosEmpregadoCommand.CommandExecute += new System.EventHandler(this.cadastroMultiplosVinculosEmpregadoCommand_CommandExecute);
			cadastroMultiplosVinculosEmpregadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroMultiplosVinculosEmpregadoCommand_CommandUpdate);
			cadastrosCentroCustoCommand.Description = " Cadastro centros de custos";
			cadastrosCentroCustoCommand.UpdateOnly = false;
			cadastrosCentroCustoCommand.CommandExecute += new System.EventHandler(this.cadastrosCentroCustoCommand_CommandExecute);
			cadastrosCentroCustoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosCentroCustoCommand_CommandUpdate);
			relatoriosOperEmpRevezamentoCommand.Description = "Visualizar/imprimir escalas de revezamento";
			relatoriosOperEmpRevezamentoCommand.ToolTipText = "Escala de Revezamento";
			relatoriosOperEmpRevezamentoCommand.UpdateOnly = false;
			relatoriosOperEmpRevezamentoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmpRevezamentoCommand_CommandExecute);
			relatoriosRelacaoFilhosCommand.Description = "Visualizar/imprimir relação de filhos";
			relatoriosRelacaoFilhosCommand.ToolTipText = "Relação de Filhos";
			relatoriosRelacaoFilhosCommand.UpdateOnly = false;
			relatoriosRelacaoFilhosCommand.CommandExecute += new System.EventHandler(this.relatoriosRelacaoFilhosCommand_CommandExecute);
			relatoriosOperApontamentoCommand.Description = "Visualizar/Imprimir Relatório de Apontamento";
			relatoriosOperApontamentoCommand.ToolTipText = "Apontamento de Rubricas";
			relatoriosOperApontamentoCommand.UpdateOnly = false;
			relatoriosOperApontamentoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperApontamentoCommand_CommandExecute);
			relatoriosValeASTRANSPPedidosCommand.Description = "Visualizar/imprimir ASTRANSP - pedidos";
			relatoriosValeASTRANSPPedidosCommand.ToolTipText = "Pedidos";
			relatoriosValeASTRANSPPedidosCommand.UpdateOnly = false;
			relatoriosValeASTRANSPPedidosCommand.CommandExecute += new System.EventHandler(this.relatoriosValeASTRANSPPedidosCommand_CommandExecute);
			relatoriosValeASTRANSPPedidosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperHorariosCommand.Description = "Visualizar/imprimir horários";
			relatoriosOperHorariosCommand.ToolTipText = "Horários";
			relatoriosOperHorariosCommand.UpdateOnly = false;
			relatoriosOperHorariosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperHorariosCommand_CommandExecute);
			relatoriosCommand.Description = null;
			relatoriosCommand.UpdateOnly = false;
			relatoriosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			movimentosMultiplosVinculosCommand.Description = null;
			movimentosMultiplosVinculosCommand.UpdateOnly = false;
			movimentosMultiplosVinculosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroMultiplosVinculosTerceiroCommand_CommandUpdate);
			movimentosTerceirosCommand.Description = null;
			movimentosTerceirosCommand.UpdateOnly = false;
			movimentosTerceirosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosTerceirosMaoDeObraCommand_CommandUpdate);
			movimentosPrevidenciaSocialCommand.Description = null;
			movimentosPrevidenciaSocialCommand.UpdateOnly = false;
			movimentosPrevidenciaSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosPrevidenciaSocialCompensacaoINSSCommand_CommandUpdate);
			movimentosIntegracoesCommand.Description = null;
			movimentosIntegracoesCommand.UpdateOnly = false;
			movimentosIntegracoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosIntegracaoFinanceiroCommand_CommandUpdate);
			movimentosArquivosCNABCommand.Description = null;
			movimentosArquivosCNABCommand.UpdateOnly = false;
			movimentosArquivosCNABCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosArquivoCNABPagamento_CommandUpdate);
			movimentosProvisaoCommand.Description = null;
			movimentosProvisaoCommand.UpdateOnly = false;
			movimentosProvisaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosProvisaoCalculoCommand_CommandUpdate);
			cadastroCNABHolerite240Command.Description = "Cadastrar leiaute Holerite CNAB 240";
			cadastroCNABHolerite240Command.ToolTipText = "CNAB Holerite 240";
			cadastroCNABHolerite240Command.UpdateOnly = false;
			cadastroCNABHolerite240Command.CommandExecute += new System.EventHandler(this.cadastroCNABHoleriteCommand_CommandExecute);
			cadastroCNABHolerite240Command.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNAB400PgtoCommand_CommandUpdate);
			movimentosArquivosCNABHoleriteCommand.Description = "Gerar Arquivos CNABs de Holerite";
			movimentosArquivosCNABHoleriteCommand.ToolTipText = "CNABs de Holerite";
			movimentosArquivosCNABHoleriteCommand.UpdateOnly = false;
			movimentosArquivosCNABHoleriteCommand.CommandExecute += new System.EventHandler(this.movimentosArquivosCNABHoleriteCommand_CommandExecute);
			movimentosArquivosCNABHoleriteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosArquivoCNABPagamento_CommandUpdate);
			cadastroCNABHolerite250Command.Description = "Cadastrar leiaute Holerite CNAB 250";
			cadastroCNABHolerite250Command.ToolTipText = "CNAB Holerite 250";
			cadastroCNABHolerite250Command.UpdateOnly = false;
			cadastroCNABHolerite250Command.CommandExecute += new System.EventHandler(this.cadastroCNABHolerite250Command_CommandExecute);
			cadastroCNABHolerite250Command.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNAB400PgtoCommand_CommandUpdate);
			relatoriosCalcPrevisaoMediasCommand.Description = "Visualizar/Imprimir Relatório de privisão de Médias";
			relatoriosCalcPrevisaoMediasCommand.ToolTipText = "Previsão de Médias";
			relatoriosCalcPrevisaoMediasCommand.UpdateOnly = false;
			relatoriosCalcPrevisaoMediasCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcPrevisaoMediasCommand_CommandExecute);
			relatoriosCalcPrevisaoMediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relOperValoresContabeisCommand.Description = "Visualizar/imprimir Valores Contábeis";
			relOperValoresContabeisCommand.UpdateOnly = false;
			relOperValoresContabeisCommand.CommandExecute += new System.EventHandler(this.relOperValoresContabeisCommand_CommandExecute);
			relOperValoresContabeisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			exibirCalculadoraCommand.Description = "Exibir calculadora de horas";
			exibirCalculadoraCommand.UpdateOnly = false;
			exibirCalculadoraCommand.CommandExecute += new System.EventHandler(this.exibirCalculadoraCommand_CommandExecute);
			exibirCalculadoraCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirCalculadoraCommand_CommandUpdate);
			relRescExtratoFGTSCommand.Description = "Visualizar/imprimir relatório de Extrato de FGTS";
			relRescExtratoFGTSCommand.ToolTipText = "Extrato de FGTS";
			relRescExtratoFGTSCommand.UpdateOnly = false;
			relRescExtratoFGTSCommand.CommandExecute += new System.EventHandler(this.relRescExtratoFGTSCommand_CommandExecute);
			movimentosTerceirosRemuneracaoCommand.Description = "Informação remuneração de terceiros.";
			movimentosTerceirosRemuneracaoCommand.ToolTipText = "Remuneração";
			movimentosTerceirosRemuneracaoCommand.UpdateOnly = false;
			movimentosTerceirosRemuneracaoCommand.CommandExecute += new System.EventHandler(this.movimentosTerceirosRemuneracaoCommand_CommandExecute);
			relatoriosGuiaGPSFacultativoCommand.Description = "Visualizar/imprimir guias - GPS Facultativo";
			relatoriosGuiaGPSFacultativoCommand.ToolTipText = "GPS Facultativo";
			relatoriosGuiaGPSFacultativoCommand.UpdateOnly = false;
			relatoriosGuiaGPSFacultativoCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGPSFacultativoCommand_CommandExecute);
			relatoriosOperProvisaoRescisoesCommand.Description = "Visualizar/imprimir provisão de rescisões";
			relatoriosOperProvisaoRescisoesCommand.ToolTipText = "Provisão de Rescisões";
			relatoriosOperProvisaoRescisoesCommand.UpdateOnly = false;
			relatoriosOperProvisaoRescisoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperProvisaoRescisoesCommand_CommandExecute);
			relOperGradesFinanceiraCommand.Description = "Visualizar/imprimir Grades Financeiras";
			relOperGradesFinanceiraCommand.ToolTipText = "Grades Financeiras";
			relOperGradesFinanceiraCommand.UpdateOnly = false;
			relOperGradesFinanceiraCommand.CommandExecute += new System.EventHandler(this.relOperGradesFinanceiraCommand_CommandExecute);
			relOperGradesFinanceiraCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosCalcEmprestimosCommand.Description = "Visualizar/imprimir relação de empréstimos";
			relatoriosCalcEmprestimosCommand.ToolTipText = "Empréstimos";
			relatoriosCalcEmprestimosCommand.UpdateOnly = false;
			relatoriosCalcEmprestimosCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcEmprestimosCommand_CommandExecute);
			relatoriosAgrupamentoCommand.Description = "Visualizar/imprimir agrupamentos de relatórios";
			relatoriosAgrupamentoCommand.ToolTipText = "Agrupamentos";
			relatoriosAgrupamentoCommand.UpdateOnly = false;
			relatoriosAgrupamentoCommand.CommandExecute += new System.EventHandler(this.relatoriosAgrupamentoCommand_CommandExecute);
			relatoriosRescAvisoPrevioDocumentosCommand.Description = "Visualizar/imprimir rescisões - avisos prévios - documentos";
			relatoriosRescAvisoPrevioDocumentosCommand.ToolTipText = "Aviso Prévio";
			relatoriosRescAvisoPrevioDocumentosCommand.UpdateOnly = false;
			relatoriosRescAvisoPrevioDocumentosCommand.CommandExecute += new System.EventHandler(this.relatoriosRescAvisoPrevioCommand_CommandExecute);
			relatoriosRescAvisoPrevioDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosCalcRelacAcumuladoresCommand.Description = "Visualizar/imprimir relação de acumuladores";
			relatoriosCalcRelacAcumuladoresCommand.ToolTipText = "Relação de Acumuladores";
			relatoriosCalcRelacAcumuladoresCommand.UpdateOnly = false;
			relatoriosCalcRelacAcumuladoresCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacAcumuladoresCommand_CommandExecute);
			relatoriosCalcRelacAcumuladoresCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperResumoQuantidadesCommand.Description = "Visualizar/imprimir resumo de quantidades";
			relatoriosOperResumoQuantidadesCommand.ToolTipText = "Resumo de Quantidades";
			relatoriosOperResumoQuantidadesCommand.UpdateOnly = false;
			relatoriosOperResumoQuantidadesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperResumoQuantidadesCommand_CommandExecute);
			relatoriosOperResumoQuantidadesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosRescisaoHomolognetRbsExternasCommand.Description = "Cadastrar rubricas externas Homolognet";
			relatoriosRescisaoHomolognetRbsExternasCommand.ToolTipText = "Rubricas Externas";
			relatoriosRescisaoHomolognetRbsExternasCommand.UpdateOnly = false;
			relatoriosRescisaoHomolognetRbsExternasCommand.CommandExecute += new System.EventHandler(this.relatoriosRescisaoHomolognetRbsExternasCommand_CommandExecute);
			relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand.Description = "Visualizar/imprimir relação de rubricas calculadas com totalização";
			relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand.ToolTipText = "Relação de Rubricas Calculadas Com Totalização";
			relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand.UpdateOnly = false;
			relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoRubricasCalculadasAnualCommand_CommandExecute);
			relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperRelacaoRubricasCommand.Description = "Visualizar/imprimir tabela de rubricas";
			relatoriosOperRelacaoRubricasCommand.ToolTipText = "Relação de Rubricas";
			relatoriosOperRelacaoRubricasCommand.UpdateOnly = false;
			relatoriosOperRelacaoRubricasCommand.CommandExecute += new System.EventHandler(this.relatoriosOperRelacaoRubricasCommand_CommandExecute);
			relatoriosOperEmprRequisicoesCommand.Description = "Visualizar/imprimir requisições de empregados";
			relatoriosOperEmprRequisicoesCommand.ToolTipText = "Requisições";
			relatoriosOperEmprRequisicoesCommand.UpdateOnly = false;
			relatoriosOperEmprRequisicoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprRequisicoesCommand_CommandExecute);
			relatoriosLegaAudespCommand.Description = "Exportar XMLs Audesp";
			relatoriosLegaAudespCommand.ToolTipText = "AUDESP";
			relatoriosLegaAudespCommand.UpdateOnly = false;
			relatoriosLegaAudespCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaAudespCommand_CommandExecute);
			cadastrosAdmissaoPreliminarCommand.Description = "Cadastrar Admissões Preliminares";
			cadastrosAdmissaoPreliminarCommand.ToolTipText = "Admissões Preliminares";
			cadastrosAdmissaoPreliminarCommand.UpdateOnly = false;
			cadastrosAdmissaoPreliminarCommand.CommandExecute += new System.EventHandler(this.cadastrosAdmissaoPreliminarCommand_CommandExecute);
			cadastrosAdmissaoPreliminarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEmpregadosCommand_CommandUpdate);
			relatoriosBenefAlimRefRelacaoCommand.Description = "Visualizar/imprimir alimentação/refeição - relação";
			relatoriosBenefAlimRefRelacaoCommand.ToolTipText = "Alimentação/Refeição";
			relatoriosBenefAlimRefRelacaoCommand.UpdateOnly = false;
			relatoriosBenefAlimRefRelacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosBenefAlimRefReciboListaCommand_CommandExecute);
			relatoriosBenefAlimRefAleloCommand.Description = "Exportar pedido Alelo";
			relatoriosBenefAlimRefAleloCommand.ToolTipText = "Alimentação/Refeição";
			relatoriosBenefAlimRefAleloCommand.UpdateOnly = false;
			relatoriosBenefAlimRefAleloCommand.CommandExecute += new System.EventHandler(this.relatoriosBenefAlimRefAleloCommand_CommandExecute);
			relatoriosBenefAlimRefAleloCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatoriosBenefAlimRefAleloCommand_CommandUpdate);
			relatoriosBenefAlimRefReciboCommand.Description = "Visualizar/imprimir alimentação/refeição - recibo";
			relatoriosBenefAlimRefReciboCommand.ToolTipText = "Alimentação/Refeição";
			relatoriosBenefAlimRefReciboCommand.UpdateOnly = false;
			relatoriosBenefAlimRefReciboCommand.CommandExecute += new System.EventHandler(this.relatoriosBenefAlimRefReciboDocumentosCommand_CommandExecute);
			arquivoPropriedadesPermissoesCommand.Description = "Configurar permissões web específicas das filiais";
			arquivoPropriedadesPermissoesCommand.UpdateOnly = false;
			arquivoPropriedadesPermissoesCommand.CommandExecute += new System.EventHandler(this.arquivoPropriedadesPermissoesCommand_CommandExecute);
			arquivoPropriedadesPermissoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.propriedadesFiliaisCommand_CommandUpdate);
			cadastroAdministrativosJudiciaisCommand.Description = "Cadastrar Administrativos/Judiciais";
			cadastroAdministrativosJudiciaisCommand.ToolTipText = "Administrativos/Judiciais";
			cadastroAdministrativosJudiciaisCommand.UpdateOnly = false;
			cadastroAdministrativosJudiciaisCommand.CommandExecute += new System.EventHandler(this.cadastroAdministrativosJudiciaisCommand_CommandExecute);
			cadastroAdministrativosJudiciaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroAdministrativosJudiciaisCommand_CommandUpdate);
			cadastroTrabalhistasCommand.Description = "Cadastrar Trabalhistas";
			cadastroTrabalhistasCommand.ToolTipText = "Trabalhistas";
			cadastroTrabalhistasCommand.UpdateOnly = false;
			cadastroTrabalhistasCommand.CommandExecute += new System.EventHandler(this.cadastroTrabalhistasCommand_CommandExecute);
			cadastroTrabalhistasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroTrabalhistasCommand_CommandUpdate);
			cadastroVerbasProcessuaisCommand.Description = "Cadastrar verbas processuais";
			cadastroVerbasProcessuaisCommand.ToolTipText = "Verbas Processuais";
			cadastroVerbasProcessuaisCommand.UpdateOnly = false;
			cadastroVerbasProcessuaisCommand.CommandExecute += new System.EventHandler(this.cadastroVerbasProcessuaisCommand_CommandExecute);
			cadastroVerbasProcessuaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroVerbasProcessuaisCommand_CommandUpdate);
			cadastroCadastroJuridicoCommand.Description = "Cadastrar processos jurídicos";
			cadastroCadastroJuridicoCommand.ToolTipText = "Cadastro Jurídico";
			cadastroCadastroJuridicoCommand.UpdateOnly = false;
			cadastroCadastroJuridicoCommand.CommandExecute += new System.EventHandler(this.cadastroCadastroJuridicoCommand_CommandExecute);
			cadastroCadastroJuridicoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroCadastroJuridicoCommand_CommandUpdate);
			cadastroCNABHolerite400Command.Description = "Cadastrar leaiute Holerite CNAB 400";
			cadastroCNABHolerite400Command.UpdateOnly = false;
			cadastroCNABHolerite400Command.CommandExecute += new System.EventHandler(this.cadastroCNABHolerite400Command_CommandExecute);
			cadastroCNABHolerite400Command.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNAB400PgtoCommand_CommandUpdate);
			movimentosReintegracaoCommand.Description = "Efetuar reintegração do empregado";
			movimentosReintegracaoCommand.ToolTipText = "Reintegração";
			movimentosReintegracaoCommand.UpdateOnly = false;
			movimentosReintegracaoCommand.CommandExecute += new System.EventHandler(this.movimentosReintegracaoCommand_CommandExecute);
			movimentosReintegracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosReintegracaoCommand_CommandUpdate);
			movimentosTerceirosAvulsosCommand.Description = "Efetuar pagamentos a avulsos não portuários";
			movimentosTerceirosAvulsosCommand.ToolTipText = "Avulso Não Portuário";
			movimentosTerceirosAvulsosCommand.UpdateOnly = false;
			movimentosTerceirosAvulsosCommand.CommandExecute += new System.EventHandler(this.movimentosTerceirosAvulsosCommand_CommandExecute);
			movimentosTerceirosAvulsosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosTerceirosAvulsosCommand_CommandUpdate);
			relOperCentrosCustosCommand.Description = "Visualizar/imprimir centros de custos";
			relOperCentrosCustosCommand.ToolTipText = "Relação de Centros de Custos";
			relOperCentrosCustosCommand.UpdateOnly = false;
			relOperCentrosCustosCommand.CommandExecute += new System.EventHandler(this.relOperCentrosCustosCommand_CommandExecute);
			relOperCentrosCustosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relOperCentrosCustosCommand_CommandUpdate);
			relatoriosRescAvisoPrevioInformativosCommand.Description = "Visualizar/imprimir rescisões - avisos prévios - informativos";
			relatoriosRescAvisoPrevioInformativosCommand.ToolTipText = "Aviso Prévio";
			relatoriosRescAvisoPrevioInformativosCommand.UpdateOnly = false;
			relatoriosRescAvisoPrevioInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosRescAvisoPrevioInformativosCommand_CommandExecute);
			relatoriosRescAvisoPrevioInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			cadastroEventoseSocialTabelasCommand.Description = "Tabelas eSocial";
			cadastroEventoseSocialTabelasCommand.ToolTipText = "Tabelas eSocial";
			cadastroEventoseSocialTabelasCommand.UpdateOnly = false;
			cadastroEventoseSocialTabelasCommand.CommandExecute += new System.EventHandler(this.cadastroEventoseSocialTabelasCommand_CommandExecute);
			cadastroEventoseSocialTabelasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEventoseSocialTabelasCommand_CommandUpdate);
			cadastroEventoseSocialIncidenciasCommand.Description = "Incidências de Rubricas";
			cadastroEventoseSocialIncidenciasCommand.ToolTipText = "Incidências de Rubricas";
			cadastroEventoseSocialIncidenciasCommand.UpdateOnly = false;
			cadastroEventoseSocialIncidenciasCommand.CommandExecute += new System.EventHandler(this.cadastroEventoseSocialIncidenciasCommand_CommandExecute);
			cadastroEventoseSocialIncidenciasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEventoseSocialIncidenciasCommand_CommandUpdate);
			relatorioseSocialRelacaoEventosEnviadosCommand.Description = "Visualizar/imprimir eventos enviados ao eSocial";
			relatorioseSocialRelacaoEventosEnviadosCommand.ToolTipText = "Relação de Eventos Enviados";
			relatorioseSocialRelacaoEventosEnviadosCommand.UpdateOnly = false;
			relatorioseSocialRelacaoEventosEnviadosCommand.CommandExecute += new System.EventHandler(this.relatorioseSocialRelacaoEventosEnviadosCommand_CommandExecute);
			relatorioseSocialRelacaoEventosEnviadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatorioseSocialRelacaoINSSFolhaXeSocialCommand.Description = "Visualizar/imprimir relação de INSS Sistema x eSocial";
			relatorioseSocialRelacaoINSSFolhaXeSocialCommand.ToolTipText = "Relação de INSS Sistema x eSocial";
			relatorioseSocialRelacaoINSSFolhaXeSocialCommand.UpdateOnly = false;
			relatorioseSocialRelacaoINSSFolhaXeSocialCommand.CommandExecute += new System.EventHandler(this.relatorioseSocialRelacaoINSSFolhaXeSocialCommand_CommandExecute);
			relatorioseSocialRelacaoINSSFolhaXeSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatorioseSocialBaseINSSFolhaXeSocialS5001Command.Description = "Visualizar/imprimir base INSS Sistema x eSocial S-5001";
			relatorioseSocialBaseINSSFolhaXeSocialS5001Command.ToolTipText = "Base INSS Sistema x eSocial S-5001";
			relatorioseSocialBaseINSSFolhaXeSocialS5001Command.UpdateOnly = false;
			relatorioseSocialBaseINSSFolhaXeSocialS5001Command.CommandExecute += new System.EventHandler(this.relatorioseSocialBaseINSSFolhaXeSocialS5001Command_CommandExecute);
			relatorioseSocialBaseINSSFolhaXeSocialS5001Command.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosOperEmprConvocacaoIntermitenteCommand.Description = "Visualizar/imprimir convocações de trabalho intermitente";
			relatoriosOperEmprConvocacaoIntermitenteCommand.ToolTipText = "Convocações de trabalho intermitente - documento";
			relatoriosOperEmprConvocacaoIntermitenteCommand.UpdateOnly = false;
			relatoriosOperEmprConvocacaoIntermitenteCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprConvocacaoIntermitenteCommand_CommandExecute);
			relatoriosOperEmprConvocacaoIntermitenteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			movimentosConvocacaoCommand.Description = "Efetuar lançamentos de convocações de intermitentes";
			movimentosConvocacaoCommand.ToolTipText = "Convocações (Intermitente)";
			movimentosConvocacaoCommand.UpdateOnly = false;
			movimentosConvocacaoCommand.CommandExecute += new System.EventHandler(this.movimentosConvocacaoCommand_CommandExecute);
			movimentosConvocacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosConvocacaoCommand_CommandUpdate);
			relatoriosLegaCoderpCommand.Description = "Exportar Arquivos Coderp";
			relatoriosLegaCoderpCommand.ToolTipText = "Coderp";
			relatoriosLegaCoderpCommand.UpdateOnly = false;
			relatoriosLegaCoderpCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaCoderpCommand_CommandExecute);
			relatoriosLegaCoderpCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			cadastroGrupoEmpresasCommand.Description = "Cadastrar grupos de empresas";
			cadastroGrupoEmpresasCommand.UpdateOnly = false;
			cadastroGrupoEmpresasCommand.CommandExecute += new System.EventHandler(this.cadastroGrupoEmpresasCommand_CommandExecute);
			cadastroGrupoEmpresasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroGrupoEmpresasCommand_CommandUpdate);
			movimentosCalculoContribuicoesCommand.Description = "Autorizar contribuições sindicais";
			movimentosCalculoContribuicoesCommand.ToolTipText = "Contribuições Sindicais";
			movimentosCalculoContribuicoesCommand.UpdateOnly = false;
			movimentosCalculoContribuicoesCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoContribuicoesCommand_CommandExecute);
			movimentosCalculoContribuicoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoContribuicoesCommand_CommandUpdate);
			cadastroSoftwareHouseCommand.Description = "Cadastrar Software Houses";
			cadastroSoftwareHouseCommand.ToolTipText = "Software Houses";
			cadastroSoftwareHouseCommand.UpdateOnly = false;
			cadastroSoftwareHouseCommand.CommandExecute += new System.EventHandler(this.cadastroSoftwareHouseCommand_CommandExecute);
			cadastroSoftwareHouseCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroSoftwareHouseCommand_CommandUpdate);
			movimentosASOCommand.Description = "Efetuar lançamentos de atestados/exames - ASO";
			movimentosASOCommand.ToolTipText = "Atestados/Exames - ASO";
			movimentosASOCommand.UpdateOnly = false;
			movimentosASOCommand.CommandExecute += new System.EventHandler(this.movimentosASOCommand_CommandExecute);
			movimentosASOCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosASOCommand_CommandUpdate);
			movimentosCATCommand.Description = "Efetuar lançamentos de CAT";
			movimentosCATCommand.ToolTipText = "Comunicação de Acidente de Trabalho - CAT";
			movimentosCATCommand.UpdateOnly = false;
			movimentosCATCommand.CommandExecute += new System.EventHandler(this.movimentosCATCommand_CommandExecute);
			movimentosCATCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCATCommand_CommandUpdate);
			movimentosCalculoBeneficioCommand.Description = "Cálculos de benefícios";
			movimentosCalculoBeneficioCommand.ToolTipText = "Cálculos de Benefícios";
			movimentosCalculoBeneficioCommand.UpdateOnly = false;
			movimentosCalculoBeneficioCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoBeneficioCommand_CommandExecute);
			movimentosCalculoBeneficioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoBeneficioCommand_CommandUpdate);
			movimentosLancamentosProcTrabCommand.Description = "Lançamentos Processos Trabalhistas";
			movimentosLancamentosProcTrabCommand.ToolTipText = "Lançamentos Processos Trabalhistas";
			movimentosLancamentosProcTrabCommand.UpdateOnly = false;
			movimentosLancamentosProcTrabCommand.CommandExecute += new System.EventHandler(this.movimentosLancamentosProcTrabCommand_CommandExecute);
			movimentosLancamentosProcTrabCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosLancamentosProcTrabCommand_CommandUpdate);
			cadastroCoeficienteJAMFGTSCommand.Description = "Cadastrar coeficiente JAM - FGTS";
			cadastroCoeficienteJAMFGTSCommand.ToolTipText = "Coeficiente JAM - FGTS";
			cadastroCoeficienteJAMFGTSCommand.UpdateOnly = false;
			cadastroCoeficienteJAMFGTSCommand.CommandExecute += new System.EventHandler(this.cadastroCoeficienteJAMFGTSCommand_CommandExecute);
			cadastroCoeficienteJAMFGTSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroCoeficienteJAMFGTSCommand_CommandUpdate);
			relatoriosBenefVRServicosCommand.Description = "Exportar arquivo VB Serviços";
			relatoriosBenefVRServicosCommand.ToolTipText = "VB Serviços";
			relatoriosBenefVRServicosCommand.UpdateOnly = false;
			relatoriosBenefVRServicosCommand.CommandExecute += new System.EventHandler(this.relatoriosBenefVRServicosCommand_CommandExecute);
			relatoriosBenefVRServicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosLegaBEMCommand.Description = null;
			relatoriosLegaBEMCommand.UpdateOnly = false;
			relatoriosLegaBEMCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaBEMCommand_CommandExecute);
			relatoriosLegaBEMCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
			relatoriosBenefPlanoSaudeRelacaoCommand.Description = "Visualizar/imprimir lançamentos de benefícios (Plano de Saúde)";
			relatoriosBenefPlanoSaudeRelacaoCommand.ToolTipText = "Relação de Benefícios";
			relatoriosBenefPlanoSaudeRelacaoCommand.UpdateOnly = false;
			relatoriosBenefPlanoSaudeRelacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosBenefPlanoSaudeRelacaoCommand_CommandExecute);
			movimentosContribuicaoSubstituidaCommand.Description = "Efetuar lançamentos de Simples Nacional - Contribuição Substituída";
			movimentosContribuicaoSubstituidaCommand.ToolTipText = "Simples Nacional - Contribuição Substituída";
			movimentosContribuicaoSubstituidaCommand.UpdateOnly = false;
			movimentosContribuicaoSubstituidaCommand.CommandExecute += new System.EventHandler(this.movimentosContribuicaoSubstituidaCommand_CommandExecute);
			movimentosContribuicaoSubstituidaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosContribuicaoSubstituidaCommand_CommandUpdate);
			movimentosReceitaBrutaCommand.Description = "Efetuar lançamentos de Simples Nacional - Receita Bruta";
			movimentosReceitaBrutaCommand.ToolTipText = "Simples Nacional - Receita Bruta";
			movimentosReceitaBrutaCommand.UpdateOnly = false;
			movimentosReceitaBrutaCommand.CommandExecute += new System.EventHandler(this.movimentosReceitaBrutaCommand_CommandExecute);
			movimentosReceitaBrutaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosReceitaBrutaCommand_CommandUpdate);
			eSocialSOCCommand.Description = "Integração SOC";
			eSocialSOCCommand.ToolTipText = "Integração SOC";
			eSocialSOCCommand.UpdateOnly = false;
			eSocialSOCCommand.CommandExecute += new System.EventHandler(this.eSocialSOCCommand_CommandExecute);
			eSocialSOCCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.eSocialSOCCommand_CommandUpdate);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 298);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(787, 22);
			this.radarStatusBar.TabIndex = 1;
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.arquivoSeparator1MenuItem,
            this.arquivoPropriedadesMenuItem,
            this.arquivoSeparadorEmailMenuItem,
            this.emailMenuItem,
            this.arquivoSeparador2MenuItem,
            this.arquivoExportarMenuItem,
            this.arquivoSeparator3MenuItem,
            this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			this.radarCommandList.SetCommand(this.arquivoSeparator1MenuItem, null);
			this.arquivoSeparator1MenuItem.Index = 2;
			this.arquivoSeparator1MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.arquivoPropriedadesMenuItem, null);
			this.arquivoPropriedadesMenuItem.Index = 3;
			this.arquivoPropriedadesMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoPropriedadesGeraisMenuItem,
            this.arquivoPropriedadesFiliaisMenuItem,
            this.arquivoPropriedadesPermissoesMenuItem});
			this.arquivoPropriedadesMenuItem.Text = "&Propriedades";
			this.radarCommandList.SetCommand(this.arquivoPropriedadesGeraisMenuItem, this.arquivoPropriedadesGeraisCommand);
			this.arquivoPropriedadesGeraisMenuItem.Index = 0;
			this.arquivoPropriedadesGeraisMenuItem.Text = "&Gerais...";
			this.radarCommandList.SetCommand(this.arquivoPropriedadesFiliaisMenuItem, this.arquivoPropriedadesFiliaisCommand);
			this.arquivoPropriedadesFiliaisMenuItem.Index = 1;
			this.arquivoPropriedadesFiliaisMenuItem.Text = "&Filiais...";
			this.radarCommandList.SetCommand(this.arquivoPropriedadesPermissoesMenuItem, this.arquivoPropriedadesPermissoesCommand);
			this.arquivoPropriedadesPermissoesMenuItem.Index = 2;
			this.arquivoPropriedadesPermissoesMenuItem.Text = "&Permissões Web...";
			this.radarCommandList.SetCommand(this.arquivoSeparadorEmailMenuItem, null);
			this.arquivoSeparadorEmailMenuItem.Index = 4;
			this.arquivoSeparadorEmailMenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.emailMenuItem, this.arquivoEmailCommand);
			this.emailMenuItem.Index = 5;
			this.emailMenuItem.Text = "&E-mail...";
			this.radarCommandList.SetCommand(this.arquivoSeparador2MenuItem, null);
			this.arquivoSeparador2MenuItem.Index = 6;
			this.arquivoSeparador2MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.arquivoExportarMenuItem, null);
			this.arquivoExportarMenuItem.Index = 7;
			this.arquivoExportarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoExportarContabilidadeMenuItem});
			this.arquivoExportarMenuItem.Text = "E&xportar";
			this.radarCommandList.SetCommand(this.arquivoExportarContabilidadeMenuItem, this.arquivoExportarContabilidadeCommand);
			this.arquivoExportarContabilidadeMenuItem.Index = 0;
			this.arquivoExportarContabilidadeMenuItem.Text = "&Contabilidade...";
			this.radarCommandList.SetCommand(this.arquivoSeparator3MenuItem, null);
			this.arquivoSeparator3MenuItem.Index = 8;
			this.arquivoSeparator3MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 9;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 1;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.exibirSeparador1MenuItem,
            this.exibirEmpresasFiliaisMenuItem,
            this.exibirCalculadoraMenuItem,
            this.exibirResumoQuantidadesMenuItem,
            this.exibirSeparadorAvisosMenuItem,
            this.exibirAvisosVencimentos});
			this.exibirMenuItem.Text = "E&xibir";
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			this.radarCommandList.SetCommand(this.exibirSeparador1MenuItem, null);
			this.exibirSeparador1MenuItem.Index = 2;
			this.exibirSeparador1MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.exibirEmpresasFiliaisMenuItem, this.exibirEmpresasFiliaisCommand);
			this.exibirEmpresasFiliaisMenuItem.Index = 3;
			this.exibirEmpresasFiliaisMenuItem.Text = "&Empresa/Filiais...";
			this.radarCommandList.SetCommand(this.exibirCalculadoraMenuItem, this.exibirCalculadoraCommand);
			this.exibirCalculadoraMenuItem.Index = 4;
			this.exibirCalculadoraMenuItem.Text = "&Calculadora...";
			this.radarCommandList.SetCommand(this.exibirResumoQuantidadesMenuItem, this.exibirResumoQuantidadesCommand);
			this.exibirResumoQuantidadesMenuItem.Index = 5;
			this.exibirResumoQuantidadesMenuItem.Text = "&Resumo de Quantidades...";
			this.radarCommandList.SetCommand(this.exibirSeparadorAvisosMenuItem, null);
			this.exibirSeparadorAvisosMenuItem.Index = 6;
			this.exibirSeparadorAvisosMenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.exibirAvisosVencimentos, this.exibirAvisosVencimentosCommand);
			this.exibirAvisosVencimentos.Index = 7;
			this.exibirAvisosVencimentos.Text = "&Avisos de Vencimentos...";
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 6;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.ajudaSeparator1MenuItem,
            this.ajudaAtualizacoesMenuItem,
            this.ajudaSeparator2MenuItem,
            this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			this.radarCommandList.SetCommand(this.ajudaSeparator1MenuItem, null);
			this.ajudaSeparator1MenuItem.Index = 2;
			this.ajudaSeparator1MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.ajudaAtualizacoesMenuItem, null);
			this.ajudaAtualizacoesMenuItem.Index = 3;
			this.ajudaAtualizacoesMenuItem.Text = "A&tualizações";
			this.radarCommandList.SetCommand(this.ajudaSeparator2MenuItem, null);
			this.ajudaSeparator2MenuItem.Index = 4;
			this.ajudaSeparator2MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 5;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
			this.cadastrosMenuItem.Index = 2;
			this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroUsuariosMenuItem,
            this.cadastroEmpresasFiliaisMenuItem,
            this.cadastroSoftwareHouseMenuItem,
            this.cadastrosSeparador1MenuItem,
            this.cadastroPlanoEmpresarialMenuItem,
            this.cadastroHistoricosMenuItem,
            this.cadastrosSeparador2MenuItem,
            this.cadastroDocumentosMenuItem,
            this.cadastroFormasPagamentoMenuItem,
            this.cadastroPortadoresMenuItem,
            this.cadastrosSeparador3MenuItem,
            this.cadastroEstadosMunicipiosMenuItem,
            this.cadastroFeriadosMenuItem,
            this.cadastroIndicesMenuItem,
            this.cadastrosSeparador4MenuItem,
            this.cadastroHorariosMenuItem,
            this.cadastroEscalasMenuItem,
            this.cadastroCargosMenuItem,
            this.cadastroDepartamentosMenuItem,
            this.cadastroCentrosCustosMenuItem,
            this.cadastroSituacoesMenuItem,
            this.cadastroEventosMenuItem,
            this.cadastroSindicatosMenuItem,
            this.cadastrosSeparador5MenuItem,
            this.cadastroAtestadosMenuItem,
            this.cadastroExamesMenuItem,
            this.cadastroTreinamentoMenuItem,
            this.cadastrosSeparador6MenuItem,
            this.admissaoPreliminarMenuItem,
            this.cadastroEmpregadosMenuItem,
            this.cadastroEmpregadosComplementosMenuItem,
            this.cadastrosSeparador7MenuItem,
            this.cadastroTabelasLegaisMenuItem,
            this.cadastroConselhosProfissionaisMenuItem,
            this.cadastrosTerceirosMenuItem,
            this.cadastroFaixasSalariaisMenuItem,
            this.cadastroPermissoesRHMenuItem,
            this.cadastrosSeparador8MenuItem,
            this.cadastroBeneficiosMenuItem,
            this.cadastroLinhasTransporteMenuItem,
            this.cadastroResponsaveisMenuItem,
            this.cadastroPisosEstaduaisMenuItem,
            this.cadastrosSeparador9MenuItem,
            this.cadastroCadastroJuridicoMenuItem,
            this.cadastroProcessosVinculadosMenuItem,
            this.cadastrosSeparador10MenuItem,
            this.grupoEmpresasMenuItem,
            this.cadastroValoresContabeisMenuItem,
            this.cadastroGruposValoresContabeisMenuItem,
            this.cadastroGradesContabeis2MenuItem,
            this.cadastrosSeparador11MenuItem,
            this.cadastroAgrupamentoRelatoriosMenuItem,
            this.cadastrosLeiautesMenuItem});
			this.cadastrosMenuItem.Text = "&Cadastros";
			this.radarCommandList.SetCommand(this.cadastroUsuariosMenuItem, this.cadastroUsuariosCommand);
			this.cadastroUsuariosMenuItem.Index = 0;
			this.cadastroUsuariosMenuItem.Text = "&Usuários...";
			this.radarCommandList.SetCommand(this.cadastroEmpresasFiliaisMenuItem, this.cadastroEmpresasFiliaisCommand);
			this.cadastroEmpresasFiliaisMenuItem.Index = 1;
			this.cadastroEmpresasFiliaisMenuItem.Text = "&Empresa/Filiais...";
			this.radarCommandList.SetCommand(this.cadastroSoftwareHouseMenuItem, this.cadastroSoftwareHouseCommand);
			this.cadastroSoftwareHouseMenuItem.Index = 2;
			this.cadastroSoftwareHouseMenuItem.Text = "&Software House...";
			this.radarCommandList.SetCommand(this.cadastrosSeparador1MenuItem, null);
			this.cadastrosSeparador1MenuItem.Index = 3;
			this.cadastrosSeparador1MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.cadastroPlanoEmpresarialMenuItem, null);
			this.cadastroPlanoEmpresarialMenuItem.Index = 4;
			this.cadastroPlanoEmpresarialMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroPlanoEmpresarialContabilMenuItem,
            this.cadastroPlanoEmpresarialGerencialMenuItem});
			this.cadastroPlanoEmpresarialMenuItem.Text = "&Plano Empresarial";
			this.radarCommandList.SetCommand(this.cadastroPlanoEmpresarialContabilMenuItem, this.cadastroPlanoEmpresarialContabilCommand);
			this.cadastroPlanoEmpresarialContabilMenuItem.Index = 0;
			this.cadastroPlanoEmpresarialContabilMenuItem.Text = "&Contábil...";
			this.radarCommandList.SetCommand(this.cadastroPlanoEmpresarialGerencialMenuItem, this.cadastroPlanoEmpresarialGerencialCommand);
			this.cadastroPlanoEmpresarialGerencialMenuItem.Index = 1;
			this.cadastroPlanoEmpresarialGerencialMenuItem.Text = "&Gerencial...";
			this.radarCommandList.SetCommand(this.cadastroHistoricosMenuItem, this.cadastroHistoricosCommand);
			this.cadastroHistoricosMenuItem.Index = 5;
			this.cadastroHistoricosMenuItem.Text = "&Históricos...";
			this.radarCommandList.SetCommand(this.cadastrosSeparador2MenuItem, null);
			this.cadastrosSeparador2MenuItem.Index = 6;
			this.cadastrosSeparador2MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.cadastroDocumentosMenuItem, this.cadastroDocumentosCommand);
			this.cadastroDocumentosMenuItem.Index = 7;
			this.cadastroDocumentosMenuItem.Text = "&Documentos...";
			this.radarCommandList.SetCommand(this.cadastroFormasPagamentoMenuItem, this.cadastroFormasPagamentoCommand);
			this.cadastroFormasPagamentoMenuItem.Index = 8;
			this.cadastroFormasPagamentoMenuItem.Text = "F&ormas de Pagamento...";
			this.radarCommandList.SetCommand(this.cadastroPortadoresMenuItem, this.cadastroPortadoresCommand);
			this.cadastroPortadoresMenuItem.Index = 9;
			this.cadastroPortadoresMenuItem.Text = "&Portadores...";
			this.radarCommandList.SetCommand(this.cadastrosSeparador3MenuItem, null);
			this.cadastrosSeparador3MenuItem.Index = 10;
			this.cadastrosSeparador3MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.cadastroEstadosMunicipiosMenuItem, this.cadastroEstadosMunicipiosCommand);
			this.cadastroEstadosMunicipiosMenuItem.Index = 11;
			this.cadastroEstadosMunicipiosMenuItem.Text = "Estados/&Municípios...";
			this.radarCommandList.SetCommand(this.cadastroFeriadosMenuItem, this.cadastroFeriadosCommand);
			this.cadastroFeriadosMenuItem.Index = 12;
			this.cadastroFeriadosMenuItem.Text = "&Feriados...";
			this.radarCommandList.SetCommand(this.cadastroIndicesMenuItem, this.cadastroIndicesCommand);
			this.cadastroIndicesMenuItem.Index = 13;
			this.cadastroIndicesMenuItem.Text = "Índ&ices...";
			this.radarCommandList.SetCommand(this.cadastrosSeparador4MenuItem, null);
			this.cadastrosSeparador4MenuItem.Index = 14;
			this.cadastrosSeparador4MenuItem.Text = "-";
			this.radarCommandList.SetCommand(this.cadastroHorariosMenuItem, this.cadastroHorariosCommand);
			this.cadastroHorariosMenuItem.Index = 15;
			this.cadastroHorariosMenuItem.Text = "Ho&rários...";
			this.radarCommandList.SetCommand(this.cadastroEscalasMenuItem, this.cadastroEscalasCommand);
			this.cadastroEscalasMenuItem.Index = 16;
			this.cadastroEscalasMenuItem.Text = "E&scalas...";
			this.radarCommandList.SetCommand(this.cadastroCargosMenuItem, this.cadastroCargosCommand);
			this.cadastroCargosMenuItem.Index = 17;
			this.cadastroCargosMenuItem.Text = "&Cargos...";
			this.radarCommandList.SetCommand(this.cadastroDepartamentosMenuItem, this.cadastroDepartamentosCommand);
			this.cadastroDepartamentosMenuItem.Index = 18;
			this.cadastroDepartamentosMenuItem.Text = "Dep&artamentos...";
			this.radarCommandList.SetCommand(this.cadastroCentrosCustosMenuItem, this.cadastrosCentroCustoCommand);
			this.cadastroCentrosCustosMenuItem.Index = 19;
			this.cadastroCentrosCustosMenuItem.Text = "Centros de C&ustos...";
			this.radarCommandList.SetCommand(this.cadastroSituacoesMenuItem, this.cadastroSituacoesCommand);
			this.cadastroSituacoesMenuItem.Index = 20;
			this.cadastroSituacoesMenuItem.Text = "Si&tuações...";
			this.radarCommandList.SetCommand(this.cadastroEventosMenuItem, null);
			this.cadastroEventosMenuItem.Index = 21;
			this.cadastroEventosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEventosTabelasMenuItem,
            this.cadastroEventoseSocialMenuItem,
            this.cadastroEventosEventosMenuItem,
            this.cadastroEventosGruposMenuItem,
            this.cadastroEventosAdicionaisMenuItem,
            this.cadastroEventosMediasMenuItem,
            this.cadastroRegrasPersonalizadasMenuItem});
			this.cadastroEventosMenuItem.Text = "Ru&bricas";
			this.radarCommandList.SetCommand(this.cadastroEventosTabelasMenuItem, this.cadastroTabelasCommand);
			this.cadastroEventosTabelasMenuItem.Index = 0;
			this.cadastroEventosTabelasMenuItem.Text = "Ta&belas...";
			this.cadastroEventosTabelasMenuItem.Visible = false;
			this.radarCommandList.SetCommand(this.cadastroEventoseSocialMenuItem, null);
			this.cadastroEventoseSocialMenuItem.Index = 1;
			this.cadastroEventoseSocialMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEventoseSocialTabelasMenuItem,
            this.cadastroEventoseSocialIncidenciasMenuItem});
			this.cadastroEventoseSocialMenuItem.Text = "eSocial";
			this.radarCommandList.SetCommand(this.cadastroEventoseSocialTabelasMenuItem, this.cadastroEventoseSocialTabelasCommand);
			this.cadastroEventoseSocialTabelasMenuItem.Index = 0;
			this.cadastroEventoseSocialTabelasMenuItem.Text = "Tabelas...";
			this.radarCommandList.SetCommand(this.cadastroEventoseSocialIncidenciasMenuItem, this.cadastroEventoseSocialIncidenciasCommand);
			this.cadastroEventoseSocialIncidenciasMenuItem.Index = 1;
			this.cadastroEventoseSocialIncidenciasMenuItem.Text = "Incidências...";
			this.radarCommandList.SetCommand(this.cadastroEventosEventosMenuItem, this.cadastroEventosCommand);
			this.cadastroEventosEventosMenuItem.Index = 2;
			this.cadastroEventosEventosMenuItem.Text = "&Tabela Rubricas...";
			this.radarCommandList.SetCommand(this.cadastroEventosGruposMenuItem, this.cadastroGruposEventosCommand);
			this.cadastroEventosGruposMenuItem.Index = 3;
			this.cadastroEventosGruposMenuItem.Text = "&Grupos de Rubricas...";
			this.radarCommandList.SetCommand(this.cadastroEventosAdicionaisMenuItem, this.cadastroAdicionaisCommand);
			this.cadastroEventosAdicionaisMenuItem.Index = 4;
			this.cadastroEventosAdicionaisMenuItem.Text = "&Adicionais...";
			this.radarCommandList.SetCommand(this.cadastroEventosMediasMenuItem, this.cadastroMediasCommand);
			this.cadastroEventosMediasMenuItem.Index = 5;
			this.cadastroEventosMediasMenuItem.Text = "Médias...";
			this.radarCommandList.SetCommand(this.cadastroRegrasPersonalizadasMenuItem, this.cadastroRegrasPersonalizadasCommand);
			this.cadastroRegrasPersonalizadasMenuItem.Index = 6;
		}
	}
}
