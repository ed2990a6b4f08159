/*
 * Binds toolbar buttons to commands, registers the commands, and gives them descriptions, tooltips
 * and handlers.
 */
using System;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha
{
    public partial class MainForm : RadarDataForm
    {
        #region Initialization

        #region InitializeComponent

        /// <summary>
        /// Some commands share an update handler, such as the report and guide commands using
        /// relatorios_CommandUpdate.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // radarToolBar
            // 
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(787, 69);
            this.radarToolBar.TabIndex = 0;
            // 
            // exibirEmpresasFiliaisToolBarButton
            // 
            this.radarCommandList.SetCommand(this.exibirEmpresasFiliaisToolBarButton, this.exibirEmpresasFiliaisCommand);
            this.exibirEmpresasFiliaisToolBarButton.Name = "exibirEmpresasFiliaisToolBarButton";
            // 
            // movimentoCalculoDefinirToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoCalculoDefinirToolBarButton, this.movimentosCalculoDefinirCalculoCommand);
            this.movimentoCalculoDefinirToolBarButton.Name = "movimentoCalculoDefinirToolBarButton";
            // 
            // movimentoCalculoCalcularToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoCalculoCalcularToolBarButton, this.movimentosCalculoEfetuarCalculoCommand);
            this.movimentoCalculoCalcularToolBarButton.Name = "movimentoCalculoCalcularToolBarButton";
            // 
            // movimentoCalculoEventosProgramadosToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoCalculoEventosProgramadosToolBarButton, this.movimentosCalculoEventosProgramadosCommand);
            this.movimentoCalculoEventosProgramadosToolBarButton.Name = "movimentoCalculoEventosProgramadosToolBarButton";
            // 
            // movimentoReajusteSalarialToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoReajusteSalarialToolBarButton, this.movimentosReajusteSalarialCommand);
            this.movimentoReajusteSalarialToolBarButton.Name = "movimentoReajusteSalarialToolBarButton";
            // 
            // movimentoFeriasToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoFeriasToolBarButton, this.movimentosFeriasCommand);
            this.movimentoFeriasToolBarButton.Name = "movimentoFeriasToolBarButton";
            // 
            // movimentoRescisaoAvisoPrevioToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoRescisaoAvisoPrevioToolBarButton, this.movimentosRescisaoAvisoPrevioCommand);
            this.movimentoRescisaoAvisoPrevioToolBarButton.Name = "movimentoRescisaoAvisoPrevioToolBarButton";
            // 
            // movimentoRescisaoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoRescisaoToolBarButton, this.movimentosRescisaoCommand);
            this.movimentoRescisaoToolBarButton.Name = "movimentoRescisaoToolBarButton";
            // 
            // movimentoAfastamentoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoAfastamentoToolBarButton, this.movimentosAfastamentosCommand);
            this.movimentoAfastamentoToolBarButton.Name = "movimentoAfastamentoToolBarButton";
            // 
            // cadastroEmpregadoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.cadastroEmpregadoToolBarButton, this.cadastroEmpregadosCommand);
            this.cadastroEmpregadoToolBarButton.Name = "cadastroEmpregadoToolBarButton";
            // 
            // cadastroTerceirosToolBarButton
            // 
            this.radarCommandList.SetCommand(this.cadastroTerceirosToolBarButton, this.cadastrosTerceirosCommand);
            this.cadastroTerceirosToolBarButton.Name = "cadastroTerceirosToolBarButton";
            // 
            // cadastroSindicatoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.cadastroSindicatoToolBarButton, this.cadastroSindicatosCommand);
            this.cadastroSindicatoToolBarButton.Name = "cadastroSindicatoToolBarButton";
            // 
            // cadastroPrevidenciaSocialToolBarButton
            // 
            this.radarCommandList.SetCommand(this.cadastroPrevidenciaSocialToolBarButton, this.cadastroPrevidenciaSocialCommand);
            this.cadastroPrevidenciaSocialToolBarButton.Name = "cadastroPrevidenciaSocialToolBarButton";
            // 
            // cadastroEventoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.cadastroEventoToolBarButton, this.cadastroEventosCommand);
            this.cadastroEventoToolBarButton.Name = "cadastroEventoToolBarButton";
            // 
            // movimentoLancamentoValeTranspToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoLancamentoValeTranspToolBarButton, this.movimentosLancamentoVTCommand);
            this.movimentoLancamentoValeTranspToolBarButton.Name = "movimentoLancamentoValeTranspToolBarButton";
            // 
            // movimentoCalculoValeTranspToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoCalculoValeTranspToolBarButton, this.movimentosCalculoVTCommand);
            this.movimentoCalculoValeTranspToolBarButton.Name = "movimentoCalculoValeTranspToolBarButton";
            // 
            // movimentoCalculoConferenciaIndividualToolBarButton
            // 
            this.radarCommandList.SetCommand(this.movimentoCalculoConferenciaIndividualToolBarButton, this.movimentosCalculoConferenciaIndividualCommand);
            this.movimentoCalculoConferenciaIndividualToolBarButton.Name = "movimentoCalculoConferenciaIndividualToolBarButton";
            // 
            // eSocialEventosPeriodicosToolBarButton
            // 
            this.radarCommandList.SetCommand(this.eSocialEventosPeriodicosToolBarButton, this.eSocialPeriodicosCommand);
            this.eSocialEventosPeriodicosToolBarButton.Name = "eSocialEventosPeriodicosToolBarButton";
            // 
            // eSocialPaineleSocialToolBarButton
            // 
            this.radarCommandList.SetCommand(this.eSocialPaineleSocialToolBarButton, this.eSocialPainelCommand);
            this.eSocialPaineleSocialToolBarButton.Name = "eSocialPaineleSocialToolBarButton";
            // 
            // eSocialMensageriaeSocialToolBarButton
            // 
            this.radarCommandList.SetCommand(this.eSocialMensageriaeSocialToolBarButton, this.eSocialMensageriaCommand);
            this.eSocialMensageriaeSocialToolBarButton.Name = "eSocialMensageriaeSocialToolBarButton";
            // 
            // relatorioGuiaGPSToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioGuiaGPSToolBarButton, this.relatoriosGuiaGPSCommand);
            this.relatorioGuiaGPSToolBarButton.Name = "relatorioGuiaGPSToolBarButton";
            // 
            // relatorioGuiaGFIPNormalToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioGuiaGFIPNormalToolBarButton, this.relatoriosGuiaGFIPNormalCommand);
            this.relatorioGuiaGFIPNormalToolBarButton.Name = "relatorioGuiaGFIPNormalToolBarButton";
            // 
            // relatorioGuiaDARFToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioGuiaDARFToolBarButton, this.relatoriosGuiaDARFCommand);
            this.relatorioGuiaDARFToolBarButton.Name = "relatorioGuiaDARFToolBarButton";
            // 
            // relatorioLegalCAGEDToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioLegalCAGEDToolBarButton, this.relatoriosLegaCAGEDArquivoCommand);
            this.relatorioLegalCAGEDToolBarButton.Name = "relatorioLegalCAGEDToolBarButton";
            // 
            // relatorioLegalRAISArquivoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioLegalRAISArquivoToolBarButton, this.relatoriosLegaRAISArquivoCommand);
            this.relatorioLegalRAISArquivoToolBarButton.Name = "relatorioLegalRAISArquivoToolBarButton";
            // 
            // relatorioLegalDIRFArquivoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioLegalDIRFArquivoToolBarButton, this.relatoriosLegaDIRFArquivoCommand);
            this.relatorioLegalDIRFArquivoToolBarButton.Name = "relatorioLegalDIRFArquivoToolBarButton";
            // 
            // relatorioFavoritosToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatorioFavoritosToolBarButton, this.relatoriosFavoritosCommand);
            this.relatorioFavoritosToolBarButton.Name = "relatorioFavoritosToolBarButton";
            // 
            // relatoriosPowerBIToolBarButton
            // 
            this.radarCommandList.SetCommand(this.relatoriosPowerBIToolBarButton, this.relatoriosPowerBICommand);
            this.relatoriosPowerBIToolBarButton.Name = "relatoriosPowerBIToolBarButton";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new Command[] {
            // Arquivo
            this.arquivoPropriedadesCommand,
            this.arquivoPropriedadesGeraisCommand,
            this.arquivoPropriedadesFiliaisCommand,
            this.arquivoEmailCommand,
            // Exibir
            this.exibirResumoQuantidadesCommand,
            this.exibirAvisosVencimentosCommand,
            this.exibirEmpresasFiliaisCommand,
            // Cadastro(s)
            this.cadastroUsuariosCommand,
            this.cadastroPermissoesRHCommand,
            this.cadastroPisosEstaduaisCommand,
            this.cadastroHistoricosCommand,
            this.cadastroSituacoesCommand,
            this.cadastroEmpresasFiliaisCommand,
            this.cadastroPlanoEmpresarialContabilCommand,
            this.cadastroConselhosProfissionaisCommand,
            this.cadastroPlanoEmpresarialGerencialCommand,
            this.cadastroDocumentosCommand,
            this.cadastroFormasPagamentoCommand,
            this.cadastroEstadosMunicipiosCommand,
            this.cadastroFeriadosCommand,
            this.cadastroDepartamentosCommand,
            this.cadastroEmpregadosCommand,
            this.cadastroAtestadosCommand,
            this.cadastroBeneficiosCommand,
            this.cadastroTreinamentosCommand,
            this.cadastroExamesCommand,
            this.cadastroFaixasSalariaisCommand,
            this.cadastroCargosCommand,
            this.cadastroHorariosCommand,
            this.cadastroEscalasCommand,
            this.cadastroRegrasPersonalizadasCommand,
            this.cadastroEventosCommand,
            this.cadastroTabelasCommand,
            this.cadastroGruposEventosCommand,
            this.cadastroAdicionaisCommand,
            this.cadastroMediasCommand,
            this.cadastroSindicatosCommand,
            this.cadastroPrevidenciaSocialCommand,
            this.cadastroImpostoRendaCommand,
            this.cadastroLeiautesCommand,
            this.cadastroIndicesCommand,
            this.cadastroLinhasTransporteCommand,
            this.cadastroEmpresasTransporteCommand,
            this.cadastroPortadoresCommand,
            this.cadastroMultiplosVinculosCommand,
            this.cadastrosTerceirosCommand,
            this.cadastroResponsaveisCommand,
            this.cadastrosLeiauteCNAB240PgtoCommand,
            this.cadastroGradesContabeis2Command,
            this.cadastrosLeiauteCNAB400PgtoCommand,
            this.cadastrosLeiauteCNABAberturaContaCommand,
            this.cadastroValoresContabeisCommand,
            this.cadastroGruposValoresContabeisCommand,
            this.cadastroAgrupamentoRelatoriosCommand,
            this.cadastroAdministrativosJudiciaisCommand,
            this.cadastroTrabalhistasCommand,
            this.cadastroVerbasProcessuaisCommand,
            // Movimento(s)
            this.movimentosCalculoRateioCommand,
            this.movimentosCalculoEventosProgramadosCommand,
            this.movimentosCalculoDefinirCalculoCommand,
            this.movimentosCalculoEfetuarCalculoCommand,
            this.movimentosCalculoEmprestimosCommand,
            this.movimentosCalculoConferenciaIndividualCommand,
            this.movimentosAdicionaisCommand,
            this.movimentosBeneficiosCommand,
            this.movimentosCoparticipacaoCommand,
            this.movimentosAfastamentosCommand,
            this.movimentosReducaoSuspensaoCommand,
            this.movimentosAtualizacoesCTPSCommand,
            this.movimentosFeriasCommand,
            this.movimentosIRRFSimplificadoCommand,
            this.cadastroEmpregadoComplementosCommand,
            this.movimentosRescisaoCommand,
            this.movimentosReajusteSalarialCommand,
            this.movimentosTransferenciaCommand,
            this.movimentosTreinamentoCommand,
            this.movimentosArquivoCNABPagamentoCommand,
            this.movimentosArquivoCNABAberturaContaCommand,
            this.movimentosTerceirosMaoDeObraCommand,
            this.movimentosObraTerceirosPagamentosCommand,
            this.movimentosObraTerceirosRecebimentosCommand,
            this.movimentosPrevidenciaSocialCompensacaoINSSCommand,
            this.movimentosComposicaoValoresCommand,
            this.movimentosIntegracaoRadarContabilCommand,
            this.movimentosIntegracaoFinanceiroCommand,
            this.movimentosContabilizacaoSiareCommand,
            this.movimentosContabilizacaoKryptonCommand,
            this.movimentosContabilizacaoDravaniaCommand,

            this.movimentosProgramacoesCommand,
            this.eSocialPainelCommand,
            this.eSocialPeriodicosCommand,

            this.movimentosDIRFPlanosSaudeCommand,
            this.movimentosDIRFLucrosCommand,
            this.portaria41Command,
            this.diversasCommand,
            this.movimentosProvisaoCalculoCommand,
            this.movimentosProvisaoConferenciaCommand,
            this.movimentosCalculoVTCommand,
            this.movimentosLancamentoVTCommand,
            this.movimentosDesoneracaoCommand,
            // Relatório(s)
            this.relatoriosCalcRateioCCCommand,
            this.relatoriosCalcRecibosPagamentoCommand,
            this.relatoriosCalcRecibosPagamentoCartaCommand,
            this.relatoriosCalcRecibosPensaoAlimenticiaCommand,
            this.relatoriosCalcResumoCalculoCommand,
            this.relatoriosCalcRelacaoCalculoCommand,
            this.relatoriosCalcRelacaoConveniosCommand,
            this.relatoriosCalcRelacaoCustosCommand,
            this.relatoriosCalcRelacaoLiquidosPagarCommand,
            this.relatoriosCalcRelacMensalCommand,
            this.relatoriosCalcRelacPorPeriodoCommand,
            this.relatoriosCalcRelacaoFGTSCommand,
            this.relatoriosCalcRelacaoIRRFCommand,
            this.relatoriosCalcRelacaoINSSCommand,
            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand,
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand,
            this.relatoriosCalcRelacaoPISCommand,
            this.relatoriosCalcRelacaoCmpINSSCommand,
            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand,
            this.relatoriosCalcMapasTrocoCommand,
            this.relatoriosCalcFichaFncEmpCommand,
            this.relatoriosCalcFichaFnEveCalcCommand,
            this.relatoriosCalcMediasCommand,
            this.relatoriosAfasInformativosCommand,
            this.relatoriosGradeContabilCommand,
            this.relatoriosAfasDocumentosCommand,
            this.relatoriosFeriInformativosCommand,
            this.relatoriosFeriDocumentosCommand,
            this.relatoriosTransferenciasCommand,
            this.relatoriosRescInformativosCommand,
            this.relatoriosRescDocumentosCommand,
            this.relatoriosRescRSDArquivoCommand,
            this.relatoriosValeLancamentosCommand,
            this.relatoriosValeRecibosEntregaListaCommand,
            this.relatoriosValeRecibosEntregaDocsCommand,
            this.relatoriosValeMapaAnaliticosCommand,
            this.relatoriosValeMapaSinteticosCommand,
            this.relatoriosValeRIOCUsuariosCommand,
            this.relatoriosValeRIOCPedidosCommand,
            this.relatoriosValeVBServicosCommand,
            this.relatoriosGRBServicosCommand,
            this.relatoriosSodexoCommand,
            this.relatoriosTercRPCICommand,
            this.relatoriosTercPagamentosCommand,
            this.relatoriosTercRecebimentosCommand,
            this.relatoriosGuiaGFIPNormalCommand,
            this.relatoriosGuiaGFIPRetificadoraCommand,
            this.relatoriosGuiaGFIPAcordoDissidioCommand,
            this.relatoriosGuiaGPSCommand,
            this.relatoriosGuiaGPS2aViaCommand,
            this.relatoriosGuiaDARFCommand,
            this.relatoriosGuiaDARFPISFolhaCommand,
            this.relatoriosGuiaDARFContribuicaoCommand,
            this.relatoriosGuiaDARF2aViaCommand,
            this.relatoriosGuiaGRRFAcordoDissidioCommand,
            this.relatoriosGuiaGRRFComplementarCommand,
            this.relatoriosGuiaGRRFNormalCommand,
            this.relatoriosGuiaContribuicoesSindicaisCommand,
            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand,
            this.relatoriosLegaRAISArquivoCommand,
            this.relatoriosLegaRAISRelatorioCommand,
            this.relatoriosLegaDIRFArquivoCommand,
            this.relatoriosLegaDIRFRelatorioCommand,
            this.relatoriosLegaCAGEDArquivoCommand,
            this.eSocialQualificacaoArquivoCommand,
            this.eSocialQualificacaoRetornoCommand,
            this.eSocialQualificacaoRelacaoCommand,
            this.relatoriosLegaCAGEDRelCommand,
            this.relatoriosLegaPPPCommand,
            this.relatoriosLegaHomolognetCommand,
            this.relatoriosLegaMANADCommand,
            this.relatoriosLegaComprovantesRendimentosCommand,
            this.relatoriosOperEmpregadosSinteticoCommand,
            this.relatoriosOperAtestadosRelacaoCommand,
            this.relatoriosOperAtestadosExamesCommand,
            this.relatoriosOperAtestadosRequisicaoCommand,
            this.relatoriosOperAtualizacoesCTPSCommand,
            this.relatoriosOperContabilizacoesCommand,
            this.relatoriosOperDesoneracoesCommand,
            this.relatoriosOperEventosAltAutomTabEvtosCommand,
            this.relatoriosOperEmprInformativosCommand,
            this.relOperEmprTermoQuitacaoCommand,
            this.relatoriosOperAutonInformativosCommand,
            this.relatoriosOperEmprContratosCommand,
            this.relatoriosOperEmprDocumentosCommand,
            this.relatoriosOperEmprEtiquetasCommand,
            this.relatoriosOperEmprFichariosCommand,
            this.relatoriosOperEmprRelacoesCommand,
            this.relatoriosOperEmprRelacaoSalCommand,
            this.relatoriosOperProvisoesCommand,
            this.relatoriosOperSindicatosCommand,
            this.relatoriosOperDepartamentoCommand,
            this.relatoriosOperCargosCommand,
            this.relatoriosOperFaixasSalariaisCommand,
            this.relatoriosOperCartoesPontoCommand,
            this.relatoriosOperEventosTabelaEventosCommand,
            this.relatoriosOperValeAlimReciboCommand,
            this.relatoriosOperValeAlimRelacaoCommand,
            this.relatoriosOperEvtosProgramadosCommand,
            this.relatoriosQuantidadeFuncionariosCommand,
            this.relatoriosQuantidadeFuncionariosSituacaoCommand,
            this.arquivoExportarContabilidadeCommand,
            this.cadastroMultiplosVinculosTerceiroCommand,
            this.cadastroMultiplosVinculosEmpregadoCommand,
            this.cadastrosCentroCustoCommand,
            this.relatoriosOperEmpRevezamentoCommand,
            this.relatoriosRelacaoFilhosCommand,
            this.relatoriosOperApontamentoCommand,
            this.relatoriosValeASTRANSPPedidosCommand,
            this.relatoriosOperHorariosCommand,
            this.relatoriosCommand,
            this.movimentosMultiplosVinculosCommand,
            this.movimentosTerceirosCommand,
            this.movimentosPrevidenciaSocialCommand,
            this.movimentosIntegracoesCommand,
            this.movimentosArquivosCNABCommand,
            this.movimentosProvisaoCommand,
            this.cadastroCNABHolerite240Command,
            this.movimentosArquivosCNABHoleriteCommand,
            this.cadastroCNABHolerite250Command,
            this.relatoriosCalcPrevisaoMediasCommand,

            this.relOperValoresContabeisCommand,
            this.exibirCalculadoraCommand,
            this.relRescExtratoFGTSCommand,
            this.movimentosTerceirosRemuneracaoCommand,
            this.relatoriosGuiaGPSFacultativoCommand,
            this.relatoriosOperProvisaoRescisoesCommand,

            this.relOperGradesFinanceiraCommand,
            this.movimentosRescisaoAvisoPrevioCommand,
            this.relatoriosCalcEmprestimosCommand,
            this.relatoriosAgrupamentoCommand,
            this.relatoriosRescAvisoPrevioDocumentosCommand,
            this.relatoriosCalcRelacAcumuladoresCommand,
            this.relatoriosOperResumoQuantidadesCommand,
            this.relatoriosRescisaoHomolognetRbsExternasCommand,
            this.relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand,
            this.relatoriosOperRelacaoRubricasCommand,
            this.relatoriosOperEmprRequisicoesCommand,
            this.relatoriosLegaAudespCommand,
            this.cadastrosAdmissaoPreliminarCommand,
            this.relatoriosBenefAlimRefRelacaoCommand,
            this.relatoriosBenefAlimRefAleloCommand,
            this.relatoriosBenefAlimRefReciboCommand,
            this.eSocialMensageriaCommand,
            this.relatoriosFavoritosCommand,
            this.arquivoPropriedadesPermissoesCommand,
            this.cadastroCadastroJuridicoCommand,
            this.relatoriosPowerBICommand,
            this.cadastroCNABHolerite400Command,
            this.movimentosReintegracaoCommand,
            this.movimentosTerceirosAvulsosCommand,
            this.relOperCentrosCustosCommand,
            this.relatoriosRescAvisoPrevioInformativosCommand,
            this.cadastroEventoseSocialTabelasCommand,
            this.cadastroEventoseSocialIncidenciasCommand,
            this.relatorioseSocialRelacaoEventosEnviadosCommand,
            this.relatorioseSocialRelacaoINSSFolhaXeSocialCommand,
            this.relatorioseSocialBaseINSSFolhaXeSocialS5001Command,
            this.relatoriosOperEmprConvocacaoIntermitenteCommand,
            this.movimentosConvocacaoCommand,
            this.relatoriosLegaBrinevikCommand,
            this.cadastroGrupoEmpresasCommand,
            this.movimentosCalculoContribuicoesCommand,
            this.cadastroSoftwareHouseCommand,
            this.movimentosASOCommand,
            this.movimentosCATCommand,
            this.movimentosCalculoBeneficioCommand,
            this.movimentosLancamentosProcTrabCommand,
            this.cadastroCoeficienteJAMFGTSCommand,
            this.relatoriosBenefVRServicosCommand,
            this.relatoriosLegaBEMCommand,
            this.relatoriosBenefPlanoSaudeRelacaoCommand,
            this.movimentosContribuicaoSubstituidaCommand,
            this.movimentosReceitaBrutaCommand,
            this.eSocialSOCCommand,
            this.relatoriosOperTerProcTrabInformativosCommand
            });
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirEmpresasFiliaisCommand
            // 
            this.exibirEmpresasFiliaisCommand.Description = "Ativar ou desativar empresa/filiais";
            this.exibirEmpresasFiliaisCommand.ToolTipText = "Empresa/Filiais";
            this.exibirEmpresasFiliaisCommand.UpdateOnly = false;
            this.exibirEmpresasFiliaisCommand.CommandExecute += new System.EventHandler(this.exibirEmpresasFiliaisCommand_CommandExecute);
            this.exibirEmpresasFiliaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirEmpresasFiliaisCommand_CommandUpdate);
            // 
            // movimentosCalculoDefinirCalculoCommand
            // 
            this.movimentosCalculoDefinirCalculoCommand.Description = "Definir cálculos";
            this.movimentosCalculoDefinirCalculoCommand.ToolTipText = "Definir Cálculos";
            this.movimentosCalculoDefinirCalculoCommand.UpdateOnly = false;
            this.movimentosCalculoDefinirCalculoCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoDefinirCalculoCommand_CommandExecute);
            this.movimentosCalculoDefinirCalculoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoDefinirCalculoCommand_CommandUpdate);
            // 
            // movimentosCalculoEfetuarCalculoCommand
            // 
            this.movimentosCalculoEfetuarCalculoCommand.Description = "Efetuar cálculos";
            this.movimentosCalculoEfetuarCalculoCommand.ToolTipText = "Efetuar Cálculos";
            this.movimentosCalculoEfetuarCalculoCommand.UpdateOnly = false;
            this.movimentosCalculoEfetuarCalculoCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoEfetuarCalculoCommand_CommandExecute);
            this.movimentosCalculoEfetuarCalculoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoEfetuarCalculoCommand_CommandUpdate);
            // 
            // movimentosCalculoEventosProgramadosCommand
            // 
            this.movimentosCalculoEventosProgramadosCommand.Description = "Efetuar programação de rubricas";
            this.movimentosCalculoEventosProgramadosCommand.ToolTipText = "Rubricas Programadas";
            this.movimentosCalculoEventosProgramadosCommand.UpdateOnly = false;
            this.movimentosCalculoEventosProgramadosCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoEventosProgramadosCommand_CommandExecute);
            this.movimentosCalculoEventosProgramadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoEventosProgramadosCommand_CommandUpdate);
            // 
            // movimentosReajusteSalarialCommand
            // 
            this.movimentosReajusteSalarialCommand.Description = "Efetuar reajustes salariais (individuais/coletivos)";
            this.movimentosReajusteSalarialCommand.ToolTipText = "Reajustes Salariais";
            this.movimentosReajusteSalarialCommand.UpdateOnly = false;
            this.movimentosReajusteSalarialCommand.CommandExecute += new System.EventHandler(this.movimentosReajusteSalarialCommand_CommandExecute);
            this.movimentosReajusteSalarialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosReajusteSalarialCommand_CommandUpdate);
            // 
            // movimentosFeriasCommand
            // 
            this.movimentosFeriasCommand.Description = "Efetuar cálculos de férias (individuais/coletivas)";
            this.movimentosFeriasCommand.ToolTipText = "Férias";
            this.movimentosFeriasCommand.UpdateOnly = false;
            this.movimentosFeriasCommand.CommandExecute += new System.EventHandler(this.movimentosFeriasCommand_CommandExecute);
            this.movimentosFeriasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosFeriasCommand_CommandUpdate);
            // 
            // movimentosIRRFSimplificadoCommand
            // 
            this.movimentosIRRFSimplificadoCommand.Description = "Realizar o registro\u00A0dos empregados\u00A0que não\u00A0aplicarão o\u00A0IRRF Simplificado individu" +
    "almente ou coletivamente";
            this.movimentosIRRFSimplificadoCommand.ToolTipText = "IRRF Simplificado";
            this.movimentosIRRFSimplificadoCommand.UpdateOnly = false;
            this.movimentosIRRFSimplificadoCommand.CommandExecute += new System.EventHandler(this.movimentosIRRFSimplificadoCommand_CommandExecute);
            this.movimentosIRRFSimplificadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosIRRFSimplificadoCommand_CommandUpdate);
            // 
            // movimentosRescisaoAvisoPrevioCommand
            // 
            this.movimentosRescisaoAvisoPrevioCommand.Description = "Efetuar lançamentos de aviso prévio";
            this.movimentosRescisaoAvisoPrevioCommand.ToolTipText = "Aviso Prévio";
            this.movimentosRescisaoAvisoPrevioCommand.UpdateOnly = false;
            this.movimentosRescisaoAvisoPrevioCommand.CommandExecute += new System.EventHandler(this.movimentosRescisaoAvisoPrevioCommand_CommandExecute);
            this.movimentosRescisaoAvisoPrevioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosRescisaoCommand_CommandUpdate);
            // 
            // movimentosRescisaoCommand
            // 
            this.movimentosRescisaoCommand.Description = "Efetuar cálculos de rescisões";
            this.movimentosRescisaoCommand.ToolTipText = "Rescisões";
            this.movimentosRescisaoCommand.UpdateOnly = false;
            this.movimentosRescisaoCommand.CommandExecute += new System.EventHandler(this.movimentosRescisaoCommand_CommandExecute);
            this.movimentosRescisaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosRescisaoCommand_CommandUpdate);
            // 
            // movimentosAfastamentosCommand
            // 
            this.movimentosAfastamentosCommand.Description = "Consultar/lançar afastamentos de empregados";
            this.movimentosAfastamentosCommand.ToolTipText = "Afastamentos";
            this.movimentosAfastamentosCommand.UpdateOnly = false;
            this.movimentosAfastamentosCommand.CommandExecute += new System.EventHandler(this.movimentosAfastamentosCommand_CommandExecute);
            this.movimentosAfastamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosAfastamentosCommand_CommandUpdate);
            // 
            // cadastroEmpregadosCommand
            // 
            this.cadastroEmpregadosCommand.Description = "Cadastrar empregados";
            this.cadastroEmpregadosCommand.ToolTipText = "Empregados";
            this.cadastroEmpregadosCommand.UpdateOnly = false;
            this.cadastroEmpregadosCommand.CommandExecute += new System.EventHandler(this.cadastroEmpregadosCommand_CommandExecute);
            this.cadastroEmpregadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEmpregadosCommand_CommandUpdate);
            // 
            // cadastrosTerceirosCommand
            // 
            this.cadastrosTerceirosCommand.Description = "Cadastrar terceiros";
            this.cadastrosTerceirosCommand.ToolTipText = "Terceiros";
            this.cadastrosTerceirosCommand.UpdateOnly = false;
            this.cadastrosTerceirosCommand.CommandExecute += new System.EventHandler(this.cadastrosTerceirosCommand_CommandExecute);
            this.cadastrosTerceirosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosTerceirosCommand_CommandUpdate);
            // 
            // cadastroSindicatosCommand
            // 
            this.cadastroSindicatosCommand.Description = "Cadastrar sindicatos";
            this.cadastroSindicatosCommand.ToolTipText = "Sindicatos";
            this.cadastroSindicatosCommand.UpdateOnly = false;
            this.cadastroSindicatosCommand.CommandExecute += new System.EventHandler(this.cadastroSindicatosCommand_CommandExecute);
            this.cadastroSindicatosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroSindicatosCommand_CommandUpdate);
            // 
            // cadastroPrevidenciaSocialCommand
            // 
            this.cadastroPrevidenciaSocialCommand.Description = "Cadastrar previdência social/imposto de renda";
            this.cadastroPrevidenciaSocialCommand.ToolTipText = "Previdência Social/Imposto de Renda";
            this.cadastroPrevidenciaSocialCommand.UpdateOnly = false;
            this.cadastroPrevidenciaSocialCommand.CommandExecute += new System.EventHandler(this.cadastroPrevidenciaSocialCommand_CommandExecute);
            this.cadastroPrevidenciaSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPrevidenciaSocialCommand_CommandUpdate);
            // 
            // cadastroEventosCommand
            // 
            this.cadastroEventosCommand.Description = "Cadastrar rubricas";
            this.cadastroEventosCommand.ToolTipText = "Rubricas";
            this.cadastroEventosCommand.UpdateOnly = false;
            this.cadastroEventosCommand.CommandExecute += new System.EventHandler(this.cadastroEventosCommand_CommandExecute);
            this.cadastroEventosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEventosCommand_CommandUpdate);
            // 
            // movimentosLancamentoVTCommand
            // 
            this.movimentosLancamentoVTCommand.Description = "Lançar vales-transporte";
            this.movimentosLancamentoVTCommand.ToolTipText = "Lançamento Vale-Transporte";
            this.movimentosLancamentoVTCommand.UpdateOnly = false;
            this.movimentosLancamentoVTCommand.CommandExecute += new System.EventHandler(this.movimentosLancamentoVTCommand_CommandExecute);
            this.movimentosLancamentoVTCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosLancamentoVTCommand_CommandUpdate);
            // 
            // movimentosCalculoVTCommand
            // 
            this.movimentosCalculoVTCommand.Description = "Efetuar cálculos de vale-transporte";
            this.movimentosCalculoVTCommand.ToolTipText = "Cálculo Vale-Transporte";
            this.movimentosCalculoVTCommand.UpdateOnly = false;
            this.movimentosCalculoVTCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoVTCommand_CommandExecute);
            this.movimentosCalculoVTCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoVTCommand_CommandUpdate);
            // 
            // movimentosCalculoConferenciaIndividualCommand
            // 
            this.movimentosCalculoConferenciaIndividualCommand.Description = "Consultar/conferir cálculos";
            this.movimentosCalculoConferenciaIndividualCommand.ToolTipText = "Conferência Individual";
            this.movimentosCalculoConferenciaIndividualCommand.UpdateOnly = false;
            this.movimentosCalculoConferenciaIndividualCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoConferenciaIndividualCommand_CommandExecute);
            this.movimentosCalculoConferenciaIndividualCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoConferenciaIndividualCommand_CommandUpdate);
            // 
            // eSocialPeriodicosCommand
            // 
            this.eSocialPeriodicosCommand.Description = "Efetuar geração de eventos periódicos / processos trabalhistas";
            this.eSocialPeriodicosCommand.ToolTipText = "Eventos Periódicos / Processos Trabalhistas";
            this.eSocialPeriodicosCommand.UpdateOnly = false;
            this.eSocialPeriodicosCommand.CommandExecute += new System.EventHandler(this.eSocialPeriodicosCommand_CommandExecute);
            this.eSocialPeriodicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.eSocialPeriodicosCommand_CommandUpdate);
            // 
            // eSocialPainelCommand
            // 
            this.eSocialPainelCommand.Description = "Painel eSocial";
            this.eSocialPainelCommand.ToolTipText = "Painel eSocial";
            this.eSocialPainelCommand.UpdateOnly = false;
            this.eSocialPainelCommand.CommandExecute += new System.EventHandler(this.eSocialPainelCommand_CommandExecute);
            this.eSocialPainelCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.eSocialPainelCommand_CommandUpdate);
            // 
            // eSocialMensageriaCommand
            // 
            this.eSocialMensageriaCommand.Description = "Mensageria eSocial";
            this.eSocialMensageriaCommand.ToolTipText = "Mensageria eSocial";
            this.eSocialMensageriaCommand.UpdateOnly = false;
            this.eSocialMensageriaCommand.CommandExecute += new System.EventHandler(this.eSocialMensageriaCommand_CommandExecute);
            this.eSocialMensageriaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.eSocialMensageriaCommand_CommandUpdate);
            // 
            // relatoriosGuiaGPSCommand
            // 
            this.relatoriosGuiaGPSCommand.Description = "Visualizar/imprimir guias - GPS (Guia da Previdência Social)";
            this.relatoriosGuiaGPSCommand.ToolTipText = "GPS";
            this.relatoriosGuiaGPSCommand.UpdateOnly = false;
            this.relatoriosGuiaGPSCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGPSCommand_CommandExecute);
            this.relatoriosGuiaGPSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosGuiaGFIPNormalCommand
            // 
            this.relatoriosGuiaGFIPNormalCommand.Description = "Visualizar/imprimir guias - GFIP (Guia de Recolhimento do FGTS e Informações à P" +
    "revidência Social)";
            this.relatoriosGuiaGFIPNormalCommand.ToolTipText = "GFIP/SEFIP Normal";
            this.relatoriosGuiaGFIPNormalCommand.UpdateOnly = false;
            this.relatoriosGuiaGFIPNormalCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGFIPNormalCommand_CommandExecute);
            this.relatoriosGuiaGFIPNormalCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosGuiaDARFCommand
            // 
            this.relatoriosGuiaDARFCommand.Description = "Visualizar/imprimir guias - DARF (Documento de Arrecadação de Receitas Federais" +
    ")";
            this.relatoriosGuiaDARFCommand.ToolTipText = "DARF";
            this.relatoriosGuiaDARFCommand.UpdateOnly = false;
            this.relatoriosGuiaDARFCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaDARFCommand_CommandExecute);
            this.relatoriosGuiaDARFCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosLegaCAGEDArquivoCommand
            // 
            this.relatoriosLegaCAGEDArquivoCommand.Description = "Visualizar/imprimir CAGED (Cadastro Geral de Empregados e Desempregados)";
            this.relatoriosLegaCAGEDArquivoCommand.ToolTipText = "Arquivo CAGED";
            this.relatoriosLegaCAGEDArquivoCommand.UpdateOnly = false;
            this.relatoriosLegaCAGEDArquivoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaCAGEDArqCommand_CommandExecute);
            this.relatoriosLegaCAGEDArquivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosLegaRAISArquivoCommand
            // 
            this.relatoriosLegaRAISArquivoCommand.Description = "Visualizar/imprimir RAIS (Relação Anual de Informações Sociais)";
            this.relatoriosLegaRAISArquivoCommand.ToolTipText = "RAIS";
            this.relatoriosLegaRAISArquivoCommand.UpdateOnly = false;
            this.relatoriosLegaRAISArquivoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaRAISCommand_CommandExecute);
            this.relatoriosLegaRAISArquivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosLegaDIRFArquivoCommand
            // 
            this.relatoriosLegaDIRFArquivoCommand.Description = "Visualizar/imprimir DIRF (Declaração do Imposto Retido na Fonte)";
            this.relatoriosLegaDIRFArquivoCommand.ToolTipText = "DIRF";
            this.relatoriosLegaDIRFArquivoCommand.UpdateOnly = false;
            this.relatoriosLegaDIRFArquivoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaDIRFArquivoCommand_CommandExecute);
            this.relatoriosLegaDIRFArquivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // relatoriosFavoritosCommand
            // 
            this.relatoriosFavoritosCommand.Description = "Visualizar relatórios favoritos";
            this.relatoriosFavoritosCommand.ToolTipText = "Relatórios Favoritos";
            this.relatoriosFavoritosCommand.UpdateOnly = false;
            this.relatoriosFavoritosCommand.CommandExecute += new System.EventHandler(this.relatoriosFavoritosCommand_CommandExecute);
            this.relatoriosFavoritosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatoriosFavoritosCommand_CommandUpdate);
            // 
            // relatoriosPowerBICommand
            // 
            this.relatoriosPowerBICommand.Description = "Painel PBI";
            this.relatoriosPowerBICommand.ToolTipText = "Painel PBI";
            this.relatoriosPowerBICommand.UpdateOnly = false;
            this.relatoriosPowerBICommand.CommandExecute += new System.EventHandler(this.relatoriosPowerBIcommand_CommandExecute);
            this.relatoriosPowerBICommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatoriosPowerBIcommand_CommandUpdate);
            // 
            // arquivoPropriedadesCommand
            // 
            this.arquivoPropriedadesCommand.Description = "";
            this.arquivoPropriedadesCommand.UpdateOnly = false;
            // 
            // arquivoPropriedadesGeraisCommand
            // 
            this.arquivoPropriedadesGeraisCommand.Description = "Configurar propriedades gerais do sistema";
            this.arquivoPropriedadesGeraisCommand.ToolTipText = "Propriedades Gerais";
            this.arquivoPropriedadesGeraisCommand.UpdateOnly = false;
            this.arquivoPropriedadesGeraisCommand.CommandExecute += new System.EventHandler(this.propriedadesGeraisCommand_CommandExecute);
            this.arquivoPropriedadesGeraisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.propriedadesGeraisCommand_CommandUpdate);
            // 
            // arquivoPropriedadesFiliaisCommand
            // 
            this.arquivoPropriedadesFiliaisCommand.Description = "Configurar propriedades específicas das filiais";
            this.arquivoPropriedadesFiliaisCommand.ToolTipText = "Filiais";
            this.arquivoPropriedadesFiliaisCommand.UpdateOnly = false;
            this.arquivoPropriedadesFiliaisCommand.CommandExecute += new System.EventHandler(this.propriedadesFiliaisCommand_CommandExecute);
            this.arquivoPropriedadesFiliaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.propriedadesFiliaisCommand_CommandUpdate);
            // 
            // arquivoEmailCommand
            // 
            this.arquivoEmailCommand.Description = "Configurar e-mail";
            this.arquivoEmailCommand.ToolTipText = "Configuração";
            this.arquivoEmailCommand.UpdateOnly = false;
            this.arquivoEmailCommand.CommandExecute += new System.EventHandler(this.propriedadesEmailCommand_CommandExecute);
            this.arquivoEmailCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.propriedadeEmailCommand_CommandUpdate);
            // 
            // exibirResumoQuantidadesCommand
            // 
            this.exibirResumoQuantidadesCommand.Description = "Exibir resumo de quantidades";
            this.exibirResumoQuantidadesCommand.ToolTipText = "Resumo de Quantidades";
            this.exibirResumoQuantidadesCommand.UpdateOnly = false;
            this.exibirResumoQuantidadesCommand.CommandExecute += new System.EventHandler(this.exibirResumoQuantidadesCommand_CommandExecute);
            this.exibirResumoQuantidadesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirResumoQuantidadesCommand_CommandUpdate);
            // 
            // exibirAvisosVencimentosCommand
            // 
            this.exibirAvisosVencimentosCommand.Description = "Exibir avisos de vencimentos";
            this.exibirAvisosVencimentosCommand.ToolTipText = "Avisos de Vencimentos";
            this.exibirAvisosVencimentosCommand.UpdateOnly = false;
            this.exibirAvisosVencimentosCommand.CommandExecute += new System.EventHandler(this.exibirAvisosVencimentosCommand_CommandExecute);
            this.exibirAvisosVencimentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirAvisosVencimentosCommand_CommandUpdate);
            // 
            // cadastroUsuariosCommand
            // 
            this.cadastroUsuariosCommand.Description = "Cadastrar usuários";
            this.cadastroUsuariosCommand.ToolTipText = "Usuários";
            this.cadastroUsuariosCommand.UpdateOnly = false;
            this.cadastroUsuariosCommand.CommandExecute += new System.EventHandler(this.cadastroUsuariosCommand_CommandExecute);
            this.cadastroUsuariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroUsuariosCommand_CommandUpdate);
            // 
            // cadastroPermissoesRHCommand
            // 
            this.cadastroPermissoesRHCommand.Description = "Cadastrar permissões RH";
            this.cadastroPermissoesRHCommand.ToolTipText = "Permissões RH";
            this.cadastroPermissoesRHCommand.UpdateOnly = false;
            this.cadastroPermissoesRHCommand.CommandExecute += new System.EventHandler(this.cadastroPermissoesRHCommand_CommandExecute);
            this.cadastroPermissoesRHCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPermissoesRHCommand_CommandUpdate);
            // 
            // cadastroPisosEstaduaisCommand
            // 
            this.cadastroPisosEstaduaisCommand.Description = "Cadastrar pisos estaduais";
            this.cadastroPisosEstaduaisCommand.ToolTipText = "Pisos Estaduais";
            this.cadastroPisosEstaduaisCommand.UpdateOnly = false;
            this.cadastroPisosEstaduaisCommand.CommandExecute += new System.EventHandler(this.cadastroPisosEstaduaisCommand_CommandExecute);
            this.cadastroPisosEstaduaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPisosEstaduaisCommand_CommandUpdate);
            // 
            // cadastroHistoricosCommand
            // 
            this.cadastroHistoricosCommand.Description = "Cadastrar históricos";
            this.cadastroHistoricosCommand.ToolTipText = "Históricos";
            this.cadastroHistoricosCommand.UpdateOnly = false;
            this.cadastroHistoricosCommand.CommandExecute += new System.EventHandler(this.cadastroHistoricosCommand_CommandExecute);
            this.cadastroHistoricosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroHistoricosCommand_CommandUpdate);
            // 
            // cadastroSituacoesCommand
            // 
            this.cadastroSituacoesCommand.Description = "Cadastrar situações";
            this.cadastroSituacoesCommand.ToolTipText = "Situações";
            this.cadastroSituacoesCommand.UpdateOnly = false;
            this.cadastroSituacoesCommand.CommandExecute += new System.EventHandler(this.cadastroSituacoesCommand_CommandExecute);
            this.cadastroSituacoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroSituacoesCommand_CommandUpdate);
            // 
            // cadastroEmpresasFiliaisCommand
            // 
            this.cadastroEmpresasFiliaisCommand.Description = "Cadastrar empresas/filiais";
            this.cadastroEmpresasFiliaisCommand.ToolTipText = "Cadastrar Empresas/Filiais";
            this.cadastroEmpresasFiliaisCommand.UpdateOnly = false;
            this.cadastroEmpresasFiliaisCommand.CommandExecute += new System.EventHandler(this.cadastroEmpresasFiliaisCommand_CommandExecute);
            this.cadastroEmpresasFiliaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEmpresasFiliaisCommand_CommandUpdate);
            // 
            // cadastroPlanoEmpresarialContabilCommand
            // 
            this.cadastroPlanoEmpresarialContabilCommand.Description = "Cadastrar plano empresarial - contábil";
            this.cadastroPlanoEmpresarialContabilCommand.ToolTipText = "Plano Empresarial - Contábil";
            this.cadastroPlanoEmpresarialContabilCommand.UpdateOnly = false;
            this.cadastroPlanoEmpresarialContabilCommand.CommandExecute += new System.EventHandler(this.cadastroPlanoEmpresarialContabilCommand_CommandExecute);
            this.cadastroPlanoEmpresarialContabilCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPlanoEmpresarialContabilCommand_CommandUpdate);
            // 
            // cadastroConselhosProfissionaisCommand
            // 
            this.cadastroConselhosProfissionaisCommand.Description = "Cadastrar conselhos profissionais";
            this.cadastroConselhosProfissionaisCommand.ToolTipText = "Conselhos Profissionais";
            this.cadastroConselhosProfissionaisCommand.UpdateOnly = false;
            this.cadastroConselhosProfissionaisCommand.CommandExecute += new System.EventHandler(this.cadastroConselhosProfissionaisCommand_CommandExecute);
            this.cadastroConselhosProfissionaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroConselhosProfissionaisCommand_CommandUpdate);
            // 
            // cadastroPlanoEmpresarialGerencialCommand
            // 
            this.cadastroPlanoEmpresarialGerencialCommand.Description = "Cadastrar plano empresarial - gerencial";
            this.cadastroPlanoEmpresarialGerencialCommand.ToolTipText = "Plano Empresarial - Gerencial";
            this.cadastroPlanoEmpresarialGerencialCommand.UpdateOnly = false;
            this.cadastroPlanoEmpresarialGerencialCommand.CommandExecute += new System.EventHandler(this.cadastroPlanoEmpresarialGerencialCommand_CommandExecute);
            this.cadastroPlanoEmpresarialGerencialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPlanoEmpresarialGerencialCommand_CommandUpdate);
            // 
            // cadastroDocumentosCommand
            // 
            this.cadastroDocumentosCommand.Description = "Cadastrar documentos";
            this.cadastroDocumentosCommand.ToolTipText = "Documentos";
            this.cadastroDocumentosCommand.UpdateOnly = false;
            this.cadastroDocumentosCommand.CommandExecute += new System.EventHandler(this.cadastroDocumentosCommand_CommandExecute);
            this.cadastroDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroDocumentosCommand_CommandUpdate);
            // 
            // cadastroFormasPagamentoCommand
            // 
            this.cadastroFormasPagamentoCommand.Description = "Cadastrar formas de pagamento";
            this.cadastroFormasPagamentoCommand.ToolTipText = "Formas de Pagamento";
            this.cadastroFormasPagamentoCommand.UpdateOnly = false;
            this.cadastroFormasPagamentoCommand.CommandExecute += new System.EventHandler(this.cadastroFormasPagamentoCommand_CommandExecute);
            this.cadastroFormasPagamentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroFormasPagamentoCommand_CommandUpdate);
            // 
            // cadastroEstadosMunicipiosCommand
            // 
            this.cadastroEstadosMunicipiosCommand.Description = "Cadastrar estados/municípios";
            this.cadastroEstadosMunicipiosCommand.ToolTipText = "Estados/Municípios";
            this.cadastroEstadosMunicipiosCommand.UpdateOnly = false;
            this.cadastroEstadosMunicipiosCommand.CommandExecute += new System.EventHandler(this.cadastroEstadosMunicipiosCommand_CommandExecute);
            this.cadastroEstadosMunicipiosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEstadosMunicipiosCommand_CommandUpdate);
            // 
            // cadastroFeriadosCommand
            // 
            this.cadastroFeriadosCommand.Description = "Cadastrar feriados";
            this.cadastroFeriadosCommand.ToolTipText = "Feriados";
            this.cadastroFeriadosCommand.UpdateOnly = false;
            this.cadastroFeriadosCommand.CommandExecute += new System.EventHandler(this.cadastroFeriadosCommand_CommandExecute);
            this.cadastroFeriadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroFeriadosCommand_CommandUpdate);
            // 
            // cadastroDepartamentosCommand
            // 
            this.cadastroDepartamentosCommand.Description = "Cadastrar departamentos";
            this.cadastroDepartamentosCommand.ToolTipText = "Departamentos";
            this.cadastroDepartamentosCommand.UpdateOnly = false;
            this.cadastroDepartamentosCommand.CommandExecute += new System.EventHandler(this.cadastroDepartamentosCommand_CommandExecute);
            this.cadastroDepartamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroDepartamentosCommand_CommandUpdate);
            // 
            // cadastroAtestadosCommand
            // 
            this.cadastroAtestadosCommand.Description = "Cadastrar atestados";
            this.cadastroAtestadosCommand.ToolTipText = "Atestados";
            this.cadastroAtestadosCommand.UpdateOnly = false;
            this.cadastroAtestadosCommand.CommandExecute += new System.EventHandler(this.cadastroAtestadosCommand_CommandExecute);
            this.cadastroAtestadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroAtestadosCommand_CommandUpdate);
            // 
            // cadastroBeneficiosCommand
            // 
            this.cadastroBeneficiosCommand.Description = "Cadastrar benefícios";
            this.cadastroBeneficiosCommand.ToolTipText = "Benefícios";
            this.cadastroBeneficiosCommand.UpdateOnly = false;
            this.cadastroBeneficiosCommand.CommandExecute += new System.EventHandler(this.cadastroBeneficiosCommand_CommandExecute);
            this.cadastroBeneficiosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroBeneficiosCommand_CommandUpdate);
            // 
            // cadastroTreinamentosCommand
            // 
            this.cadastroTreinamentosCommand.Description = "Cadastrar treinamentos e desenvolvimentos";
            this.cadastroTreinamentosCommand.ToolTipText = "Treinamento e Desenvolvimento - T&&&D";
            this.cadastroTreinamentosCommand.UpdateOnly = false;
            this.cadastroTreinamentosCommand.CommandExecute += new System.EventHandler(this.cadastroTreinamentosCommand_CommandExecute);
            this.cadastroTreinamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroTreinamentosCommand_CommandUpdate);
            // 
            // cadastroExamesCommand
            // 
            this.cadastroExamesCommand.Description = "Cadastrar exames";
            this.cadastroExamesCommand.ToolTipText = "Exames";
            this.cadastroExamesCommand.UpdateOnly = false;
            this.cadastroExamesCommand.CommandExecute += new System.EventHandler(this.cadastroExamesCommand_CommandExecute);
            this.cadastroExamesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroExamesCommand_CommandUpdate);
            // 
            // cadastroFaixasSalariaisCommand
            // 
            this.cadastroFaixasSalariaisCommand.Description = "Cadastrar faixas salariais";
            this.cadastroFaixasSalariaisCommand.ToolTipText = "Faixas Salariais";
            this.cadastroFaixasSalariaisCommand.UpdateOnly = false;
            this.cadastroFaixasSalariaisCommand.CommandExecute += new System.EventHandler(this.cadastroFaixasSalariaisCommand_CommandExecute);
            this.cadastroFaixasSalariaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroFaixasSalariaisCommand_CommandUpdate);
            // 
            // cadastroCargosCommand
            // 
            this.cadastroCargosCommand.Description = "Cadastrar cargos";
            this.cadastroCargosCommand.ToolTipText = "Cargos";
            this.cadastroCargosCommand.UpdateOnly = false;
            this.cadastroCargosCommand.CommandExecute += new System.EventHandler(this.cadastroCargosCommand_CommandExecute);
            this.cadastroCargosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroCargosCommand_CommandUpdate);
            // 
            // cadastroHorariosCommand
            // 
            this.cadastroHorariosCommand.Description = "Cadastrar horários";
            this.cadastroHorariosCommand.ToolTipText = "Horários";
            this.cadastroHorariosCommand.UpdateOnly = false;
            this.cadastroHorariosCommand.CommandExecute += new System.EventHandler(this.cadastroHorariosCommand_CommandExecute);
            this.cadastroHorariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroHorariosCommand_CommandUpdate);
            // 
            // cadastroEscalasCommand
            // 
            this.cadastroEscalasCommand.Description = "Cadastrar escalas";
            this.cadastroEscalasCommand.ToolTipText = "Escalas";
            this.cadastroEscalasCommand.UpdateOnly = false;
            this.cadastroEscalasCommand.CommandExecute += new System.EventHandler(this.cadastroEscalasCommand_CommandExecute);
            this.cadastroEscalasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEscalasCommand_CommandUpdate);
            // 
            // cadastroRegrasPersonalizadasCommand
            // 
            this.cadastroRegrasPersonalizadasCommand.Description = "Cadastrar regras personalizadas";
            this.cadastroRegrasPersonalizadasCommand.ToolTipText = "Regras Personalizadas";
            this.cadastroRegrasPersonalizadasCommand.UpdateOnly = false;
            this.cadastroRegrasPersonalizadasCommand.CommandExecute += new System.EventHandler(this.cadastroRegrasPersonalizadasCommand_CommandExecute);
            this.cadastroRegrasPersonalizadasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroRegrasPersonalizadasCommand_CommandUpdate);
            // 
            // cadastroTabelasCommand
            // 
            this.cadastroTabelasCommand.Description = "Cadastrar tabelas";
            this.cadastroTabelasCommand.ToolTipText = "Tabelas";
            this.cadastroTabelasCommand.UpdateOnly = false;
            this.cadastroTabelasCommand.CommandExecute += new System.EventHandler(this.cadastroTabelasCommand_CommandExecute);
            this.cadastroTabelasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroTabelasCommand_CommandUpdate);
            // 
            // cadastroGruposEventosCommand
            // 
            this.cadastroGruposEventosCommand.Description = "Cadastrar grupos de rubricas";
            this.cadastroGruposEventosCommand.ToolTipText = "Grupos de Rubricas";
            this.cadastroGruposEventosCommand.UpdateOnly = false;
            this.cadastroGruposEventosCommand.CommandExecute += new System.EventHandler(this.cadastroGruposEventosCommand_CommandExecute);
            this.cadastroGruposEventosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroGruposEventosCommand_CommandUpdate);
            // 
            // cadastroAdicionaisCommand
            // 
            this.cadastroAdicionaisCommand.Description = "Cadastrar adicionais";
            this.cadastroAdicionaisCommand.ToolTipText = "Adicionais";
            this.cadastroAdicionaisCommand.UpdateOnly = false;
            this.cadastroAdicionaisCommand.CommandExecute += new System.EventHandler(this.cadastroAdicionaisCommand_CommandExecute);
            this.cadastroAdicionaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroAdicionaisCommand_CommandUpdate);
            // 
            // cadastroMediasCommand
            // 
            this.cadastroMediasCommand.Description = "Cadastrar médias";
            this.cadastroMediasCommand.ToolTipText = "Médias";
            this.cadastroMediasCommand.UpdateOnly = false;
            this.cadastroMediasCommand.CommandExecute += new System.EventHandler(this.cadastroMediasCommand_CommandExecute);
            this.cadastroMediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroMediasCommand_CommandUpdate);
            // 
            // cadastroImpostoRendaCommand
            // 
            this.cadastroImpostoRendaCommand.Description = "Cadastrar imposto de renda";
            this.cadastroImpostoRendaCommand.ToolTipText = "Imposto de Renda";
            this.cadastroImpostoRendaCommand.UpdateOnly = false;
            this.cadastroImpostoRendaCommand.CommandExecute += new System.EventHandler(this.cadastroImpostoRendaCommand_CommandExecute);
            this.cadastroImpostoRendaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroImpostoRendaCommand_CommandUpdate);
            // 
            // cadastroLeiautesCommand
            // 
            this.cadastroLeiautesCommand.Description = "Cadastrar leiautes";
            this.cadastroLeiautesCommand.ToolTipText = "Leiautes";
            this.cadastroLeiautesCommand.UpdateOnly = false;
            this.cadastroLeiautesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroLeiautesCommand_CommandUpdate);
            // 
            // cadastroIndicesCommand
            // 
            this.cadastroIndicesCommand.Description = "Cadastrar índices";
            this.cadastroIndicesCommand.ToolTipText = "Índices";
            this.cadastroIndicesCommand.UpdateOnly = false;
            this.cadastroIndicesCommand.CommandExecute += new System.EventHandler(this.cadastroIndicesCommand_CommandExecute);
            this.cadastroIndicesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroIndicesCommand_CommandUpdate);
            // 
            // cadastroLinhasTransporteCommand
            // 
            this.cadastroLinhasTransporteCommand.Description = "Cadastrar linhas de transporte";
            this.cadastroLinhasTransporteCommand.ToolTipText = "Linhas Transporte";
            this.cadastroLinhasTransporteCommand.UpdateOnly = false;
            this.cadastroLinhasTransporteCommand.CommandExecute += new System.EventHandler(this.cadastroLinhasTransporteCommand_CommandExecute);
            this.cadastroLinhasTransporteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroLinhasTransporteCommand_CommandUpdate);
            // 
            // cadastroEmpresasTransporteCommand
            // 
            this.cadastroEmpresasTransporteCommand.Description = "Cadastrar empresas de transporte";
            this.cadastroEmpresasTransporteCommand.ToolTipText = "Empresas Transporte";
            this.cadastroEmpresasTransporteCommand.UpdateOnly = false;
            this.cadastroEmpresasTransporteCommand.CommandExecute += new System.EventHandler(this.cadastroEmpresasTransporteCommand_CommandExecute);
            this.cadastroEmpresasTransporteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroEmpresasTransporteCommand_CommandUpdate);
            // 
            // cadastroPortadoresCommand
            // 
            this.cadastroPortadoresCommand.Description = "Cadastrar portadores";
            this.cadastroPortadoresCommand.ToolTipText = "Compensação Portadores";
            this.cadastroPortadoresCommand.UpdateOnly = false;
            this.cadastroPortadoresCommand.CommandExecute += new System.EventHandler(this.cadastroPortadoresCommand_CommandExecute);
            this.cadastroPortadoresCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroPortadoresCommand_CommandUpdate);
            // 
            // cadastroMultiplosVinculosCommand
            // 
            this.cadastroMultiplosVinculosCommand.Description = "Cadastrar múltiplos vínculos";
            this.cadastroMultiplosVinculosCommand.ToolTipText = "Múltiplos Vínculos";
            this.cadastroMultiplosVinculosCommand.UpdateOnly = false;
            this.cadastroMultiplosVinculosCommand.CommandExecute += new System.EventHandler(this.cadastroCompensacaoINSSCommand_CommandExecute);
            // 
            // cadastroResponsaveisCommand
            // 
            this.cadastroResponsaveisCommand.Description = "Cadastrar responsáveis";
            this.cadastroResponsaveisCommand.ToolTipText = "Responsáveis";
            this.cadastroResponsaveisCommand.UpdateOnly = false;
            this.cadastroResponsaveisCommand.CommandExecute += new System.EventHandler(this.cadastroResponsaveisCommand_CommandExecute);
            this.cadastroResponsaveisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroResponsaveisCommand_CommandUpdate);
            // 
            // cadastrosLeiauteCNAB240PgtoCommand
            // 
            this.cadastrosLeiauteCNAB240PgtoCommand.Description = "Cadastrar leiaute de pagamento CNAB 240";
            this.cadastrosLeiauteCNAB240PgtoCommand.ToolTipText = "Pagamento";
            this.cadastrosLeiauteCNAB240PgtoCommand.UpdateOnly = false;
            this.cadastrosLeiauteCNAB240PgtoCommand.CommandExecute += new System.EventHandler(this.cadastrosLeiauteCNAB240PgtoCommand_CommandExecute);
            this.cadastrosLeiauteCNAB240PgtoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNAB240PgtoCommand_CommandUpdate);
            // 
            // cadastroGradesContabeis2Command
            // 
            this.cadastroGradesContabeis2Command.Description = "Cadastrar grades contábeis";
            this.cadastroGradesContabeis2Command.ToolTipText = "Grades Contábeis";
            this.cadastroGradesContabeis2Command.UpdateOnly = false;
            this.cadastroGradesContabeis2Command.CommandExecute += new System.EventHandler(this.cadastroGradesContabeis2Command_CommandExecute);
            this.cadastroGradesContabeis2Command.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroGradesContabeis2Command_CommandUpdate);
            // 
            // cadastrosLeiauteCNAB400PgtoCommand
            // 
            this.cadastrosLeiauteCNAB400PgtoCommand.Description = "Cadastrar leiaute de pagamento CNAB 400";
            this.cadastrosLeiauteCNAB400PgtoCommand.ToolTipText = "Pagamento";
            this.cadastrosLeiauteCNAB400PgtoCommand.UpdateOnly = false;
            this.cadastrosLeiauteCNAB400PgtoCommand.CommandExecute += new System.EventHandler(this.cadastrosLeiauteCNAB400PgtoCommand_CommandExecute);
            this.cadastrosLeiauteCNAB400PgtoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNAB400PgtoCommand_CommandUpdate);
            // 
            // cadastrosLeiauteCNABAberturaContaCommand
            // 
            this.cadastrosLeiauteCNABAberturaContaCommand.Description = "Cadastrar leiaute de pagamento CNAB de abertura de conta";
            this.cadastrosLeiauteCNABAberturaContaCommand.ToolTipText = "Pagamento";
            this.cadastrosLeiauteCNABAberturaContaCommand.UpdateOnly = false;
            this.cadastrosLeiauteCNABAberturaContaCommand.CommandExecute += new System.EventHandler(this.cadastrosLeiauteCNABAberturaContaCommand_CommandExecute);
            this.cadastrosLeiauteCNABAberturaContaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastrosLeiauteCNABAberturaContaCommand_CommandUpdate);
            // 
            // cadastroValoresContabeisCommand
            // 
            this.cadastroValoresContabeisCommand.Description = "Cadastrar valores contábeis";
            this.cadastroValoresContabeisCommand.ToolTipText = "Valores Contábeis";
            this.cadastroValoresContabeisCommand.UpdateOnly = false;
            this.cadastroValoresContabeisCommand.CommandExecute += new System.EventHandler(this.cadastroValoresContabeisCommand_CommandExecute);
            this.cadastroValoresContabeisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroValoresContabeisCommand_CommandUpdate);
            // 
            // cadastroGruposValoresContabeisCommand
            // 
            this.cadastroGruposValoresContabeisCommand.Description = "Cadastrar grupos de valores contábeis";
            this.cadastroGruposValoresContabeisCommand.ToolTipText = "Grupos de Valores Contábeis";
            this.cadastroGruposValoresContabeisCommand.UpdateOnly = false;
            this.cadastroGruposValoresContabeisCommand.CommandExecute += new System.EventHandler(this.cadastroGruposValoresContabeisCommand_CommandExecute);
            this.cadastroGruposValoresContabeisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.cadastroGruposValoresContabeisCommand_CommandUpdate);
            // 
            // cadastroAgrupamentoRelatoriosCommand
            // 
            this.cadastroAgrupamentoRelatoriosCommand.Description = "Cadastrar agrupamento de relatórios";
            this.cadastroAgrupamentoRelatoriosCommand.ToolTipText = "Agrupamento de Relatórios";
            this.cadastroAgrupamentoRelatoriosCommand.UpdateOnly = false;
            this.cadastroAgrupamentoRelatoriosCommand.CommandExecute += new System.EventHandler(this.cadastroAgrupamentoRelatoriosCommand_CommandExecute);
            this.cadastroAgrupamentoRelatoriosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            // 
            // movimentosCalculoRateioCommand
            // 
            this.movimentosCalculoRateioCommand.Description = "Efetuar programação de rateios";
            this.movimentosCalculoRateioCommand.ToolTipText = "Rateios";
            this.movimentosCalculoRateioCommand.UpdateOnly = false;
            this.movimentosCalculoRateioCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoRateioCommand_CommandExecute);
            this.movimentosCalculoRateioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoRateioCommand_CommandUpdate);
            // 
            // movimentosCalculoEmprestimosCommand
            // 
            this.movimentosCalculoEmprestimosCommand.Description = "Efetuar o pagamento de empréstimos";
            this.movimentosCalculoEmprestimosCommand.ToolTipText = "Empréstimos";
            this.movimentosCalculoEmprestimosCommand.UpdateOnly = false;
            this.movimentosCalculoEmprestimosCommand.CommandExecute += new System.EventHandler(this.movimentosCalculoEmprestimosCommand_CommandExecute);
            this.movimentosCalculoEmprestimosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCalculoEmprestimosCommand_CommandUpdate);
            // 
            // movimentosAdicionaisCommand
            // 
            this.movimentosAdicionaisCommand.Description = "Consultar/lançar adicionais aos empregados";
            this.movimentosAdicionaisCommand.ToolTipText = "Adicionais";
            this.movimentosAdicionaisCommand.UpdateOnly = false;
            this.movimentosAdicionaisCommand.CommandExecute += new System.EventHandler(this.movimentosAdicionaisCommand_CommandExecute);
            this.movimentosAdicionaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosAdicionaisCommand_CommandUpdate);
            // 
            // movimentosBeneficiosCommand
            // 
            this.movimentosBeneficiosCommand.Description = "Consultar/lançar benefícios aos empregados";
            this.movimentosBeneficiosCommand.ToolTipText = "Benefícios";
            this.movimentosBeneficiosCommand.UpdateOnly = false;
            this.movimentosBeneficiosCommand.CommandExecute += new System.EventHandler(this.movimentosBeneficiosCommand_CommandExecute);
            this.movimentosBeneficiosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosBeneficiosCommand_CommandUpdate);
            // 
            // movimentosCoparticipacaoCommand
            // 
            this.movimentosCoparticipacaoCommand.Description = "Consultar/lançar valores de coparticipação aos empregados";
            this.movimentosCoparticipacaoCommand.ToolTipText = "Coparticipação";
            this.movimentosCoparticipacaoCommand.UpdateOnly = false;
            this.movimentosCoparticipacaoCommand.CommandExecute += new System.EventHandler(this.movimentosCoparticipacaoCommand_CommandExecute);
            this.movimentosCoparticipacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosCoparticipacaoCommand_CommandUpdate);
            // 
            // movimentosReducaoSuspensaoCommand
            // 
            this.movimentosReducaoSuspensaoCommand.Description = "Acordo Redução e Suspensão do Contrato";
            this.movimentosReducaoSuspensaoCommand.ToolTipText = "Acordo Redução e Suspensão do Contrato";
            this.movimentosReducaoSuspensaoCommand.UpdateOnly = false;
            this.movimentosReducaoSuspensaoCommand.CommandExecute += new System.EventHandler(this.movimentosReducaoSuspensaoCommand_CommandExecute);
            this.movimentosReducaoSuspensaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosReducaoSuspensaoCommand_CommandUpdate);
            // 
            // movimentosAtualizacoesCTPSCommand
            // 
            this.movimentosAtualizacoesCTPSCommand.Description = "Consultar atualizações da CTPS";
            this.movimentosAtualizacoesCTPSCommand.ToolTipText = "Atualizações CTPS";
            this.movimentosAtualizacoesCTPSCommand.UpdateOnly = false;
            this.movimentosAtualizacoesCTPSCommand.CommandExecute += new System.EventHandler(this.movimentosAtualizacoesCTPSCommand_CommandExecute);
            this.movimentosAtualizacoesCTPSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosAtualizacoesCTPSCommand_CommandUpdate);
            // 
            // cadastroEmpregadoComplementosCommand
            // 
            this.cadastroEmpregadoComplementosCommand.Description = "Cadastro de empregados - Complementos";
            this.cadastroEmpregadoComplementosCommand.ToolTipText = "Empregados - Complementos";
            this.cadastroEmpregadoComplementosCommand.UpdateOnly = false;
            this.cadastroEmpregadoComplementosCommand.CommandExecute += new System.EventHandler(this.movimentosEmpregadosCommand_CommandExecute);
            this.cadastroEmpregadoComplementosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosEmpregadosCommand_CommandUpdate);
        }

        #endregion
        #endregion
    }
}
