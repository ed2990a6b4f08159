/*
 * Sets menu captions, positions, submenus and bound commands; separators ("-") get a null command.
 */
namespace Folha
{
    public partial class MainForm
    {
        private void InitializeComponentPart5()
        {
            this.cadastroRegrasPersonalizadasMenuItem.Text = "Regras Perso&nalizadas...";
            this.radarCommandList.SetCommand(this.cadastroSindicatosMenuItem, this.cadastroSindicatosCommand);
            this.cadastroSindicatosMenuItem.Index = 22;
            this.cadastroSindicatosMenuItem.Text = "&Sindicatos...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador5MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador5MenuItem.Index = 23;
            this.cadastrosSeparador5MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.cadastroAtestadosMenuItem, this.cadastroAtestadosCommand);
            this.cadastroAtestadosMenuItem.Index = 24;
            this.cadastroAtestadosMenuItem.Text = "A&testados...";
            this.radarCommandList.SetCommand(this.cadastroExamesMenuItem, this.cadastroExamesCommand);
            this.cadastroExamesMenuItem.Index = 25;
            this.cadastroExamesMenuItem.Text = "E&xames...";
            this.radarCommandList.SetCommand(this.cadastroTreinamentoMenuItem, this.cadastroTreinamentosCommand);
            this.cadastroTreinamentoMenuItem.Index = 26;
            this.cadastroTreinamentoMenuItem.Text = "&Treinamento e Desenvolvimento - T&&D...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador6MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador6MenuItem.Index = 27;
            this.cadastrosSeparador6MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.admissaoPreliminarMenuItem, this.cadastrosAdmissaoPreliminarCommand);
            this.admissaoPreliminarMenuItem.Index = 28;
            this.admissaoPreliminarMenuItem.Text = "&Admissões Preliminares...";
            this.radarCommandList.SetCommand(this.cadastroEmpregadosMenuItem, this.cadastroEmpregadosCommand);
            this.cadastroEmpregadosMenuItem.Index = 29;
            this.cadastroEmpregadosMenuItem.Text = "Empre&gados...";
            this.radarCommandList.SetCommand(this.cadastroEmpregadosComplementosMenuItem, this.cadastroEmpregadoComplementosCommand);
            this.cadastroEmpregadosComplementosMenuItem.Index = 30;
            this.cadastroEmpregadosComplementosMenuItem.Text = "E&mpregados/Complementos...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador7MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador7MenuItem.Index = 31;
            this.cadastrosSeparador7MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.cadastroTabelasLegaisMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastroTabelasLegaisMenuItem.Index = 32;
            this.cadastroTabelasLegaisMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastroPrevidenciaSocialMenuItem,
        this.cadastroImpostoRendaMenuItem,
        this.coeficienteJAMMenuItem});
            this.cadastroTabelasLegaisMenuItem.Text = "Tabelas L&egais";
            this.radarCommandList.SetCommand(this.cadastroPrevidenciaSocialMenuItem, this.cadastroPrevidenciaSocialCommand);
            this.cadastroPrevidenciaSocialMenuItem.Index = 0;
            this.cadastroPrevidenciaSocialMenuItem.Text = "&Previdência Social...";
            this.radarCommandList.SetCommand(this.cadastroImpostoRendaMenuItem, this.cadastroImpostoRendaCommand);
            this.cadastroImpostoRendaMenuItem.Index = 1;
            this.cadastroImpostoRendaMenuItem.Text = "Imposto de &Renda...";
            this.radarCommandList.SetCommand(this.coeficienteJAMMenuItem, this.cadastroCoeficienteJAMFGTSCommand);
            this.coeficienteJAMMenuItem.Index = 2;
            this.coeficienteJAMMenuItem.Text = "&Coeficiente JAM - FGTS...";
            this.radarCommandList.SetCommand(this.cadastroConselhosProfissionaisMenuItem, this.cadastroConselhosProfissionaisCommand);
            this.cadastroConselhosProfissionaisMenuItem.Index = 33;
            this.cadastroConselhosProfissionaisMenuItem.Text = "Conse&lhos Profissionais...";
            this.radarCommandList.SetCommand(this.cadastrosTerceirosMenuItem, this.cadastrosTerceirosCommand);
            this.cadastrosTerceirosMenuItem.Index = 34;
            this.cadastrosTerceirosMenuItem.Text = "&Terceiros...";
            this.radarCommandList.SetCommand(this.cadastroFaixasSalariaisMenuItem, this.cadastroFaixasSalariaisCommand);
            this.cadastroFaixasSalariaisMenuItem.Index = 35;
            this.cadastroFaixasSalariaisMenuItem.Text = "Fai&xas Salariais...";
            this.radarCommandList.SetCommand(this.cadastroPermissoesRHMenuItem, this.cadastroPermissoesRHCommand);
            this.cadastroPermissoesRHMenuItem.Index = 36;
            this.cadastroPermissoesRHMenuItem.Text = "&Permissões RH...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador8MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador8MenuItem.Index = 37;
            this.cadastrosSeparador8MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.cadastroBeneficiosMenuItem, this.cadastroBeneficiosCommand);
            this.cadastroBeneficiosMenuItem.Index = 38;
            this.cadastroBeneficiosMenuItem.Text = "&Benefícios...";
            this.radarCommandList.SetCommand(this.cadastroLinhasTransporteMenuItem, this.cadastroLinhasTransporteCommand);
            this.cadastroLinhasTransporteMenuItem.Index = 39;
            this.cadastroLinhasTransporteMenuItem.Text = "&Linhas Transporte...";
            this.radarCommandList.SetCommand(this.cadastroResponsaveisMenuItem, this.cadastroResponsaveisCommand);
            this.cadastroResponsaveisMenuItem.Index = 40;
            this.cadastroResponsaveisMenuItem.Text = "&Responsáveis...";
            this.radarCommandList.SetCommand(this.cadastroPisosEstaduaisMenuItem, this.cadastroPisosEstaduaisCommand);
            this.cadastroPisosEstaduaisMenuItem.Index = 41;
            this.cadastroPisosEstaduaisMenuItem.Text = "Pisos Estaduais...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador9MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador9MenuItem.Index = 42;
            this.cadastrosSeparador9MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.cadastroCadastroJuridicoMenuItem, this.cadastroCadastroJuridicoCommand);
            this.cadastroCadastroJuridicoMenuItem.Index = 43;
            this.cadastroCadastroJuridicoMenuItem.Text = "Cadastro &Jurídico...\r\n";
            this.radarCommandList.SetCommand(this.cadastroProcessosVinculadosMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastroProcessosVinculadosMenuItem.Index = 44;
            this.cadastroProcessosVinculadosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastroAdministrativosJudiciaisMenuItem,
        this.cadastroTrabalhistasMenuItem,
        this.cadastroVerbasProcessuaisMenuItem});
            this.cadastroProcessosVinculadosMenuItem.Text = "&Processos Vinculados";
            this.radarCommandList.SetCommand(this.cadastroAdministrativosJudiciaisMenuItem, this.cadastroAdministrativosJudiciaisCommand);
            this.cadastroAdministrativosJudiciaisMenuItem.Index = 0;
            this.cadastroAdministrativosJudiciaisMenuItem.Text = "&Administrativos/Judiciais...";
            this.radarCommandList.SetCommand(this.cadastroTrabalhistasMenuItem, this.cadastroTrabalhistasCommand);
            this.cadastroTrabalhistasMenuItem.Index = 1;
            this.cadastroTrabalhistasMenuItem.Text = "&Trabalhistas...";
            this.radarCommandList.SetCommand(this.cadastroVerbasProcessuaisMenuItem, this.cadastroVerbasProcessuaisCommand);
            this.cadastroVerbasProcessuaisMenuItem.Index = 2;
            this.cadastroVerbasProcessuaisMenuItem.Text = "Verbas &Processuais...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador10MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador10MenuItem.Index = 45;
            this.cadastrosSeparador10MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.grupoEmpresasMenuItem, this.cadastroGrupoEmpresasCommand);
            this.grupoEmpresasMenuItem.Index = 46;
            this.grupoEmpresasMenuItem.Text = "G&rupos de Empresas...";
            this.grupoEmpresasMenuItem.Visible = false;
            this.radarCommandList.SetCommand(this.cadastroValoresContabeisMenuItem, this.cadastroValoresContabeisCommand);
            this.cadastroValoresContabeisMenuItem.Index = 47;
            this.cadastroValoresContabeisMenuItem.Text = "&Valores Contábeis...";
            this.radarCommandList.SetCommand(this.cadastroGruposValoresContabeisMenuItem, this.cadastroGruposValoresContabeisCommand);
            this.cadastroGruposValoresContabeisMenuItem.Index = 48;
            this.cadastroGruposValoresContabeisMenuItem.Text = "Grup&os de Valores Contábeis...";
            this.radarCommandList.SetCommand(this.cadastroGradesContabeis2MenuItem, this.cadastroGradesContabeis2Command);
            this.cadastroGradesContabeis2MenuItem.Index = 49;
            this.cadastroGradesContabeis2MenuItem.Text = "&Grades Contábeis...";
            this.radarCommandList.SetCommand(this.cadastrosSeparador11MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosSeparador11MenuItem.Index = 50;
            this.cadastrosSeparador11MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.cadastroAgrupamentoRelatoriosMenuItem, this.cadastroAgrupamentoRelatoriosCommand);
            this.cadastroAgrupamentoRelatoriosMenuItem.Index = 51;
            this.cadastroAgrupamentoRelatoriosMenuItem.Text = "Agr&upamento de Relatórios...";
            this.radarCommandList.SetCommand(this.cadastrosLeiautesMenuItem, this.cadastroLeiautesCommand);
            this.cadastrosLeiautesMenuItem.Index = 52;
            this.cadastrosLeiautesMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastrosLeiautesCNABsMenuItem});
            this.cadastrosLeiautesMenuItem.Text = "&Leiautes";
            this.radarCommandList.SetCommand(this.cadastrosLeiautesCNABsMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosLeiautesCNABsMenuItem.Index = 0;
            this.cadastrosLeiautesCNABsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastrosLeiautesCNABsAberturaContaMenuItem,
        this.cadastrosPagamentosMenuItem,
        this.cadastroLeiauteCNABHoleriteMenuItem});
            this.cadastrosLeiautesCNABsMenuItem.Text = "C&NABs";
            this.radarCommandList.SetCommand(this.cadastrosLeiautesCNABsAberturaContaMenuItem, this.cadastrosLeiauteCNABAberturaContaCommand);
            this.cadastrosLeiautesCNABsAberturaContaMenuItem.Index = 0;
            this.cadastrosLeiautesCNABsAberturaContaMenuItem.Text = "&Abertura Conta...";
            this.radarCommandList.SetCommand(this.cadastrosPagamentosMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastrosPagamentosMenuItem.Index = 1;
            this.cadastrosPagamentosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastrosLeiautesCNABs240MenuItem,
        this.cadastrosLeiautesCNABs400MenuItem});
            this.cadastrosPagamentosMenuItem.Text = "&Pagamento";
            this.radarCommandList.SetCommand(this.cadastrosLeiautesCNABs240MenuItem, this.cadastrosLeiauteCNAB240PgtoCommand);
            this.cadastrosLeiautesCNABs240MenuItem.Index = 0;
            this.cadastrosLeiautesCNABs240MenuItem.Text = "Remessa&240...";
            this.radarCommandList.SetCommand(this.cadastrosLeiautesCNABs400MenuItem, this.cadastrosLeiauteCNAB400PgtoCommand);
            this.cadastrosLeiautesCNABs400MenuItem.Index = 1;
            this.cadastrosLeiautesCNABs400MenuItem.Text = "Remessa&400...";
            this.radarCommandList.SetCommand(this.cadastroLeiauteCNABHoleriteMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.cadastroLeiauteCNABHoleriteMenuItem.Index = 2;
            this.cadastroLeiauteCNABHoleriteMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.cadastroCNABHolerite240MenuItem,
        this.cadastroCNABHolerite250MenuItem,
        this.cadastroCNABHolerite400MenuItem});
            this.cadastroLeiauteCNABHoleriteMenuItem.Text = "&Holerites";
            this.radarCommandList.SetCommand(this.cadastroCNABHolerite240MenuItem, this.cadastroCNABHolerite240Command);
            this.cadastroCNABHolerite240MenuItem.Index = 0;
            this.cadastroCNABHolerite240MenuItem.Text = "Remessa&240...";
            this.radarCommandList.SetCommand(this.cadastroCNABHolerite250MenuItem, this.cadastroCNABHolerite250Command);
            this.cadastroCNABHolerite250MenuItem.Index = 1;
            this.cadastroCNABHolerite250MenuItem.Text = "Remessa&250...";
            this.radarCommandList.SetCommand(this.cadastroCNABHolerite400MenuItem, this.cadastroCNABHolerite400Command);
            this.cadastroCNABHolerite400MenuItem.Index = 2;
            this.cadastroCNABHolerite400MenuItem.Text = "Remessa&400...";
            this.radarCommandList.SetCommand(this.movimentosMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosMenuItem.Index = 3;
            this.movimentosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosCalculoMenuItem,
        this.movimentosSeparador1MenuItem,
        this.movimentosReducaoSuspensaoMenuItem,
        this.movimentosAdicionaisMenuItem,
        this.movimentosAfastamentosMenuItem,
        this.movimentosAtestadosMenuItem,
        this.movimentosAtualizacoesCTPSMenuItem,
        this.movimentosCATMenuItem,
        this.movimentosIntermitenteMenuItem,
        this.movimentosFeriasMenuItem,
        this.movimentosIRRFSimplificadoMenuItem,
        this.movimentosProgramacoesMenuItem,
        this.movimentosReajusteSalarialMenuItem,
        this.movimentosReintegracaoMenuItem,
        this.movimentosRescisaoMenuItem,
        this.movimentosContribuicaoSubstituidaMenuItem,
        this.movimentosReceitaBrutaMenuItem,
        this.movimentosTransferenciaMenuItem,
        this.movimentosTreinamentoMenuItem,
        this.movimentosSeparador2MenuItem,
        this.movimentosValeTransporteLancamentosMenuItem,
        this.movimentosValeTransporteEfetuarCalculosMenuItem,
        this.movimentosSeparador5MenuItem,
        this.movimentosBeneficiosMenuItem,
        this.movimentosCoparticipacaoMenuItem,
        this.movimentosCalculoBeneficiosMenuItem,
        this.movimentosSeparador8MenuItem,
        this.movimentosLancamentosProcTrabMenuItem,
        this.movimentosSeparador10MenuItem,
        this.movimentosMultiplosVinculosMenuItem,
        this.movimentosTerceirosMenuItem,
        this.movimentosSeparador4MenuItem,
        this.movimentosDesoneracaoMenuItem,
        this.movimentosSeparador7MenuItem,
        this.movimentosDIRFMenuItem,
        this.movimentosSeparador9MenuItem,
        this.movimentosPrevidenciaSocialMenuItem,
        this.movimentosSeparador6MenuItem,
        this.movimentosComposicaoValoresMenuItem,
        this.movimentosSeparador3MenuItem,
        this.movimentosProvisoesMenuItem,
        this.movimentosIntegracaoMenuItem,
        this.movimentosIntegracoesSiareMenuItem,
        this.movimentosIntegracoesKryptonMenuItem,
        this.movimentosIntegracoesAlservMenuItem,
        this.movimentosArquivoCNABMenuItem});
            this.movimentosMenuItem.Text = "&Movimentos";
            this.radarCommandList.SetCommand(this.movimentosCalculoMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosCalculoMenuItem.Index = 0;
            this.movimentosCalculoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosCalculoEventosProgramadosMenuItem,
        this.movimentosCalculoRateiosMenuItem,
        this.movimentosCalculoEmprestimosMenuItem,
        this.movimentosDefinirCalculoMenuItem,
        this.movimentosEfetuarCalculoMenuItem,
        this.movimentosCalculoConferenciaIndividualMenuItem,
        this.movimentosCalculoContribuicoesMenuItem});
            this.movimentosCalculoMenuItem.Text = "&Cálculos";
            this.radarCommandList.SetCommand(this.movimentosCalculoEventosProgramadosMenuItem, this.movimentosCalculoEventosProgramadosCommand);
            this.movimentosCalculoEventosProgramadosMenuItem.Index = 0;
            this.movimentosCalculoEventosProgramadosMenuItem.Text = "Ru&bricas Programadas...";
            this.radarCommandList.SetCommand(this.movimentosCalculoRateiosMenuItem, this.movimentosCalculoRateioCommand);
            this.movimentosCalculoRateiosMenuItem.Index = 1;
            this.movimentosCalculoRateiosMenuItem.Text = "&Rateios...";
            this.radarCommandList.SetCommand(this.movimentosCalculoEmprestimosMenuItem, this.movimentosCalculoEmprestimosCommand);
            this.movimentosCalculoEmprestimosMenuItem.Index = 2;
            this.movimentosCalculoEmprestimosMenuItem.Text = "&Empréstimos...";
            this.radarCommandList.SetCommand(this.movimentosDefinirCalculoMenuItem, this.movimentosCalculoDefinirCalculoCommand);
            this.movimentosDefinirCalculoMenuItem.Index = 3;
            this.movimentosDefinirCalculoMenuItem.Text = "&Definir Cálculos...";
            this.radarCommandList.SetCommand(this.movimentosEfetuarCalculoMenuItem, this.movimentosCalculoEfetuarCalculoCommand);
            this.movimentosEfetuarCalculoMenuItem.Index = 4;
            this.movimentosEfetuarCalculoMenuItem.Text = "Efetuar &Cálculos...";
            this.radarCommandList.SetCommand(this.movimentosCalculoConferenciaIndividualMenuItem, this.movimentosCalculoConferenciaIndividualCommand);
            this.movimentosCalculoConferenciaIndividualMenuItem.Index = 5;
            this.movimentosCalculoConferenciaIndividualMenuItem.Text = "Conferência &Individual...";
            this.radarCommandList.SetCommand(this.movimentosCalculoContribuicoesMenuItem, this.movimentosCalculoContribuicoesCommand);
            this.movimentosCalculoContribuicoesMenuItem.Index = 6;
            this.movimentosCalculoContribuicoesMenuItem.Text = "Contribuição &Sindical...";
            this.radarCommandList.SetCommand(this.movimentosSeparador1MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador1MenuItem.Index = 1;
            this.movimentosSeparador1MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosReducaoSuspensaoMenuItem, this.movimentosReducaoSuspensaoCommand);
            this.movimentosReducaoSuspensaoMenuItem.Index = 2;
            this.movimentosReducaoSuspensaoMenuItem.Text = "Acordo Redução/&Suspensão do Contrato...";
            this.radarCommandList.SetCommand(this.movimentosAdicionaisMenuItem, this.movimentosAdicionaisCommand);
            this.movimentosAdicionaisMenuItem.Index = 3;
            this.movimentosAdicionaisMenuItem.Text = "A&dicionais...";
            this.radarCommandList.SetCommand(this.movimentosAfastamentosMenuItem, this.movimentosAfastamentosCommand);
            this.movimentosAfastamentosMenuItem.Index = 4;
            this.movimentosAfastamentosMenuItem.Text = "&Afastamentos...";
            this.radarCommandList.SetCommand(this.movimentosAtestadosMenuItem, this.movimentosASOCommand);
            this.movimentosAtestadosMenuItem.Index = 5;
            this.movimentosAtestadosMenuItem.Text = "Atestados/E&xames - ASO...";
            this.radarCommandList.SetCommand(this.movimentosAtualizacoesCTPSMenuItem, this.movimentosAtualizacoesCTPSCommand);
            this.movimentosAtualizacoesCTPSMenuItem.Index = 6;
            this.movimentosAtualizacoesCTPSMenuItem.Text = "Atualizações &CTPS...";
            this.radarCommandList.SetCommand(this.movimentosCATMenuItem, this.movimentosCATCommand);
            this.movimentosCATMenuItem.Index = 7;
            this.movimentosCATMenuItem.Text = "Comunicação de Acidente de Trabalho - CAT...";
            this.radarCommandList.SetCommand(this.movimentosIntermitenteMenuItem, this.movimentosConvocacaoCommand);
            this.movimentosIntermitenteMenuItem.Index = 8;
            this.movimentosIntermitenteMenuItem.Text = "Convocação (&Intermitente)...";
            this.radarCommandList.SetCommand(this.movimentosFeriasMenuItem, this.movimentosFeriasCommand);
            this.movimentosFeriasMenuItem.Index = 9;
            this.movimentosFeriasMenuItem.Text = "&Férias...";
            this.radarCommandList.SetCommand(this.movimentosIRRFSimplificadoMenuItem, this.movimentosIRRFSimplificadoCommand);
            this.movimentosIRRFSimplificadoMenuItem.Index = 10;
            this.movimentosIRRFSimplificadoMenuItem.Text = "&IRRF Simplificado...";
            this.radarCommandList.SetCommand(this.movimentosProgramacoesMenuItem, this.movimentosProgramacoesCommand);
            this.movimentosProgramacoesMenuItem.Index = 11;
            this.movimentosProgramacoesMenuItem.Text = "Pro&gramações...";
            this.radarCommandList.SetCommand(this.movimentosReajusteSalarialMenuItem, this.movimentosReajusteSalarialCommand);
            this.movimentosReajusteSalarialMenuItem.Index = 12;
            this.movimentosReajusteSalarialMenuItem.Text = "Reajustes &Salariais...";
            this.radarCommandList.SetCommand(this.movimentosReintegracaoMenuItem, this.movimentosReintegracaoCommand);
            this.movimentosReintegracaoMenuItem.Index = 13;
            this.movimentosReintegracaoMenuItem.Text = "R&eintegração...";
            this.radarCommandList.SetCommand(this.movimentosRescisaoMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosRescisaoMenuItem.Index = 14;
            this.movimentosRescisaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosRescisaoAvisoPrevioMenuItem,
        this.movimentosRescisaoCalculosMenuItem});
            this.movimentosRescisaoMenuItem.Text = "&Rescisões";
            this.radarCommandList.SetCommand(this.movimentosRescisaoAvisoPrevioMenuItem, this.movimentosRescisaoAvisoPrevioCommand);
            this.movimentosRescisaoAvisoPrevioMenuItem.Index = 0;
            this.movimentosRescisaoAvisoPrevioMenuItem.Text = "&Aviso Prévio...";
            this.radarCommandList.SetCommand(this.movimentosRescisaoCalculosMenuItem, this.movimentosRescisaoCommand);
            this.movimentosRescisaoCalculosMenuItem.Index = 1;
            this.movimentosRescisaoCalculosMenuItem.Text = "&Cálculos...";
            this.radarCommandList.SetCommand(this.movimentosContribuicaoSubstituidaMenuItem, this.movimentosContribuicaoSubstituidaCommand);
            this.movimentosContribuicaoSubstituidaMenuItem.Index = 15;
            this.movimentosContribuicaoSubstituidaMenuItem.Text = "Simples &Nacional - Contribuição Substituída...";
            this.radarCommandList.SetCommand(this.movimentosReceitaBrutaMenuItem, this.movimentosReceitaBrutaCommand);
            this.movimentosReceitaBrutaMenuItem.Index = 16;
            this.movimentosReceitaBrutaMenuItem.Text = "Simples Nacional - Receita Bruta Atividades Ane&xo IV...";
            this.radarCommandList.SetCommand(this.movimentosTransferenciaMenuItem, this.movimentosTransferenciaCommand);
            this.movimentosTransferenciaMenuItem.Index = 17;
            this.movimentosTransferenciaMenuItem.Text = "&Transferências...";
            this.radarCommandList.SetCommand(this.movimentosTreinamentoMenuItem, this.movimentosTreinamentoCommand);
            this.movimentosTreinamentoMenuItem.Index = 18;
            this.movimentosTreinamentoMenuItem.Text = "Tre&inamento e Desenvolvimento - T&&D...";
            this.radarCommandList.SetCommand(this.movimentosSeparador2MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador2MenuItem.Index = 19;
            this.movimentosSeparador2MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosValeTransporteLancamentosMenuItem, this.movimentosLancamentoVTCommand);
            this.movimentosValeTransporteLancamentosMenuItem.Index = 20;
            this.movimentosValeTransporteLancamentosMenuItem.Text = "&Lançamentos Vale-Transporte...";
            this.radarCommandList.SetCommand(this.movimentosValeTransporteEfetuarCalculosMenuItem, this.movimentosCalculoVTCommand);
            this.movimentosValeTransporteEfetuarCalculosMenuItem.Index = 21;
            this.movimentosValeTransporteEfetuarCalculosMenuItem.Text = "Cálculos &Vale-Transporte...";
            this.radarCommandList.SetCommand(this.movimentosSeparador5MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador5MenuItem.Index = 22;
            this.movimentosSeparador5MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosBeneficiosMenuItem, this.movimentosBeneficiosCommand);
            this.movimentosBeneficiosMenuItem.Index = 23;
            this.movimentosBeneficiosMenuItem.Text = "Lançamentos &Benefícios...";
            this.radarCommandList.SetCommand(this.movimentosCoparticipacaoMenuItem, this.movimentosCoparticipacaoCommand);
            this.movimentosCoparticipacaoMenuItem.Index = 24;
            this.movimentosCoparticipacaoMenuItem.Text = "C&oparticipação...";
            this.radarCommandList.SetCommand(this.movimentosCalculoBeneficiosMenuItem, this.movimentosCalculoBeneficioCommand);
            this.movimentosCalculoBeneficiosMenuItem.Index = 25;
            this.movimentosCalculoBeneficiosMenuItem.Text = "Cálculos Bene&fícios...";
            this.radarCommandList.SetCommand(this.movimentosSeparador8MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador8MenuItem.Index = 26;
            this.movimentosSeparador8MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosLancamentosProcTrabMenuItem, this.movimentosLancamentosProcTrabCommand);
            this.movimentosLancamentosProcTrabMenuItem.Index = 45;
            this.movimentosLancamentosProcTrabMenuItem.Text = "Lançamentos Processos &Trabalhistas...";
            this.radarCommandList.SetCommand(this.movimentosSeparador10MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador10MenuItem.Index = 44;
            this.movimentosSeparador10MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosMultiplosVinculosMenuItem, this.movimentosMultiplosVinculosCommand);
            this.movimentosMultiplosVinculosMenuItem.Index = 27;
            this.movimentosMultiplosVinculosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.MultiplosVinculosEmpregadoMenuItem,
        this.MultiplosVinculosTerceiroMenuItem});
            this.movimentosMultiplosVinculosMenuItem.Text = "&Múltiplos Vínculos";
            this.radarCommandList.SetCommand(this.MultiplosVinculosEmpregadoMenuItem, this.cadastroMultiplosVinculosEmpregadoCommand);
            this.MultiplosVinculosEmpregadoMenuItem.Index = 0;
            this.MultiplosVinculosEmpregadoMenuItem.Text = "&Empregados...";
            this.radarCommandList.SetCommand(this.MultiplosVinculosTerceiroMenuItem, this.cadastroMultiplosVinculosTerceiroCommand);
            this.MultiplosVinculosTerceiroMenuItem.Index = 1;
            this.MultiplosVinculosTerceiroMenuItem.Text = "&Terceiros...";
            this.radarCommandList.SetCommand(this.movimentosTerceirosMenuItem, this.movimentosTerceirosCommand);
            this.movimentosTerceirosMenuItem.Index = 28;
            this.movimentosTerceirosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosTerceirosMaoDeObraMenuItem,
        this.movimentosTerceirosPagamentosMenuItem,
        this.movimentosTerceirosRecebimentosMenuItem,
        this.movimentosTerceirosRemuneracaoMenuItem,
        this.movimentosTerceirosAvulsosMenuItem});
            this.movimentosTerceirosMenuItem.Text = "&Terceiros";
            this.radarCommandList.SetCommand(this.movimentosTerceirosMaoDeObraMenuItem, this.movimentosTerceirosMaoDeObraCommand);
            this.movimentosTerceirosMaoDeObraMenuItem.Index = 0;
            this.movimentosTerceirosMaoDeObraMenuItem.Text = "&Cessão de Mão-de-Obra...";
            this.movimentosTerceirosMaoDeObraMenuItem.Visible = false;
            this.radarCommandList.SetCommand(this.movimentosTerceirosPagamentosMenuItem, this.movimentosObraTerceirosPagamentosCommand);
            this.movimentosTerceirosPagamentosMenuItem.Index = 1;
            this.movimentosTerceirosPagamentosMenuItem.Text = "&Pagamentos...";
            this.radarCommandList.SetCommand(this.movimentosTerceirosRecebimentosMenuItem, this.movimentosObraTerceirosRecebimentosCommand);
            this.movimentosTerceirosRecebimentosMenuItem.Index = 2;
            this.movimentosTerceirosRecebimentosMenuItem.Text = "&Recebimentos...";
            this.radarCommandList.SetCommand(this.movimentosTerceirosRemuneracaoMenuItem, this.movimentosTerceirosRemuneracaoCommand);
            this.movimentosTerceirosRemuneracaoMenuItem.Index = 3;
            this.movimentosTerceirosRemuneracaoMenuItem.Text = "R&emuneração...";
            this.radarCommandList.SetCommand(this.movimentosTerceirosAvulsosMenuItem, this.movimentosTerceirosAvulsosCommand);
            this.movimentosTerceirosAvulsosMenuItem.Index = 4;
            this.movimentosTerceirosAvulsosMenuItem.Text = "&Avulso Não Portuário...";
            this.radarCommandList.SetCommand(this.movimentosSeparador4MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador4MenuItem.Index = 29;
            this.movimentosSeparador4MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosDesoneracaoMenuItem, this.movimentosDesoneracaoCommand);
            this.movimentosDesoneracaoMenuItem.Index = 30;
            this.movimentosDesoneracaoMenuItem.Text = "&Desoneração...";
            this.radarCommandList.SetCommand(this.movimentosSeparador7MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador7MenuItem.Index = 31;
            this.movimentosSeparador7MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosDIRFMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosDIRFMenuItem.Index = 32;
            this.movimentosDIRFMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosDIRFPlanosSaudeMenuItem,
        this.movimentosDIRFLucrosMenuItem});
            this.movimentosDIRFMenuItem.Text = "DIRF";
            this.radarCommandList.SetCommand(this.movimentosDIRFPlanosSaudeMenuItem, this.movimentosDIRFPlanosSaudeCommand);
            this.movimentosDIRFPlanosSaudeMenuItem.Index = 0;
            this.movimentosDIRFPlanosSaudeMenuItem.Text = "&Plano de Saúde...";
            this.radarCommandList.SetCommand(this.movimentosDIRFLucrosMenuItem, this.movimentosDIRFLucrosCommand);
            this.movimentosDIRFLucrosMenuItem.Index = 1;
            this.movimentosDIRFLucrosMenuItem.Text = "&Distribuição de Lucros...";
            this.radarCommandList.SetCommand(this.movimentosSeparador9MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador9MenuItem.Index = 33;
            this.movimentosSeparador9MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosPrevidenciaSocialMenuItem, this.movimentosPrevidenciaSocialCommand);
            this.movimentosPrevidenciaSocialMenuItem.Index = 34;
            this.movimentosPrevidenciaSocialMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosPrevidenciaSocialCompensacoesINSSMenuItem});
            this.movimentosPrevidenciaSocialMenuItem.Text = "&Previdência Social";
            this.radarCommandList.SetCommand(this.movimentosPrevidenciaSocialCompensacoesINSSMenuItem, this.movimentosPrevidenciaSocialCompensacaoINSSCommand);
            this.movimentosPrevidenciaSocialCompensacoesINSSMenuItem.Index = 0;
            this.movimentosPrevidenciaSocialCompensacoesINSSMenuItem.Text = "&Compensações INSS...";
            this.radarCommandList.SetCommand(this.movimentosSeparador6MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador6MenuItem.Index = 35;
            this.movimentosSeparador6MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosComposicaoValoresMenuItem, this.movimentosComposicaoValoresCommand);
            this.movimentosComposicaoValoresMenuItem.Index = 36;
            this.movimentosComposicaoValoresMenuItem.Text = "Composições de &Valores...";
            this.radarCommandList.SetCommand(this.movimentosSeparador3MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.movimentosSeparador3MenuItem.Index = 37;
            this.movimentosSeparador3MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.movimentosProvisoesMenuItem, this.movimentosProvisaoCommand);
            this.movimentosProvisoesMenuItem.Index = 38;
            this.movimentosProvisoesMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosProvisoesEfetuarCalculosMenuItem,
        this.movimentosProvisoesConferenciaMenuItem});
            this.movimentosProvisoesMenuItem.Text = "Provis&ões";
            this.radarCommandList.SetCommand(this.movimentosProvisoesEfetuarCalculosMenuItem, this.movimentosProvisaoCalculoCommand);
            this.movimentosProvisoesEfetuarCalculosMenuItem.Index = 0;
            this.movimentosProvisoesEfetuarCalculosMenuItem.Text = "Efetuar &Cálculos...";
            this.radarCommandList.SetCommand(this.movimentosProvisoesConferenciaMenuItem, this.movimentosProvisaoConferenciaCommand);
            this.movimentosProvisoesConferenciaMenuItem.Index = 1;
            this.movimentosProvisoesConferenciaMenuItem.Text = "Conferência &Individual...";
            this.radarCommandList.SetCommand(this.movimentosIntegracaoMenuItem, this.movimentosIntegracoesCommand);
            this.movimentosIntegracaoMenuItem.Index = 39;
            this.movimentosIntegracaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosIntegracaoContabilMenuItem,
        this.movimentosIntegracaoFinanceiroMenuItem});
            this.movimentosIntegracaoMenuItem.Text = "&Integrações";
            this.radarCommandList.SetCommand(this.movimentosIntegracaoContabilMenuItem, this.movimentosIntegracaoRadarContabilCommand);
            this.movimentosIntegracaoContabilMenuItem.Index = 0;
            this.movimentosIntegracaoContabilMenuItem.Text = "Radar &Contábil...";
            this.radarCommandList.SetCommand(this.movimentosIntegracaoFinanceiroMenuItem, this.movimentosIntegracaoFinanceiroCommand);
            this.movimentosIntegracaoFinanceiroMenuItem.Index = 1;
            this.movimentosIntegracaoFinanceiroMenuItem.Text = "Radar &Financeiro...";
            this.radarCommandList.SetCommand(this.movimentosIntegracoesSiareMenuItem, this.movimentosContabilizacaoSiareCommand);
            this.movimentosIntegracoesSiareMenuItem.Index = 40;
            this.movimentosIntegracoesSiareMenuItem.Text = "&Siare...";
            this.radarCommandList.SetCommand(this.movimentosIntegracoesKryptonMenuItem, this.movimentosContabilizacaoKryptonCommand);
            this.movimentosIntegracoesKryptonMenuItem.Index = 41;
            this.movimentosIntegracoesKryptonMenuItem.Text = "&Krypton...";
            this.radarCommandList.SetCommand(this.movimentosIntegracoesAlservMenuItem, this.movimentosContabilizacaoAlservCommand);
            this.movimentosIntegracoesAlservMenuItem.Index = 42;
            this.movimentosIntegracoesAlservMenuItem.Text = "&Alserv...";
            this.radarCommandList.SetCommand(this.movimentosArquivoCNABMenuItem, this.movimentosArquivosCNABCommand);
            this.movimentosArquivoCNABMenuItem.Index = 43;
            this.movimentosArquivoCNABMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.movimentosArquivoCNABAberturaContaMenuItem,
        this.movimentosArquivoCNABPagamentoMenuItem,
        this.movimentosArquivoCNABHoleritesMenuItem});
            this.movimentosArquivoCNABMenuItem.Text = "Ar&quivos CNABs";
            this.radarCommandList.SetCommand(this.movimentosArquivoCNABAberturaContaMenuItem, this.movimentosArquivoCNABAberturaContaCommand);
            this.movimentosArquivoCNABAberturaContaMenuItem.Index = 0;
            this.movimentosArquivoCNABAberturaContaMenuItem.Text = "&Abertura de Contas...";
            this.radarCommandList.SetCommand(this.movimentosArquivoCNABPagamentoMenuItem, this.movimentosArquivoCNABPagamentoCommand);
            this.movimentosArquivoCNABPagamentoMenuItem.Index = 1;
            this.movimentosArquivoCNABPagamentoMenuItem.Text = "&Pagamentos...";
            this.radarCommandList.SetCommand(this.movimentosArquivoCNABHoleritesMenuItem, this.movimentosArquivosCNABHoleriteCommand);
            this.movimentosArquivoCNABHoleritesMenuItem.Index = 2;
            this.movimentosArquivoCNABHoleritesMenuItem.Text = "&Holerites...";
            this.radarCommandList.SetCommand(this.relLegaBEMMenuItem, this.relatoriosLegaBEMCommand);
            this.relLegaBEMMenuItem.Index = 9;
            this.relLegaBEMMenuItem.Text = "&Benefício Extraordinário Mensal...";
            this.radarCommandList.SetCommand(this.eSocialPainelMenuItem, this.eSocialPainelCommand);
            this.eSocialPainelMenuItem.Index = 4;
            this.eSocialPainelMenuItem.Text = "&Painel eSocial...";
            this.radarCommandList.SetCommand(this.eSocialMensageriaMenuItem, this.eSocialMensageriaCommand);
            this.eSocialMensageriaMenuItem.Index = 5;
            this.eSocialMensageriaMenuItem.Text = "&Mensageria...";
            this.radarCommandList.SetCommand(this.relatoriosMenuItem, this.relatoriosCommand);
            this.relatoriosMenuItem.Index = 4;
            this.relatoriosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcMenuItem,
        this.relSeparador1MenuItem,
        this.relAfasMenuItem,
        this.relFeriMenuItem,
        this.relRescMenuItem,
        this.relTransfMenuItem,
        this.relValeMenuItem,
        this.relTercMenuItem,
        this.relBeneficiosMenuItem,
        this.relSeparador2MenuItem,
        this.relGuiaMenuItem,
        this.relSeparador3MenuItem,
        this.relLegaMenuItem,
        this.relSeparadorESocialMenuItem,
        this.releSocialMenuItem,
        this.relSeparador4MenuItem,
        this.relOperMenuItem,
        this.relaSeparador5MenuItem,
        this.relGeracaoAgrupamentosMenuItem,
        this.relSeparadorFavoritosMenuItem,
        this.favoritosMenuItem,
        this.relatoriosPowerBIMenuItem});
            this.relatoriosMenuItem.Text = "&Relatórios";
            this.radarCommandList.SetCommand(this.relCalcMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcMenuItem.Index = 0;
            this.relCalcMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcRecibosMenuItem,
        this.relCalcResumoCalculoMenuItem,
        this.relCalcRelacaoCalculoMenuItem,
        this.relCalcRelacaoConveniosMenuItem,
        this.relCalcRelacaoCustosMenuItem,
        this.relCalcRelacaoLiquidosPagarMenuItem,
        this.relCalcRelaMenuItem,
        this.relCalcRelaCmpINSSMenuItem,
        this.relCalcRelacaoFGTSMenuItem,
        this.relCalcRelacaoIRRFMenuItem,
        this.relCalcRelacaoINSSMenuItem,
        this.relCalcRelacaoEventosCalculadosMenuItem,
        this.relCalcRelacaoPensoesAlimenticiasMenuItem,
        this.relCalcRelacaoPISMenuItem,
        this.relCalcRelacaoAcumuladoresMenuItem,
        this.relCalcMapasTrocoMenuItem,
        this.relCalcFichaFncMenuItem,
        this.relCalcMediasMenuItem,
        this.relCalcEmprestimosMenuItem,
        this.relCalcRateioCCMenuItem});
            this.relCalcMenuItem.Text = "&Cálculos";
            this.radarCommandList.SetCommand(this.relCalcRecibosMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcRecibosMenuItem.Index = 0;
            this.relCalcRecibosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcRecibosPagamentoMenuItem,
        this.relCalcRecibosPagamentoCartaMenuItem,
        this.relCalcRecibosPensaoAlimenticiaMenuItem});
            this.relCalcRecibosMenuItem.Text = "&Recibos";
            this.radarCommandList.SetCommand(this.relCalcRecibosPagamentoMenuItem, this.relatoriosCalcRecibosPagamentoCommand);
            this.relCalcRecibosPagamentoMenuItem.Index = 0;
            this.relCalcRecibosPagamentoMenuItem.Text = "&Pagamento...";
            this.radarCommandList.SetCommand(this.relCalcRecibosPagamentoCartaMenuItem, this.relatoriosCalcRecibosPagamentoCartaCommand);
            this.relCalcRecibosPagamentoCartaMenuItem.Index = 1;
            this.relCalcRecibosPagamentoCartaMenuItem.Text = "Pagamento &Carta...";
            this.radarCommandList.SetCommand(this.relCalcRecibosPensaoAlimenticiaMenuItem, this.relatoriosCalcRecibosPensaoAlimenticiaCommand);
            this.relCalcRecibosPensaoAlimenticiaMenuItem.Index = 2;
            this.relCalcRecibosPensaoAlimenticiaMenuItem.Text = "Pensão &Alimentícia...";
            this.radarCommandList.SetCommand(this.relCalcResumoCalculoMenuItem, this.relatoriosCalcResumoCalculoCommand);
            this.relCalcResumoCalculoMenuItem.Index = 1;
            this.relCalcResumoCalculoMenuItem.Text = "Resumo de &Cálculo...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoCalculoMenuItem, this.relatoriosCalcRelacaoCalculoCommand);
            this.relCalcRelacaoCalculoMenuItem.Index = 2;
            this.relCalcRelacaoCalculoMenuItem.Text = "R&elação de Cálculo...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoConveniosMenuItem, this.relatoriosCalcRelacaoConveniosCommand);
            this.relCalcRelacaoConveniosMenuItem.Index = 3;
            this.relCalcRelacaoConveniosMenuItem.Text = "Re&lação de Convênios...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoCustosMenuItem, this.relatoriosCalcRelacaoCustosCommand);
            this.relCalcRelacaoCustosMenuItem.Index = 4;
            this.relCalcRelacaoCustosMenuItem.Text = "Relação de Cus&tos...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoLiquidosPagarMenuItem, this.relatoriosCalcRelacaoLiquidosPagarCommand);
            this.relCalcRelacaoLiquidosPagarMenuItem.Index = 5;
            this.relCalcRelacaoLiquidosPagarMenuItem.Text = "Relação de Líquidos a &Pagar...";
            this.radarCommandList.SetCommand(this.relCalcRelaMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcRelaMenuItem.Index = 6;
            this.relCalcRelaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcRelaMensalMenuItem,
        this.relCalcRelaPorPeriodoMenuItem});
            this.relCalcRelaMenuItem.Text = "Relação de &GPS";
            this.radarCommandList.SetCommand(this.relCalcRelaMensalMenuItem, this.relatoriosCalcRelacMensalCommand);
            this.relCalcRelaMensalMenuItem.Index = 0;
            this.relCalcRelaMensalMenuItem.Text = "&Mensal...";
            this.radarCommandList.SetCommand(this.relCalcRelaPorPeriodoMenuItem, this.relatoriosCalcRelacPorPeriodoCommand);
            this.relCalcRelaPorPeriodoMenuItem.Index = 1;
            this.relCalcRelaPorPeriodoMenuItem.Text = "&Por Período...";
            this.radarCommandList.SetCommand(this.relCalcRelaCmpINSSMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcRelaCmpINSSMenuItem.Index = 7;
            this.relCalcRelaCmpINSSMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcRelacaoCmpINSSPorOrigemMenuItem,
        this.relCalcRelacaoCmpINSSPorGPSMenuItem});
            this.relCalcRelaCmpINSSMenuItem.Text = "Relação de Compensação";
            this.radarCommandList.SetCommand(this.relCalcRelacaoCmpINSSPorOrigemMenuItem, this.relatoriosCalcRelacaoCmpINSSCommand);
            this.relCalcRelacaoCmpINSSPorOrigemMenuItem.Index = 0;
            this.relCalcRelacaoCmpINSSPorOrigemMenuItem.Text = "Por Origem...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoCmpINSSPorGPSMenuItem, this.relatoriosCalcRelacaoCmpINSSPorGPSCommand);
            this.relCalcRelacaoCmpINSSPorGPSMenuItem.Index = 1;
            this.relCalcRelacaoCmpINSSPorGPSMenuItem.Text = "Por GPS...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoFGTSMenuItem, this.relatoriosCalcRelacaoFGTSCommand);
            this.relCalcRelacaoFGTSMenuItem.Index = 8;
            this.relCalcRelacaoFGTSMenuItem.Text = "Relação de FG&TS...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoIRRFMenuItem, this.relatoriosCalcRelacaoIRRFCommand);
            this.relCalcRelacaoIRRFMenuItem.Index = 9;
            this.relCalcRelacaoIRRFMenuItem.Text = "Relação de &IRRF...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoINSSMenuItem, this.relatoriosCalcRelacaoINSSCommand);
            this.relCalcRelacaoINSSMenuItem.Index = 10;
            this.relCalcRelacaoINSSMenuItem.Text = "Relação de I&NSS...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoEventosCalculadosMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcRelacaoEventosCalculadosMenuItem.Index = 11;
            this.relCalcRelacaoEventosCalculadosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcRelacaoRubricasCalculadasPeriodoMenuItem,
        this.relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem});
            this.relCalcRelacaoEventosCalculadosMenuItem.Text = "Relação de Ru&bricas Calculadas";
            this.radarCommandList.SetCommand(this.relCalcRelacaoRubricasCalculadasPeriodoMenuItem, this.relatoriosCalcRelacaoRubricasCalculadasPeriodoCommand);
            this.relCalcRelacaoRubricasCalculadasPeriodoMenuItem.Index = 0;
            this.relCalcRelacaoRubricasCalculadasPeriodoMenuItem.Text = "Período...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem, this.relatoriosCalcRelacaoRubricasCalculadasComTotalizacaoCommand);
            this.relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem.Index = 1;
            this.relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem.Text = "Período com Totalização...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoPensoesAlimenticiasMenuItem, this.relatoriosCalcRelacaoPensoesAlimenticiasCommand);
            this.relCalcRelacaoPensoesAlimenticiasMenuItem.Index = 12;
            this.relCalcRelacaoPensoesAlimenticiasMenuItem.Text = "Relação de Pensões &Alimentícias...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoPISMenuItem, this.relatoriosCalcRelacaoPISCommand);
            this.relCalcRelacaoPISMenuItem.Index = 13;
            this.relCalcRelacaoPISMenuItem.Text = "Relação de PI&S s/ Folha...";
            this.radarCommandList.SetCommand(this.relCalcRelacaoAcumuladoresMenuItem, this.relatoriosCalcRelacAcumuladoresCommand);
            this.relCalcRelacaoAcumuladoresMenuItem.Index = 14;
            this.relCalcRelacaoAcumuladoresMenuItem.Text = "Relação de Acumula&dores...";
            this.radarCommandList.SetCommand(this.relCalcMapasTrocoMenuItem, this.relatoriosCalcMapasTrocoCommand);
            this.relCalcMapasTrocoMenuItem.Index = 15;
            this.relCalcMapasTrocoMenuItem.Text = "&Mapa de Troco...";
            this.radarCommandList.SetCommand(this.relCalcFichaFncMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcFichaFncMenuItem.Index = 16;
            this.relCalcFichaFncMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relCalcFichaFncEmpMenuItem,
        this.relCalcFichaFncEveCalcMenuItem});
            this.relCalcFichaFncMenuItem.Text = "&Ficha Financeira";
            this.radarCommandList.SetCommand(this.relCalcFichaFncEmpMenuItem, this.relatoriosCalcFichaFncEmpCommand);
            this.relCalcFichaFncEmpMenuItem.Index = 0;
            this.relCalcFichaFncEmpMenuItem.Text = "&Empregado X Rubricas...";
            this.radarCommandList.SetCommand(this.relCalcFichaFncEveCalcMenuItem, this.relatoriosCalcFichaFnEveCalcCommand);
            this.relCalcFichaFncEveCalcMenuItem.Index = 1;
            this.relCalcFichaFncEveCalcMenuItem.Text = "&Rubrica X Empregados...";
            this.radarCommandList.SetCommand(this.relCalcMediasMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relCalcMediasMenuItem.Index = 17;
            this.relCalcMediasMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.mediasCalculadasMenuItem,
        this.previsaoMediasMenuItem});
            this.relCalcMediasMenuItem.Text = "Rela&ção de Médias";
            this.radarCommandList.SetCommand(this.mediasCalculadasMenuItem, this.relatoriosCalcMediasCommand);
            this.mediasCalculadasMenuItem.Index = 0;
            this.mediasCalculadasMenuItem.Text = "&Médias Calculadas...";
            this.radarCommandList.SetCommand(this.previsaoMediasMenuItem, this.relatoriosCalcPrevisaoMediasCommand);
            this.previsaoMediasMenuItem.Index = 1;
            this.previsaoMediasMenuItem.Text = "&Previsão de Médias...";
            this.radarCommandList.SetCommand(this.relCalcEmprestimosMenuItem, this.relatoriosCalcEmprestimosCommand);
            this.relCalcEmprestimosMenuItem.Index = 18;
            this.relCalcEmprestimosMenuItem.Text = "Empréstim&os...";
            this.radarCommandList.SetCommand(this.relCalcRateioCCMenuItem, this.relatoriosCalcRateioCCCommand);
            this.relCalcRateioCCMenuItem.Index = 19;
            this.relCalcRateioCCMenuItem.Text = "Rela&ção de Rateio...";
            this.radarCommandList.SetCommand(this.relSeparador1MenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relSeparador1MenuItem.Index = 1;
            this.relSeparador1MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.relAfasMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relAfasMenuItem.Index = 2;
            this.relAfasMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relAfasInformativosMenuItem,
        this.relAfasDocumentosMenuItem});
            this.relAfasMenuItem.Text = "&Afastamentos";
            this.radarCommandList.SetCommand(this.relAfasInformativosMenuItem, this.relatoriosAfasInformativosCommand);
            this.relAfasInformativosMenuItem.Index = 0;
            this.relAfasInformativosMenuItem.Text = "&Informativos...";
            this.radarCommandList.SetCommand(this.relAfasDocumentosMenuItem, this.relatoriosAfasDocumentosCommand);
            this.relAfasDocumentosMenuItem.Index = 1;
            this.relAfasDocumentosMenuItem.Text = "&Documentos...";
            this.radarCommandList.SetCommand(this.relFeriMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relFeriMenuItem.Index = 3;
            this.relFeriMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relFeriInformativosMenuItem,
        this.relFeriDocumentosMenuItem});
            this.relFeriMenuItem.Text = "&Férias";
            this.radarCommandList.SetCommand(this.relFeriInformativosMenuItem, this.relatoriosFeriInformativosCommand);
            this.relFeriInformativosMenuItem.Index = 0;
            this.relFeriInformativosMenuItem.Text = "&Informativos...";
            this.radarCommandList.SetCommand(this.relFeriDocumentosMenuItem, this.relatoriosFeriDocumentosCommand);
            this.relFeriDocumentosMenuItem.Index = 1;
            this.relFeriDocumentosMenuItem.Text = "&Documentos...";
            this.radarCommandList.SetCommand(this.relRescMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relRescMenuItem.Index = 4;
            this.relRescMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relRescInformativosMenuItem,
        this.relRescDocumentosMenuItem,
        this.relRescRSDArquivoMenuItem,
        this.homolognetMenuItem,
        this.relRescExtratoFGTS,
        this.relatoriosRescAvisoPrevioMenuItem});
            this.relRescMenuItem.Text = "&Rescisões";
            this.radarCommandList.SetCommand(this.relRescInformativosMenuItem, this.relatoriosRescInformativosCommand);
            this.relRescInformativosMenuItem.Index = 0;
            this.relRescInformativosMenuItem.Text = "&Informativos...";
            this.radarCommandList.SetCommand(this.relRescDocumentosMenuItem, this.relatoriosRescDocumentosCommand);
            this.relRescDocumentosMenuItem.Index = 1;
            this.relRescDocumentosMenuItem.Text = "&Documentos...";
            this.radarCommandList.SetCommand(this.relRescRSDArquivoMenuItem, this.relatoriosRescRSDArquivoCommand);
            this.relRescRSDArquivoMenuItem.Index = 2;
            this.relRescRSDArquivoMenuItem.Text = "&RSD - Arquivo...";
            this.radarCommandList.SetCommand(this.homolognetMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.homolognetMenuItem.Index = 3;
            this.homolognetMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relRescHomolognetArquivoMenuItem,
        this.relRescHomolognetRbsExternasMenuItem});
            this.homolognetMenuItem.Text = "&Homolognet";
            this.radarCommandList.SetCommand(this.relRescHomolognetArquivoMenuItem, this.relatoriosLegaHomolognetCommand);
            this.relRescHomolognetArquivoMenuItem.Index = 0;
            this.relRescHomolognetArquivoMenuItem.Text = "&Arquivo...";
            this.radarCommandList.SetCommand(this.relRescHomolognetRbsExternasMenuItem, this.relatoriosRescisaoHomolognetRbsExternasCommand);
            this.relRescHomolognetRbsExternasMenuItem.Index = 1;
            this.relRescHomolognetRbsExternasMenuItem.Text = "&Rubricas Externas...";
            this.radarCommandList.SetCommand(this.relRescExtratoFGTS, this.relRescExtratoFGTSCommand);
            this.relRescExtratoFGTS.Index = 4;
            this.relRescExtratoFGTS.Text = "&Extrato de FGTS...";
            this.radarCommandList.SetCommand(this.relatoriosRescAvisoPrevioMenuItem, ((WK.Windows.Forms.Command)(null)));
            this.relatoriosRescAvisoPrevioMenuItem.Index = 5;
            this.relatoriosRescAvisoPrevioMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.relatoriosRescAvisoPrevioInformativosMenuItem,
        this.relatoriosRescAvisoPrevioDocumentosMenuItem});
            this.relatoriosRescAvisoPrevioMenuItem.Text = "&Aviso Prévio";
            this.radarCommandList.SetCommand(this.relatoriosRescAvisoPrevioInformativosMenuItem, this.relatoriosRescAvisoPrevioInformativosCommand);
            this.relatoriosRescAvisoPrevioInformativosMenuItem.Index = 0;
            this.relatoriosRescAvisoPrevioInformativosMenuItem.Text = "&Informativos...";
            this.radarCommandList.SetCommand(this.relatoriosRescAvisoPrevioDocumentosMenuItem, this.relatoriosRescAvisoPrevioDocumentosCommand);
            this.relatoriosRescAvisoPrevioDocumentosMenuItem.Index = 1;
            this.relatoriosRescAvisoPrevioDocumentosMenuItem.Text = "&Documentos...";
            this.radarCommandList.SetCommand(this.relTransfMenuItem, this.relatoriosTransferenciasCommand);
            this.relTransfMenuItem.Index = 5;
            this.relTransfMenuItem.Text = "&Transferências...";
        }
    }
}
