/*
 * Sets each command's resource text, then attaches its execute and update handlers.
 */
using System;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Folha
{
    public partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Most report commands share relatorios_CommandUpdate; portaria41, diversas and Homolognet
        /// get no update handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.movimentosTransferenciaCommand.Description = Properties.Resources.movimentosTransferenciaCommandDescription;
            this.movimentosTransferenciaCommand.ToolTipText = Properties.Resources.movimentosTransferenciaCommandToolTipText;
            this.movimentosTransferenciaCommand.UpdateOnly = false;
            this.movimentosTransferenciaCommand.CommandExecute += new System.EventHandler(this.movimentosTransferenciaCommand_CommandExecute);
            this.movimentosTransferenciaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosTransferenciaCommand_CommandUpdate);

            this.movimentosTreinamentoCommand.Description = Properties.Resources.movimentosTreinamentoCommandDescription;
            this.movimentosTreinamentoCommand.ToolTipText = Properties.Resources.movimentosTreinamentoCommandToolTipText;
            this.movimentosTreinamentoCommand.UpdateOnly = false;
            this.movimentosTreinamentoCommand.CommandExecute += new System.EventHandler(this.movimentosTreinamentoCommand_CommandExecute);
            this.movimentosTreinamentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosTreinamentoCommand_CommandUpdate);

            this.movimentosArquivoCNABPagamentoCommand.Description = Properties.Resources.movimentosArquivoCNABPagamentoCommandDescription;
            this.movimentosArquivoCNABPagamentoCommand.ToolTipText = Properties.Resources.movimentosArquivoCNABPagamentoCommandToolTipText;
            this.movimentosArquivoCNABPagamentoCommand.UpdateOnly = false;
            this.movimentosArquivoCNABPagamentoCommand.CommandExecute += new System.EventHandler(this.movimentosArquivoCNABPagamentoCommand_CommandExecute);
            this.movimentosArquivoCNABPagamentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosArquivoCNABPagamento_CommandUpdate);

            this.movimentosArquivoCNABAberturaContaCommand.Description = Properties.Resources.movimentosArquivoCNABAberturaCommandDescription;
            this.movimentosArquivoCNABAberturaContaCommand.ToolTipText = Properties.Resources.movimentosArquivoCNABAberturaCommandToolTipText;
            this.movimentosArquivoCNABAberturaContaCommand.UpdateOnly = false;
            this.movimentosArquivoCNABAberturaContaCommand.CommandExecute += new System.EventHandler(this.movimentosArquivoCNABAberturaContaCommand_CommandExecute);
            this.movimentosArquivoCNABAberturaContaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosArquivoCNABAberturaConta_CommandUpdate);

            this.movimentosTerceirosMaoDeObraCommand.Description = Properties.Resources.movimentosTerceirosMaoDeObraCommandDescription;
            this.movimentosTerceirosMaoDeObraCommand.ToolTipText = Properties.Resources.movimentosTerceirosMaoDeObraCommandToolTipText;
            this.movimentosTerceirosMaoDeObraCommand.UpdateOnly = false;
            this.movimentosTerceirosMaoDeObraCommand.CommandExecute += new System.EventHandler(this.movimentosTerceirosMaoDeObraCommand_CommandExecute);
            this.movimentosTerceirosMaoDeObraCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosTerceirosMaoDeObraCommand_CommandUpdate);

            this.movimentosObraTerceirosPagamentosCommand.Description = Properties.Resources.movimentosObraTerceirosPagamentosCommandDescription;
            this.movimentosObraTerceirosPagamentosCommand.ToolTipText = Properties.Resources.movimentosObraTerceirosPagamentosCommandToolTipText;
            this.movimentosObraTerceirosPagamentosCommand.UpdateOnly = false;
            this.movimentosObraTerceirosPagamentosCommand.CommandExecute += new System.EventHandler(this.movimentosObraTerceirosPagamentosCommand_CommandExecute);
            this.movimentosObraTerceirosPagamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosObraTerceirosPagamentosCommand_CommandUpdate);

            this.movimentosObraTerceirosRecebimentosCommand.Description = Properties.Resources.movimentosObraTerceirosRecebimentosCommandDescription;
            this.movimentosObraTerceirosRecebimentosCommand.ToolTipText = Properties.Resources.movimentosObraTerceirosRecebimentosCommandToolTipText;
            this.movimentosObraTerceirosRecebimentosCommand.UpdateOnly = false;
            this.movimentosObraTerceirosRecebimentosCommand.CommandExecute += new System.EventHandler(this.movimentosObraTerceirosRecebimentosCommand_CommandExecute);
            this.movimentosObraTerceirosRecebimentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosObraTerceirosRecebimentosCommand_CommandUpdate);

            this.movimentosPrevidenciaSocialCompensacaoINSSCommand.Description = Properties.Resources.movimentosPrevidenciaSocialCompensacaoINSSCommandDescription;
            this.movimentosPrevidenciaSocialCompensacaoINSSCommand.ToolTipText = Properties.Resources.movimentosPrevidenciaSocialCompensacaoINSSCommandToolTipText;
            this.movimentosPrevidenciaSocialCompensacaoINSSCommand.UpdateOnly = false;
            this.movimentosPrevidenciaSocialCompensacaoINSSCommand.CommandExecute += new System.EventHandler(this.movimentosPrevidenciaSocialCompensacaoINSSCommand_CommandExecute);
            this.movimentosPrevidenciaSocialCompensacaoINSSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosPrevidenciaSocialCompensacaoINSSCommand_CommandUpdate);

            this.movimentosComposicaoValoresCommand.Description = Properties.Resources.movimentosComposicaoValoresCommandDescription;
            this.movimentosComposicaoValoresCommand.ToolTipText = Properties.Resources.movimentosComposicaoValoresCommandToolTipText;
            this.movimentosComposicaoValoresCommand.UpdateOnly = false;
            this.movimentosComposicaoValoresCommand.CommandExecute += new System.EventHandler(this.movimentosComposicaoValoresCommand_CommandExecute);
            this.movimentosComposicaoValoresCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosComposicaoValoresCommand_CommandUpdate);

            this.movimentosIntegracaoRadarContabilCommand.Description = Properties.Resources.movimentosIntegracaoRadarContabilCommandDescription;
            this.movimentosIntegracaoRadarContabilCommand.ToolTipText = Properties.Resources.movimentosIntegracaoRadarContabilCommandToolTipText;
            this.movimentosIntegracaoRadarContabilCommand.UpdateOnly = false;
            this.movimentosIntegracaoRadarContabilCommand.CommandExecute += new System.EventHandler(this.movimentosContabilizacaoRadarContabilCommand_CommandExecute);
            this.movimentosIntegracaoRadarContabilCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosContabilizacaoRadarContabilCommand_CommandUpdate);

            this.movimentosIntegracaoFinanceiroCommand.Description = Properties.Resources.movimentosIntegracaoFinanceiroCommandDescription;
            this.movimentosIntegracaoFinanceiroCommand.ToolTipText = Properties.Resources.movimentosIntegracaoFinanceiroCommandToolTipText;
            this.movimentosIntegracaoFinanceiroCommand.UpdateOnly = false;
            this.movimentosIntegracaoFinanceiroCommand.CommandExecute += new System.EventHandler(this.movimentosIntegracaoFinanceiroCommand_CommandExecute);
            this.movimentosIntegracaoFinanceiroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosIntegracaoFinanceiroCommand_CommandUpdate);

            this.movimentosContabilizacaoSiareCommand.Description = Properties.Resources.movimentosContabilizacaoSiareCommandDescription;
            this.movimentosContabilizacaoSiareCommand.ToolTipText = Properties.Resources.movimentosContabilizacaoSiareCommandToolTipText;
            this.movimentosContabilizacaoSiareCommand.UpdateOnly = false;
            this.movimentosContabilizacaoSiareCommand.CommandExecute += new System.EventHandler(this.movimentosContabilizacaoSiareCommand_CommandExecute);
            this.movimentosContabilizacaoSiareCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosContabilizacaoSiareCommand_CommandUpdate);

            this.movimentosContabilizacaoKryptonCommand.Description = Properties.Resources.movimentosContabilizacaoKryptonCommandDescription;
            this.movimentosContabilizacaoKryptonCommand.ToolTipText = Properties.Resources.movimentosContabilizacaoKryptonCommandToolTipText;
            this.movimentosContabilizacaoKryptonCommand.UpdateOnly = false;
            this.movimentosContabilizacaoKryptonCommand.CommandExecute += new System.EventHandler(this.movimentosContabilizacaoKryptonCommand_CommandExecute);
            this.movimentosContabilizacaoKryptonCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosContabilizacaoKryptonCommand_CommandUpdate);

            this.movimentosContabilizacaoAlservCommand.Description = Properties.Resources.movimentosContabilizacaoAlservCommandDescription;
            this.movimentosContabilizacaoAlservCommand.ToolTipText = Properties.Resources.movimentosContabilizacaoAlservCommandToolTipText;
            this.movimentosContabilizacaoAlservCommand.UpdateOnly = false;
            this.movimentosContabilizacaoAlservCommand.CommandExecute += new System.EventHandler(this.movimentosContabilizacaoAlservCommand_CommandExecute);
            this.movimentosContabilizacaoAlservCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosContabilizacaoAlservCommand_CommandUpdate);

            this.movimentosProgramacoesCommand.Description = Properties.Resources.movimentosProgramacoesCommandDescription;
            this.movimentosProgramacoesCommand.ToolTipText = Properties.Resources.movimentosProgramacoesCommandToolTipText;
            this.movimentosProgramacoesCommand.UpdateOnly = false;
            this.movimentosProgramacoesCommand.CommandExecute += new System.EventHandler(this.movimentosProgramacoesCommand_CommandExecute);
            this.movimentosProgramacoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosProgramacoesCommand_CommandUpdate);

            this.movimentosDIRFPlanosSaudeCommand.Description = Properties.Resources.movimentosDIRFPlanoSaudeCommandDescription;
            this.movimentosDIRFPlanosSaudeCommand.ToolTipText = Properties.Resources.movimentosDIRFCommandToolTipText;
            this.movimentosDIRFPlanosSaudeCommand.UpdateOnly = false;
            this.movimentosDIRFPlanosSaudeCommand.CommandExecute += new System.EventHandler(this.movimentosDIRFPlanoSaudeCommand_CommandExecute);
            this.movimentosDIRFPlanosSaudeCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.movimentosDIRFLucrosCommand.Description = Properties.Resources.movimentosDIRFLucrosCommandDescription;
            this.movimentosDIRFLucrosCommand.ToolTipText = Properties.Resources.movimentosDIRFCommandToolTipText;
            this.movimentosDIRFLucrosCommand.UpdateOnly = false;
            this.movimentosDIRFLucrosCommand.CommandExecute += new System.EventHandler(this.movimentosDIRFLucrosCommand_CommandExecute);
            this.movimentosDIRFLucrosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.portaria41Command.Description = Properties.Resources.portaria41CommandDescription;
            this.portaria41Command.ToolTipText = Properties.Resources.portaria41CommandToolTipText;
            this.portaria41Command.UpdateOnly = false;
            this.portaria41Command.CommandExecute += new System.EventHandler(this.portaria41Command_CommandExecute);

            this.diversasCommand.Description = Properties.Resources.diversasCommandDescription;
            this.diversasCommand.ToolTipText = Properties.Resources.diversasCommandToolTipText;
            this.diversasCommand.UpdateOnly = false;
            this.diversasCommand.CommandExecute += new System.EventHandler(this.diversasCommand_CommandExecute);

            this.movimentosProvisaoCalculoCommand.Description = Properties.Resources.movimentosProvisaoCalculoCommandDescription;
            this.movimentosProvisaoCalculoCommand.ToolTipText = Properties.Resources.movimentosProvisaoCalculoCommandToolTipText;
            this.movimentosProvisaoCalculoCommand.UpdateOnly = false;
            this.movimentosProvisaoCalculoCommand.CommandExecute += new EventHandler(movimentosProvisaoCalculoCommand_CommandExecute);
            this.movimentosProvisaoCalculoCommand.CommandUpdate += new CommandUpdateEventHandler(movimentosProvisaoCalculoCommand_CommandUpdate);

            this.movimentosProvisaoConferenciaCommand.Description = Properties.Resources.movimentosProvisaoConferenciaCommandDescription;
            this.movimentosProvisaoConferenciaCommand.ToolTipText = Properties.Resources.movimentosProvisaoConferenciaCommandToolTipText;
            this.movimentosProvisaoConferenciaCommand.UpdateOnly = false;
            this.movimentosProvisaoConferenciaCommand.CommandExecute += new EventHandler(movimentosProvisaoConferenciaCommand_CommandExecute);
            this.movimentosProvisaoConferenciaCommand.CommandUpdate += new CommandUpdateEventHandler(movimentosProvisaoConferenciaCommand_CommandUpdate);

            this.movimentosDesoneracaoCommand.Description = global::Folha.Properties.Resources.movimentosDesoneracaoCommandDescription;
            this.movimentosDesoneracaoCommand.ToolTipText = global::Folha.Properties.Resources.movimentosDesoneracaoCommandToolTipText;
            this.movimentosDesoneracaoCommand.UpdateOnly = false;
            this.movimentosDesoneracaoCommand.CommandExecute += new System.EventHandler(this.movimentosDesoneracaoCommand_CommandExecute);
            this.movimentosDesoneracaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.movimentosDesoneracaoCommand_CommandUpdate);

            this.relatoriosCalcRateioCCCommand.Description = Properties.Resources.relCalcRateioCCCommandDescription;
            this.relatoriosCalcRateioCCCommand.ToolTipText = Properties.Resources.relCalcRateioCCCommandToolTipText;
            this.relatoriosCalcRateioCCCommand.UpdateOnly = false;
            this.relatoriosCalcRateioCCCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRateioCCCommand_CommandExecute);
            this.relatoriosCalcRateioCCCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRecibosPagamentoCommand.Description = Properties.Resources.relCalcRecibosPagamentoCommandDescription;
            this.relatoriosCalcRecibosPagamentoCommand.ToolTipText = Properties.Resources.relCalcRecibosPagamentoCommandToolTipText;
            this.relatoriosCalcRecibosPagamentoCommand.UpdateOnly = false;
            this.relatoriosCalcRecibosPagamentoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRecibosPagamentoCommand_CommandExecute);
            this.relatoriosCalcRecibosPagamentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRecibosPagamentoCartaCommand.Description = Properties.Resources.relCalcRecibosPagamentoCartaCommandDescription;
            this.relatoriosCalcRecibosPagamentoCartaCommand.ToolTipText = Properties.Resources.relCalcRecibosPagamentoCartaCommandToolTipText;
            this.relatoriosCalcRecibosPagamentoCartaCommand.UpdateOnly = false;
            this.relatoriosCalcRecibosPagamentoCartaCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRecibosPagamentoCartaCommand_CommandExecute);
            this.relatoriosCalcRecibosPagamentoCartaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRecibosPensaoAlimenticiaCommand.Description = Properties.Resources.relCalcRecibosPensaoAlimenticiaCommandDescription;
            this.relatoriosCalcRecibosPensaoAlimenticiaCommand.ToolTipText = Properties.Resources.relCalcRecibosPensaoAlimenticiaCommandToolTipText;
            this.relatoriosCalcRecibosPensaoAlimenticiaCommand.UpdateOnly = false;
            this.relatoriosCalcRecibosPensaoAlimenticiaCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRecibosPensaoAlimenticiaCommand_CommandExecute);
            this.relatoriosCalcRecibosPensaoAlimenticiaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcResumoCalculoCommand.Description = Properties.Resources.relCalcResumoCalculoCommandDescription;
            this.relatoriosCalcResumoCalculoCommand.ToolTipText = Properties.Resources.relCalcResumoCalculoCommandToolTipText;
            this.relatoriosCalcResumoCalculoCommand.UpdateOnly = false;
            this.relatoriosCalcResumoCalculoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcResumoCalculoCommand_CommandExecute);
            this.relatoriosCalcResumoCalculoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoCalculoCommand.Description = Properties.Resources.relCalcRelacaoCalculoCommandDescription;
            this.relatoriosCalcRelacaoCalculoCommand.ToolTipText = Properties.Resources.relCalcRelacaoCalculoCommandToolTipText;
            this.relatoriosCalcRelacaoCalculoCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoCalculoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoCalculoCommand_CommandExecute);
            this.relatoriosCalcRelacaoCalculoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoConveniosCommand.Description = Properties.Resources.relCalcRelacaoConveniosCommandDescription;
            this.relatoriosCalcRelacaoConveniosCommand.ToolTipText = Properties.Resources.relCalcRelacaoConveniosCommandToolTipText;
            this.relatoriosCalcRelacaoConveniosCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoConveniosCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoConveniosCommand_CommandExecute);
            this.relatoriosCalcRelacaoConveniosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoCustosCommand.Description = Properties.Resources.relCalcRelacaoCustosCommandDescription;
            this.relatoriosCalcRelacaoCustosCommand.ToolTipText = Properties.Resources.relCalcRelacaoCustosCommandToolTipText;
            this.relatoriosCalcRelacaoCustosCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoCustosCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoCustosCommand_CommandExecute);
            this.relatoriosCalcRelacaoCustosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoLiquidosPagarCommand.Description = Properties.Resources.relCalcRelacaoLiquidosPagarCommandDescription;
            this.relatoriosCalcRelacaoLiquidosPagarCommand.ToolTipText = Properties.Resources.relCalcRelacaoLiquidosPagarCommandToolTipText;
            this.relatoriosCalcRelacaoLiquidosPagarCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoLiquidosPagarCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoLiquidosPagarCommand_CommandExecute);
            this.relatoriosCalcRelacaoLiquidosPagarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacMensalCommand.Description = Properties.Resources.relCalcRelacMensalCommandDescription;
            this.relatoriosCalcRelacMensalCommand.ToolTipText = Properties.Resources.relCalcRelacMensalCommandToolTipText;
            this.relatoriosCalcRelacMensalCommand.UpdateOnly = false;
            this.relatoriosCalcRelacMensalCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacMensalCommand_CommandExecute);
            this.relatoriosCalcRelacMensalCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacPorPeriodoCommand.Description = Properties.Resources.relCalcRelacPorPeriodoCommandDescription;
            this.relatoriosCalcRelacPorPeriodoCommand.ToolTipText = Properties.Resources.relCalcRelacPorPeriodoCommandToolTipText;
            this.relatoriosCalcRelacPorPeriodoCommand.UpdateOnly = false;
            this.relatoriosCalcRelacPorPeriodoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacPorPeriodoCommand_CommandExecute);
            this.relatoriosCalcRelacPorPeriodoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoFGTSCommand.Description = Properties.Resources.relCalcRelacaoFGTSCommandDescription;
            this.relatoriosCalcRelacaoFGTSCommand.ToolTipText = Properties.Resources.relCalcRelacaoFGTSCommandToolTipText;
            this.relatoriosCalcRelacaoFGTSCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoFGTSCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoFGTSCommand_CommandExecute);
            this.relatoriosCalcRelacaoFGTSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoIRRFCommand.Description = Properties.Resources.relCalcRelacaoIRRFCommandDescription;
            this.relatoriosCalcRelacaoIRRFCommand.ToolTipText = Properties.Resources.relCalcRelacaoIRRFCommandToolTipText;
            this.relatoriosCalcRelacaoIRRFCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoIRRFCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoIRRFCommand_CommandExecute);
            this.relatoriosCalcRelacaoIRRFCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoINSSCommand.Description = Properties.Resources.relCalcRelacaoINSSCommandDescription;
            this.relatoriosCalcRelacaoINSSCommand.ToolTipText = Properties.Resources.relCalcRelacaoINSSCommandToolTipText;
            this.relatoriosCalcRelacaoINSSCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoINSSCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoINSSCommand_CommandExecute);
            this.relatoriosCalcRelacaoINSSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand.Description = Properties.Resources.relCalcRelacaoRubricasCalculadasPeriodoCommandDescription;
            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand.ToolTipText = Properties.Resources.relCalcRelacaoRubricasCalculadasPeriodoCommandToolTipText;
            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoEventosCalculadosCommand_CommandExecute);
            this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
            
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand.Description = Properties.Resources.relCalcRelacaoPensoesAlimenticiasCommandDescription;
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand.ToolTipText = Properties.Resources.relCalcRelacaoPensoesAlimenticiasCommandToolTipText;
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoPensoesAlimenticiasCommand_CommandExecute);
            this.relatoriosCalcRelacaoPensoesAlimenticiasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoPISCommand.Description = Properties.Resources.relCalcRelacaoPISCommandDescription;
            this.relatoriosCalcRelacaoPISCommand.ToolTipText = Properties.Resources.relCalcRelacaoPISCommandToolTipText;
            this.relatoriosCalcRelacaoPISCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoPISCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacaoPISCommand_CommandExecute);
            this.relatoriosCalcRelacaoPISCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoCmpINSSCommand.Description = Properties.Resources.relCalcRelacaoCmpINSSCommandDescription;
            this.relatoriosCalcRelacaoCmpINSSCommand.ToolTipText = Properties.Resources.relCalcRelacaoCmpINSSCommandToolTipText;
            this.relatoriosCalcRelacaoCmpINSSCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoCmpINSSCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacCmpINSSPorOrigemCommand_CommandExecute);
            this.relatoriosCalcRelacaoCmpINSSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand.Description = Properties.Resources.relCalcRelacaoCmpINSSCommandDescription;
            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand.ToolTipText = Properties.Resources.relCalcRelacaoCmpINSSPorGPSCommandToolTipText;
            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand.UpdateOnly = false;
            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcRelacCmpINSSPorGPSCommand_CommandExecute);
            this.relatoriosCalcRelacaoCmpINSSPorGPSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcMapasTrocoCommand.Description = Properties.Resources.relCalcMapasTrocoCommandDescription;
            this.relatoriosCalcMapasTrocoCommand.ToolTipText = Properties.Resources.relCalcMapasTrocoCommandToolTipText;
            this.relatoriosCalcMapasTrocoCommand.UpdateOnly = false;
            this.relatoriosCalcMapasTrocoCommand.CommandExecute += new System.EventHandler(this.relatoriosCalcMapasTrocoCommand_CommandExecute);
            this.relatoriosCalcMapasTrocoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcFichaFncEmpCommand.Description = Properties.Resources.relCalcFncEmpCommandDescription;
            this.relatoriosCalcFichaFncEmpCommand.ToolTipText = Properties.Resources.relCalcFncEmpCommandToolTipText;
            this.relatoriosCalcFichaFncEmpCommand.UpdateOnly = false;
            this.relatoriosCalcFichaFncEmpCommand.CommandExecute += new System.EventHandler(this.relCalcFichaFncEmpCommand_CommandExecute);
            this.relatoriosCalcFichaFncEmpCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcFichaFnEveCalcCommand.Description = Properties.Resources.relCalcFnEveCalcCommandDescription;
            this.relatoriosCalcFichaFnEveCalcCommand.ToolTipText = Properties.Resources.relCalcFnEveCalcCommandToolTipText;
            this.relatoriosCalcFichaFnEveCalcCommand.UpdateOnly = false;
            this.relatoriosCalcFichaFnEveCalcCommand.CommandExecute += new System.EventHandler(this.relCalcFichaFnEveCalcCommand_CommandExecute);
            this.relatoriosCalcFichaFnEveCalcCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosCalcMediasCommand.Description = Properties.Resources.relCalcMediasCommandDescription;
            this.relatoriosCalcMediasCommand.ToolTipText = Properties.Resources.relCalcMediasCommandToolTipText;
            this.relatoriosCalcMediasCommand.UpdateOnly = false;
            this.relatoriosCalcMediasCommand.CommandExecute += new System.EventHandler(this.relCalclMediasCommand_CommandExecute);
            this.relatoriosCalcMediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosAfasInformativosCommand.Description = Properties.Resources.relatoriosAfasInformativosCommandDescription;
            this.relatoriosAfasInformativosCommand.ToolTipText = Properties.Resources.relatoriosAfasInformativosCommandToolTipText;
            this.relatoriosAfasInformativosCommand.UpdateOnly = false;
            this.relatoriosAfasInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosAfasInformativosCommand_CommandExecute);
            this.relatoriosAfasInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGradeContabilCommand.Description = Properties.Resources.relGradeContabilCommandDescription;
            this.relatoriosGradeContabilCommand.ToolTipText = Properties.Resources.relatoriosGradeContabilCommandToolTipText;
            this.relatoriosGradeContabilCommand.UpdateOnly = false;
            this.relatoriosGradeContabilCommand.CommandExecute += new EventHandler(relatoriosGradeContabilCommand_CommandExecute);
            this.relatoriosGradeContabilCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosAfasDocumentosCommand.Description = Properties.Resources.relatoriosAfasDocumentosCommandDescription;
            this.relatoriosAfasDocumentosCommand.ToolTipText = Properties.Resources.relatoriosAfasDocumentosCommandToolTipText;
            this.relatoriosAfasDocumentosCommand.UpdateOnly = false;
            this.relatoriosAfasDocumentosCommand.CommandExecute += new System.EventHandler(this.relatoriosAfasDocumentosCommand_CommandExecute);
            this.relatoriosAfasDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosFeriInformativosCommand.Description = Properties.Resources.relatoriosFeriInformativosCommandDescription;
            this.relatoriosFeriInformativosCommand.ToolTipText = Properties.Resources.relatoriosFeriInformativosCommandToolTipText;
            this.relatoriosFeriInformativosCommand.UpdateOnly = false;
            this.relatoriosFeriInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosFeriInformativosCommand_CommandExecute);
            this.relatoriosFeriInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosFeriDocumentosCommand.Description = Properties.Resources.relatoriosFeriDocumentosCommandDescription;
            this.relatoriosFeriDocumentosCommand.ToolTipText = Properties.Resources.relatoriosFeriDocumentosCommandToolTipText;
            this.relatoriosFeriDocumentosCommand.UpdateOnly = false;
            this.relatoriosFeriDocumentosCommand.CommandExecute += new System.EventHandler(this.relatoriosFeriDocumentosCommand_CommandExecute);
            this.relatoriosFeriDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosTransferenciasCommand.Description = Properties.Resources.relatoriosTransferenciasCommandDescription;
            this.relatoriosTransferenciasCommand.ToolTipText = Properties.Resources.relatoriosTransferenciasCommandToolTipText;
            this.relatoriosTransferenciasCommand.UpdateOnly = false;
            this.relatoriosTransferenciasCommand.CommandExecute += new System.EventHandler(this.relatoriosTransferenciasCommand_CommandExecute);
            this.relatoriosTransferenciasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosRescInformativosCommand.Description = Properties.Resources.relatoriosRescInformativosCommandDescription;
            this.relatoriosRescInformativosCommand.ToolTipText = Properties.Resources.relatoriosRescInformativosCommandToolTipText;
            this.relatoriosRescInformativosCommand.UpdateOnly = false;
            this.relatoriosRescInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosRescInformativosCommand_CommandExecute);
            this.relatoriosRescInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosRescDocumentosCommand.Description = Properties.Resources.relatoriosRescDocumentosCommandDescription;
            this.relatoriosRescDocumentosCommand.ToolTipText = Properties.Resources.relatoriosRescDocumentosCommandToolTipText;
            this.relatoriosRescDocumentosCommand.UpdateOnly = false;
            this.relatoriosRescDocumentosCommand.CommandExecute += new System.EventHandler(this.relatoriosRescDocumentosCommand_CommandExecute);
            this.relatoriosRescDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosRescRSDArquivoCommand.Description = Properties.Resources.relatoriosRescRSDArquivoCommandDescription;
            this.relatoriosRescRSDArquivoCommand.ToolTipText = Properties.Resources.relatoriosRescRSDArquivoCommandToolTipText;
            this.relatoriosRescRSDArquivoCommand.UpdateOnly = false;
            this.relatoriosRescRSDArquivoCommand.CommandExecute += new System.EventHandler(this.relatoriosRescRSDArquivoCommand_CommandExecute);
            this.relatoriosRescRSDArquivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeLancamentosCommand.Description = Properties.Resources.relatoriosValeLancamentosCommandDescription;
            this.relatoriosValeLancamentosCommand.ToolTipText = Properties.Resources.relatoriosValeLancamentosCommandToolTipText;
            this.relatoriosValeLancamentosCommand.UpdateOnly = false;
            this.relatoriosValeLancamentosCommand.CommandExecute += new EventHandler(relatoriosValeLancamentosCommand_CommandExecute);
            this.relatoriosValeLancamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeRecibosEntregaListaCommand.Description = Properties.Resources.relatoriosValeRecibosEntregaListaCommandDescription;
            this.relatoriosValeRecibosEntregaListaCommand.ToolTipText = Properties.Resources.relatoriosValeRecibosEntregaListaCommandToolTipText;
            this.relatoriosValeRecibosEntregaListaCommand.UpdateOnly = false;
            this.relatoriosValeRecibosEntregaListaCommand.CommandExecute += new EventHandler(relatoriosValeRecibosEntregaCommand_CommandExecute);
            this.relatoriosValeRecibosEntregaListaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeRecibosEntregaDocsCommand.Description = Properties.Resources.relatoriosValeRecibosEntregaDocsCommandDescription;
            this.relatoriosValeRecibosEntregaDocsCommand.ToolTipText = Properties.Resources.relatoriosValeRecibosEntregaDocsCommandToolTipText;
            this.relatoriosValeRecibosEntregaDocsCommand.UpdateOnly = false;
            this.relatoriosValeRecibosEntregaDocsCommand.CommandExecute += new EventHandler(relatoriosValeRecibosEntregaDocsCommand_CommandExecute);
            this.relatoriosValeRecibosEntregaDocsCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeMapaAnaliticosCommand.Description = Properties.Resources.relatoriosValeMapaAnaliticosCommandDescription;
            this.relatoriosValeMapaAnaliticosCommand.ToolTipText = Properties.Resources.relatoriosValeMapaAnaliticosCommandToolTipText;
            this.relatoriosValeMapaAnaliticosCommand.UpdateOnly = false;
            this.relatoriosValeMapaAnaliticosCommand.CommandExecute += new EventHandler(relatoriosValeMapaAnaliticosCommand_CommandExecute);
            this.relatoriosValeMapaAnaliticosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeMapaSinteticosCommand.Description = Properties.Resources.relatoriosValeMapaSinteticosCommandDescription;
            this.relatoriosValeMapaSinteticosCommand.ToolTipText = Properties.Resources.relatoriosValeMapaSinteticosCommandToolTipText;
            this.relatoriosValeMapaSinteticosCommand.UpdateOnly = false;
            this.relatoriosValeMapaSinteticosCommand.CommandExecute += new EventHandler(relatoriosValeMapaSinteticosCommand_CommandExecute);
            this.relatoriosValeMapaSinteticosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeRIOCUsuariosCommand.Description = Properties.Resources.relatoriosValeRIOCUsuariosCommandDescription;
            this.relatoriosValeRIOCUsuariosCommand.ToolTipText = Properties.Resources.relatoriosValeRIOCUsuariosCommandToolTipText;
            this.relatoriosValeRIOCUsuariosCommand.UpdateOnly = false;
            this.relatoriosValeRIOCUsuariosCommand.CommandExecute += new EventHandler(relatoriosValeRIOCUsuariosCommand_CommandExecute);
            this.relatoriosValeRIOCUsuariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeRIOCPedidosCommand.Description = Properties.Resources.relatoriosValeRIOCPedidosCommandDescription;
            this.relatoriosValeRIOCPedidosCommand.ToolTipText = Properties.Resources.relatoriosValeRIOCPedidosCommandToolTipText;
            this.relatoriosValeRIOCPedidosCommand.UpdateOnly = false;
            this.relatoriosValeRIOCPedidosCommand.CommandExecute += new EventHandler(relatoriosValeRIOCPedidosCommand_CommandExecute);
            this.relatoriosValeRIOCPedidosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosValeVBServicosCommand.Description = Properties.Resources.relatoriosValeVBServicosCommandDescription;
            this.relatoriosValeVBServicosCommand.ToolTipText = Properties.Resources.relatoriosValeVBServicosCommandToolTipText;
            this.relatoriosValeVBServicosCommand.UpdateOnly = false;
            this.relatoriosValeVBServicosCommand.CommandExecute += new EventHandler(relatoriosValeVBServicosCommand_CommandExecute);
            this.relatoriosValeVBServicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGRBServicosCommand.Description = Properties.Resources.relatoriosGRBServicosCommandDescription;
            this.relatoriosGRBServicosCommand.ToolTipText = Properties.Resources.relatoriosGRBServicosCommandToolTipText;
            this.relatoriosGRBServicosCommand.UpdateOnly = false;
            this.relatoriosGRBServicosCommand.CommandExecute += new EventHandler(relatoriosGRBServicosCommand_CommandExecute);
            this.relatoriosGRBServicosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosSodexoCommand.Description = Properties.Resources.relatoriosSodexoCommandDescription;
            this.relatoriosSodexoCommand.ToolTipText = Properties.Resources.relatoriosSodexoCommandToolTipText;
            this.relatoriosSodexoCommand.UpdateOnly = false;
            this.relatoriosSodexoCommand.CommandExecute += new System.EventHandler(this.relatoriosSodexoCommand_CommandExecute);
            this.relatoriosSodexoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosTercRPCICommand.Description = Properties.Resources.relatoriosTerceirosRPCICommandDescription;
            this.relatoriosTercRPCICommand.ToolTipText = Properties.Resources.relatoriosTerceirosRPCICommandToolTipText;
            this.relatoriosTercRPCICommand.UpdateOnly = false;
            this.relatoriosTercRPCICommand.CommandExecute += new System.EventHandler(this.relatoriosTercRPCICommand_CommandExecute);
            this.relatoriosTercRPCICommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosTercPagamentosCommand.Description = Properties.Resources.relatoriosTerceirosPagamentosCommandDescription;
            this.relatoriosTercPagamentosCommand.ToolTipText = Properties.Resources.relatoriosTerceirosPagamentosCommandToolTipText;
            this.relatoriosTercPagamentosCommand.UpdateOnly = false;
            this.relatoriosTercPagamentosCommand.CommandExecute += new System.EventHandler(this.relatoriosTercPagamentosCommand_CommandExecute);
            this.relatoriosTercPagamentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosTercRecebimentosCommand.Description = Properties.Resources.relatoriosTerceirosRecebimentosCommandDescription;
            this.relatoriosTercRecebimentosCommand.ToolTipText = Properties.Resources.relatoriosTerceirosRecebimentosCommandToolTipText;
            this.relatoriosTercRecebimentosCommand.UpdateOnly = false;
            this.relatoriosTercRecebimentosCommand.CommandExecute += new System.EventHandler(this.relatoriosTercRecebimentosCommand_CommandExecute);
            this.relatoriosTercRecebimentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGFIPRetificadoraCommand.Description = Properties.Resources.relatoriosGuiaGFIPCommandDescription;
            this.relatoriosGuiaGFIPRetificadoraCommand.ToolTipText = Properties.Resources.relatoriosGuiaGFIPRetificadoraCommandToolTipText;
            this.relatoriosGuiaGFIPRetificadoraCommand.UpdateOnly = false;
            this.relatoriosGuiaGFIPRetificadoraCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGFIPRetificadoraCommand_CommandExecute);
            this.relatoriosGuiaGFIPRetificadoraCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGFIPAcordoDissidioCommand.Description = Properties.Resources.relatoriosGuiaGFIPCommandDescription;
            this.relatoriosGuiaGFIPAcordoDissidioCommand.ToolTipText = Properties.Resources.relatoriosGuiaGFIPAcordoDissidioCommandToolTipText;
            this.relatoriosGuiaGFIPAcordoDissidioCommand.UpdateOnly = false;
            this.relatoriosGuiaGFIPAcordoDissidioCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGFIPAcordoDissidioCommand_CommandExecute);
            this.relatoriosGuiaGFIPAcordoDissidioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGPS2aViaCommand.Description = Properties.Resources.relatoriosGuiaGPSCommandDescription;
            this.relatoriosGuiaGPS2aViaCommand.ToolTipText = Properties.Resources.relatoriosGuiaGPSCommandToolTipText;
            this.relatoriosGuiaGPS2aViaCommand.UpdateOnly = false;
            this.relatoriosGuiaGPS2aViaCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaGPS2aViaCommand_CommandExecute);
            this.relatoriosGuiaGPS2aViaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaDARFPISFolhaCommand.Description = Properties.Resources.relatoriosGuiaDARFCommanDescription;
            this.relatoriosGuiaDARFPISFolhaCommand.ToolTipText = Properties.Resources.relatoriosGuiaDARFPISFolhaCommandToolTipText;
            this.relatoriosGuiaDARFPISFolhaCommand.UpdateOnly = false;
            this.relatoriosGuiaDARFPISFolhaCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaDARFPISFolhaCommand_CommandExecute);
            this.relatoriosGuiaDARFPISFolhaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaDARFContribuicaoCommand.Description = Properties.Resources.relatoriosGuiaDARFCommanDescription;
            this.relatoriosGuiaDARFContribuicaoCommand.ToolTipText = Properties.Resources.relatoriosGuiaDARFContribuicaoCommandToolTipText;
            this.relatoriosGuiaDARFContribuicaoCommand.UpdateOnly = false;
            this.relatoriosGuiaDARFContribuicaoCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaDARFContribuicaoCommand_CommandExecute);
            this.relatoriosGuiaDARFContribuicaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaDARF2aViaCommand.Description = Properties.Resources.relatoriosGuiaDARFCommanDescription;
            this.relatoriosGuiaDARF2aViaCommand.ToolTipText = Properties.Resources.relatoriosGuiaDARF2aViaCommandToolTipText;
            this.relatoriosGuiaDARF2aViaCommand.UpdateOnly = false;
            this.relatoriosGuiaDARF2aViaCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaDARFRelacaoCommand_CommandExecute);
            this.relatoriosGuiaDARF2aViaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGRRFAcordoDissidioCommand.Description = Properties.Resources.relatoriosGuiaGRRFCommandDescription;
            this.relatoriosGuiaGRRFAcordoDissidioCommand.ToolTipText = Properties.Resources.relatoriosGuiaGRRFAcordoDissidioCommandToolTipText;
            this.relatoriosGuiaGRRFAcordoDissidioCommand.UpdateOnly = false;
            this.relatoriosGuiaGRRFAcordoDissidioCommand.CommandExecute += new System.EventHandler(this.relGuiaGRRFAcordoDissidioCommand_CommandExecute);
            this.relatoriosGuiaGRRFAcordoDissidioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGRRFComplementarCommand.Description = Properties.Resources.relatoriosGuiaGRRFCommandDescription;
            this.relatoriosGuiaGRRFComplementarCommand.ToolTipText = Properties.Resources.relatoriosGuiaGRRFComplementarCommandToolTipText;
            this.relatoriosGuiaGRRFComplementarCommand.UpdateOnly = false;
            this.relatoriosGuiaGRRFComplementarCommand.CommandExecute += new System.EventHandler(this.relGuiaGRRFComplementarCommand_CommandExecute);
            this.relatoriosGuiaGRRFComplementarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaGRRFNormalCommand.Description = Properties.Resources.relatoriosGuiaGRRFCommandDescription;
            this.relatoriosGuiaGRRFNormalCommand.ToolTipText = Properties.Resources.relatoriosGuiaGRRFNormalCommandToolTipText;
            this.relatoriosGuiaGRRFNormalCommand.UpdateOnly = false;
            this.relatoriosGuiaGRRFNormalCommand.CommandExecute += new System.EventHandler(this.relGuiaGRRFNormalCommand_CommandExecute);
            this.relatoriosGuiaGRRFNormalCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaContribuicoesSindicaisCommand.Description = Properties.Resources.relatoriosGuiaContribuicoesSindicaisCommandDescription;
            this.relatoriosGuiaContribuicoesSindicaisCommand.ToolTipText = Properties.Resources.relatoriosGuiaContribuicoesSindicaisCommandToolTipText;
            this.relatoriosGuiaContribuicoesSindicaisCommand.UpdateOnly = false;
            this.relatoriosGuiaContribuicoesSindicaisCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaContribuicoesSindicaisCommand_CommandExecute);
            this.relatoriosGuiaContribuicoesSindicaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand.Description = Properties.Resources.relatoriosGuiaContribuicoesSindicaisDiversosCommandDescription;
            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand.ToolTipText = Properties.Resources.relatoriosGuiaContribuicoesSindicaisDiversosCommandToolTipText;
            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand.UpdateOnly = false;
            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand.CommandExecute += new System.EventHandler(this.relatoriosGuiaContribuicoesSindicaisDiversosCommand_CommandExecute);
            this.relatoriosGuiaContribuicoesSindicaisDiversosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaRAISRelatorioCommand.Description = Properties.Resources.relatoriosLegalRAISRelatorioCommandDescription;
            this.relatoriosLegaRAISRelatorioCommand.ToolTipText = Properties.Resources.relatoriosLegalRAISRelatorioCommandToolTipText;
            this.relatoriosLegaRAISRelatorioCommand.UpdateOnly = false;
            this.relatoriosLegaRAISRelatorioCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaRAISRelatorioCommand_CommandExecute);
            this.relatoriosLegaRAISRelatorioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaDIRFRelatorioCommand.Description = Properties.Resources.relLegaDIRFRelatorioCommandDescription;
            this.relatoriosLegaDIRFRelatorioCommand.ToolTipText = Properties.Resources.relatoriosLegalDIRFRelatorioCommandToolTipText;
            this.relatoriosLegaDIRFRelatorioCommand.UpdateOnly = false;
            this.relatoriosLegaDIRFRelatorioCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaDIRFRelatorioCommand_CommandExecute);
            this.relatoriosLegaDIRFRelatorioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.eSocialQualificacaoArquivoCommand.Description = Properties.Resources.relatoriosLegaleSocialQualificacaoArquivoCommandDescription;
            this.eSocialQualificacaoArquivoCommand.ToolTipText = Properties.Resources.relatoriosLegaleSocialQualificacaoArquivoCommandToolTipText;
            this.eSocialQualificacaoArquivoCommand.UpdateOnly = false;
            this.eSocialQualificacaoArquivoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaleSocialQualificacaoArquivoCommand_CommandExecute);
            this.eSocialQualificacaoArquivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.eSocialQualificacaoRetornoCommand.Description = Properties.Resources.relatoriosLegaleSocialQualificacaoRetornoCommandDescription;
            this.eSocialQualificacaoRetornoCommand.ToolTipText = Properties.Resources.relatoriosLegaleSocialQualificacaoRetornoCommandToolTipText;
            this.eSocialQualificacaoRetornoCommand.UpdateOnly = false;
            this.eSocialQualificacaoRetornoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaleSocialQualificacaoRetornoCommand_CommandExecute);
            this.eSocialQualificacaoRetornoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.eSocialQualificacaoRelacaoCommand.Description = Properties.Resources.relatoriosLegaleSocialQualificacaoRelacaoCommandDescription;
            this.eSocialQualificacaoRelacaoCommand.ToolTipText = Properties.Resources.relatoriosLegaleSocialQualificacaoRelacaoCommandToolTipText;
            this.eSocialQualificacaoRelacaoCommand.UpdateOnly = false;
            this.eSocialQualificacaoRelacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaeSocialQualificacaoRelacaoCommand_CommandExecute);
            this.eSocialQualificacaoRelacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaCAGEDRelCommand.Description = Properties.Resources.relatoriosLegalCAGEDRelCommandDescription;
            this.relatoriosLegaCAGEDRelCommand.ToolTipText = Properties.Resources.relatoriosLegalCAGEDRelCommandToolTipText;
            this.relatoriosLegaCAGEDRelCommand.UpdateOnly = false;
            this.relatoriosLegaCAGEDRelCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaCAGEDRelCommand_CommandExecute);
            this.relatoriosLegaCAGEDRelCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaPPPCommand.Description = Properties.Resources.relLegaPPPCommandDescription;
            this.relatoriosLegaPPPCommand.ToolTipText = Properties.Resources.relatoriosLegaPPPCommandToolTipText;
            this.relatoriosLegaPPPCommand.UpdateOnly = false;
            this.relatoriosLegaPPPCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaPPPCommand_CommandExecute);
            this.relatoriosLegaPPPCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaHomolognetCommand.Description = Properties.Resources.relatoriosLegalHomolognet;
            this.relatoriosLegaHomolognetCommand.ToolTipText = Properties.Resources.relatoriosLegalHomolognet;
            this.relatoriosLegaHomolognetCommand.UpdateOnly = false;
            this.relatoriosLegaHomolognetCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaHomolognetCommand_CommandExecute);

            this.relatoriosLegaMANADCommand.Description = Properties.Resources.relCalcMANADCommandDescription;
            this.relatoriosLegaMANADCommand.ToolTipText = Properties.Resources.relatoriosLegaMANADCommandToolTipText;
            this.relatoriosLegaMANADCommand.UpdateOnly = false;
            this.relatoriosLegaMANADCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaMANADCommand_CommandExecute);
            this.relatoriosLegaMANADCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosLegaComprovantesRendimentosCommand.Description = Properties.Resources.relatoriosLegaComprovantesRendimentosCommandDescription;
            this.relatoriosLegaComprovantesRendimentosCommand.ToolTipText = Properties.Resources.relatoriosLegaComprovantesRendimentosCommandToolTipText;
            this.relatoriosLegaComprovantesRendimentosCommand.UpdateOnly = false;
            this.relatoriosLegaComprovantesRendimentosCommand.CommandExecute += new System.EventHandler(this.relatoriosLegaComprovantesRendimentosCommand_CommandExecute);
            this.relatoriosLegaComprovantesRendimentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmpregadosSinteticoCommand.Description = Properties.Resources.relatoriosOperEmpregadosSinteticoCommandDescription;
            this.relatoriosOperEmpregadosSinteticoCommand.ToolTipText = Properties.Resources.relatoriosOperEmpregadosSinteticoCommandToolTipText;
            this.relatoriosOperEmpregadosSinteticoCommand.UpdateOnly = false;
            this.relatoriosOperEmpregadosSinteticoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmpregadosSinteticoCommand_CommandExecute);
            this.relatoriosOperEmpregadosSinteticoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperAtestadosRelacaoCommand.Description = Properties.Resources.relatoriosOperAtestadosRelacaoCommandDescription;
            this.relatoriosOperAtestadosRelacaoCommand.ToolTipText = Properties.Resources.relatoriosOperAtestadosRelacaoCommandToolTipText;
            this.relatoriosOperAtestadosRelacaoCommand.UpdateOnly = false;
            this.relatoriosOperAtestadosRelacaoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAtestadosRelacaoCommand_CommandExecute);
            this.relatoriosOperAtestadosRelacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperAtestadosExamesCommand.Description = Properties.Resources.relatoriosOperAtestadosExamesCommandDescription;
            this.relatoriosOperAtestadosExamesCommand.ToolTipText = Properties.Resources.relatoriosOperAtestadosExamesCommandToolTipText;
            this.relatoriosOperAtestadosExamesCommand.UpdateOnly = false;
            this.relatoriosOperAtestadosExamesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAtestadosExamesCommand_CommandExecute);
            this.relatoriosOperAtestadosExamesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperAtestadosRequisicaoCommand.Description = Properties.Resources.relatoriosOperAtestadosRequisicaoCommandDescription;
            this.relatoriosOperAtestadosRequisicaoCommand.ToolTipText = Properties.Resources.relatoriosOperAtestadosRequisicaoCommandToolTipText;
            this.relatoriosOperAtestadosRequisicaoCommand.UpdateOnly = false;
            this.relatoriosOperAtestadosRequisicaoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAtestadosRequisicaoCommand_CommandExecute);
            this.relatoriosOperAtestadosRequisicaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperAtualizacoesCTPSCommand.Description = Properties.Resources.relOperCTPSCommandDescription;
            this.relatoriosOperAtualizacoesCTPSCommand.ToolTipText = Properties.Resources.relatoriosOperAtualizacoesCTPSCommandToolTipText;
            this.relatoriosOperAtualizacoesCTPSCommand.UpdateOnly = false;
            this.relatoriosOperAtualizacoesCTPSCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAtualizacoesCTPSCommand_CommandExecute);
            this.relatoriosOperAtualizacoesCTPSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperContabilizacoesCommand.Description = Properties.Resources.relatoriosOperContabilizacoesCommandDescription;
            this.relatoriosOperContabilizacoesCommand.ToolTipText = Properties.Resources.relatoriosOperContabilizacoesCommandToolTipText;
            this.relatoriosOperContabilizacoesCommand.UpdateOnly = false;
            this.relatoriosOperContabilizacoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperContabilizacoesCommand_CommandExecute);
            this.relatoriosOperContabilizacoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperDesoneracoesCommand.Description = Properties.Resources.relatoriosOperDesoneracoesCommandDescription;
            this.relatoriosOperDesoneracoesCommand.ToolTipText = Properties.Resources.relatoriosOperDesoneracoesCommandToolTipText;
            this.relatoriosOperDesoneracoesCommand.UpdateOnly = false;
            this.relatoriosOperDesoneracoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperDesoneracoesCommand_CommandExecute);
            this.relatoriosOperDesoneracoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEventosAltAutomTabEvtosCommand.Description = global::Folha.Properties.Resources.relatoriosOperEventosAltAutomTabEvtosCommandDescription;
            this.relatoriosOperEventosAltAutomTabEvtosCommand.ToolTipText = global::Folha.Properties.Resources.relatoriosOperEventosAltAutomTabEvtosCommandToolTipText;
            this.relatoriosOperEventosAltAutomTabEvtosCommand.UpdateOnly = false;
            this.relatoriosOperEventosAltAutomTabEvtosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAltAutomTabEvtosCommand_CommandExecute);
            this.relatoriosOperEventosAltAutomTabEvtosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprInformativosCommand.Description = Properties.Resources.relatoriosOperEmprInformativosCommandDescription;
            this.relatoriosOperEmprInformativosCommand.ToolTipText = Properties.Resources.relatoriosOperEmprInformativosCommandToolTipText;
            this.relatoriosOperEmprInformativosCommand.UpdateOnly = false;
            this.relatoriosOperEmprInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprInformativosCommand_CommandExecute);
            this.relatoriosOperEmprInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relOperEmprTermoQuitacaoCommand.Description = Properties.Resources.TermoQuitacaoObrigacoesTrabalhistasCommandDescription;
            this.relOperEmprTermoQuitacaoCommand.ToolTipText = Properties.Resources.TermoQuitacaoObrigacoesTrabalhistasCommandToolTipText;
            this.relOperEmprTermoQuitacaoCommand.UpdateOnly = false;
            this.relOperEmprTermoQuitacaoCommand.CommandExecute += new System.EventHandler(relOperEmprTermoQuitacaoCommand_CommandExecute);
            this.relOperEmprTermoQuitacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);


            this.relatoriosOperAutonInformativosCommand.Description = Properties.Resources.relatoriosOperAutonInformativosCommandDescription;
            this.relatoriosOperAutonInformativosCommand.ToolTipText = Properties.Resources.relatoriosOperAutonInformativosCommandToolTipText;
            this.relatoriosOperAutonInformativosCommand.UpdateOnly = false;
            this.relatoriosOperAutonInformativosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperAutonInformativosCommand_CommandExecute);
            this.relatoriosOperAutonInformativosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprContratosCommand.Description = Properties.Resources.relatoriosOperEmprContratosCommandDescription;
            this.relatoriosOperEmprContratosCommand.ToolTipText = Properties.Resources.relatoriosOperEmprContratosCommandToolTipText;
            this.relatoriosOperEmprContratosCommand.UpdateOnly = false;
            this.relatoriosOperEmprContratosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprContratosCommand_CommandExecute);
            this.relatoriosOperEmprContratosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprDocumentosCommand.Description = Properties.Resources.relatoriosOperEmprDocumentosCommandDescription;
            this.relatoriosOperEmprDocumentosCommand.ToolTipText = Properties.Resources.relatoriosOperEmprDocumentosCommandToolTipText;
            this.relatoriosOperEmprDocumentosCommand.UpdateOnly = false;
            this.relatoriosOperEmprDocumentosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprDocumentosCommand_CommandExecute);
            this.relatoriosOperEmprDocumentosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprEtiquetasCommand.Description = Properties.Resources.relatoriosOperEmprEtiquetasCommandDescription;
            this.relatoriosOperEmprEtiquetasCommand.ToolTipText = Properties.Resources.relatoriosOperEmprEtiquetasCommandToolTipText;
            this.relatoriosOperEmprEtiquetasCommand.UpdateOnly = false;
            this.relatoriosOperEmprEtiquetasCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprEtiquetasCommand_CommandExecute);
            this.relatoriosOperEmprEtiquetasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprFichariosCommand.Description = Properties.Resources.relatoriosOperEmprFichariosCommandDescription;
            this.relatoriosOperEmprFichariosCommand.ToolTipText = Properties.Resources.relatoriosOperEmprFichariosCommandToolTipText;
            this.relatoriosOperEmprFichariosCommand.UpdateOnly = false;
            this.relatoriosOperEmprFichariosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprFichariosCommand_CommandExecute);
            this.relatoriosOperEmprFichariosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprRelacoesCommand.Description = Properties.Resources.relatoriosOperEmprRelacoesCommandDescription;
            this.relatoriosOperEmprRelacoesCommand.ToolTipText = Properties.Resources.relatoriosOperEmprRelacoesCommandToolTipText;
            this.relatoriosOperEmprRelacoesCommand.UpdateOnly = false;
            this.relatoriosOperEmprRelacoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprRelacoesCommand_CommandExecute);
            this.relatoriosOperEmprRelacoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperEmprRelacaoSalCommand.Description = Properties.Resources.relatoriosOperEmprRelacaoSalCommandDescription;
            this.relatoriosOperEmprRelacaoSalCommand.ToolTipText = Properties.Resources.relatoriosOperEmprRelacaoSalCommandToolTipText;
            this.relatoriosOperEmprRelacaoSalCommand.UpdateOnly = false;
            this.relatoriosOperEmprRelacaoSalCommand.CommandExecute += new System.EventHandler(this.relatoriosOperEmprRelacaoSalCommand_CommandExecute);
            this.relatoriosOperEmprRelacaoSalCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperProvisoesCommand.Description = Properties.Resources.relatoriosOperProvisoesCommandDescription;
            this.relatoriosOperProvisoesCommand.ToolTipText = Properties.Resources.relatoriosOperProvisoesCommandToolTipText;
            this.relatoriosOperProvisoesCommand.UpdateOnly = false;
            this.relatoriosOperProvisoesCommand.CommandExecute += new System.EventHandler(this.relatoriosOperProvisoesCommand_CommandExecute);
            this.relatoriosOperProvisoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatoriosOperProvisoesCommand_CommandUpdate);

            this.relatoriosOperSindicatosCommand.Description = Properties.Resources.relatoriosOperSindicatosCommandDescription;
            this.relatoriosOperSindicatosCommand.ToolTipText = Properties.Resources.relatoriosOperSindicatosCommandToolTipText;
            this.relatoriosOperSindicatosCommand.UpdateOnly = false;
            this.relatoriosOperSindicatosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperSindicatosCommand_CommandExecute);
            this.relatoriosOperSindicatosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperDepartamentoCommand.Description = Properties.Resources.relatoriosOperDepartamentoCommandDescription;
            this.relatoriosOperDepartamentoCommand.ToolTipText = Properties.Resources.relatoriosOperDepartamentoCommandToolTipText;
            this.relatoriosOperDepartamentoCommand.UpdateOnly = false;
            this.relatoriosOperDepartamentoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperDepartamentoCommand_CommandExecute);
            this.relatoriosOperDepartamentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperCargosCommand.Description = Properties.Resources.relatoriosOperCargosCommandDescription;
            this.relatoriosOperCargosCommand.ToolTipText = Properties.Resources.relatoriosOperCargosCommandToolTipText;
            this.relatoriosOperCargosCommand.UpdateOnly = false;
            this.relatoriosOperCargosCommand.CommandExecute += new System.EventHandler(this.relatoriosOperCargosCommand_CommandExecute);
            this.relatoriosOperCargosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperFaixasSalariaisCommand.Description = Properties.Resources.relatoriosOperFaixasSalariaisCommandDescription;
            this.relatoriosOperFaixasSalariaisCommand.ToolTipText = Properties.Resources.relatoriosOperFaixasSalariaisCommandToolTipText;
            this.relatoriosOperFaixasSalariaisCommand.UpdateOnly = false;
            this.relatoriosOperFaixasSalariaisCommand.CommandExecute += new System.EventHandler(this.relatoriosOperFaixasSalariaisCommand_CommandExecute);
            this.relatoriosOperFaixasSalariaisCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);

            this.relatoriosOperCartoesPontoCommand.Description = Properties.Resources.relatoriosOperCartoesPontoCommandDescription;
            this.relatoriosOperCartoesPontoCommand.ToolTipText = Properties.Resources.relatoriosOperCartoesPontoCommandToolTipText;
            this.relatoriosOperCartoesPontoCommand.UpdateOnly = false;
            this.relatoriosOperCartoesPontoCommand.CommandExecute += new System.EventHandler(this.relatoriosOperCartoesPontoCommand_CommandExecute);
            this.relatoriosOperCartoesPontoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.relatorios_CommandUpdate);
        }
    }
}
