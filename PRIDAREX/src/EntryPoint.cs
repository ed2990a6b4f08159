/*
 * Reads its command-line arguments and then either opens one configuration or export dialog, or
 * runs one report, for the Folha or Ponto module. Main loads the arguments into RadarWinApp and
 * stops at once when no company was passed. Otherwise it starts remoting and initializes
 * RadarInstance with the company, user and session, so later steps read RadarInstance.EmpresaAtual
 * and RadarInstance.Modulo as shared state. AbreDialogs and AbreRelatorios each parse one argument
 * into an enum value and switch on it. Report cases go through InicializaRelatorio, which makes a
 * RadarDataForm the application's main form and docks it, through SetParent and GetRazaoSocial,
 * into the ELDETEC Radar window whose caption carries the first active branch's company name; most
 * dialog cases only set the module and call AbreDialog.
 */
using System;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorios;
using ELDETEC.Radar.Windows.CNAB;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Folha.Windows.Relatorios;
using Folha.Relatorios;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC;
using ELDETEC.Radar;
using Folha;
using Folha.Relatorio;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;
using Ponto;
using Ponto.Relatorios;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK.Windows;

namespace PRIDAREX
{
    public partial class EntryPoint
    {
        /// <summary>
        /// STAThread makes the main thread a single-threaded apartment, which Windows Forms dialogs
        /// and the clipboard need. Main's steps run in a fixed order: load the arguments, check the
        /// company, start remoting, initialize RadarInstance, then open a dialog or report. Each
        /// later step reads state that an earlier one set, so the order must be kept.
        /// </summary>
        [STAThread]
        public static void Main( )
        {
            RadarWinApp winApp = new RadarWinApp( );
            // Nome and Titulo are set before SetParametros, so both are already in place for any
            // code that runs during argument loading.
            winApp.Nome = "PRIDAREX";
            winApp.Titulo = "PRIDAREX";
            // Environment.GetCommandLineArgs returns the executable path as element 0, followed by
            // the real arguments. The static getters used below (GetEmpresa, GetUsuario,
            // GetSessao, TemArgumento, GetArgumento) are only called after this line, and Main
            // depends on them giving back what was passed here.
            winApp.SetParametros( Environment.GetCommandLineArgs( ) );
            // The company test comes before remoting and RadarInstance are set up, so a launch
            // with no company does nothing and exits without opening a window. The comparison is
            // with String.Empty, so it matches only an empty string and not a null.
            if( RadarWinApp.GetEmpresa( ) == String.Empty )
            {
                // Returning from Main ends the process, because no message loop or form has been
                // started at this point.
                return;
            }

            // Iniciar a Comunicação - Remoting
            BaseBiz.InitRemoting( );

            // Inicializar as Interop com ABreEmpresaResult passado pelo RadarWinApp
            RadarInstance.Inicializa( new AbreEmpresaResult( RadarWinApp.GetEmpresa( ), RadarWinApp.GetUsuario( ), RadarWinApp.GetSessao( ), false, true ) );

            // para que as chamadas cross thread permitam acesso ao controle
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // The two argument keys are checked in order. When both are present, only the dialog
            // branch runs. When neither is present, Main returns once initialization is done and
            // nothing is shown.
            if( RadarWinApp.TemArgumento( "d6pD3a" ) == true )
            {
                // AbreDialogs reads the value of this same argument and turns it into an EDialogs
                // member.
                AbreDialogs( );
            }
            else if( RadarWinApp.TemArgumento( "t8B4s6" ) == true )
            {
                // This branch runs only when the dialog argument is absent.
                ExecutaRelatorio( );
            }
        }

        /// <summary>
        /// Prepares the host window that a report runs inside. It creates a RadarDataForm, points
        /// its context help at the module's help file, makes it RadarWinApp's main form, records
        /// the module in RadarInstance and docks the form into the Radar main window. Every report
        /// case in AbreRelatorios calls this before its report method, and some dialog cases call
        /// it as well, so the report code finds the module and main form already set.
        /// </summary>
        static void InicializaRelatorio( Modulo modulo )
        {
            RadarDataForm frmPrincipal = new RadarDataForm( );
            // CenterScreen applies when the form is shown on its own. It also covers the case
            // where SetParent below finds no parent window and the form stays top-level.
            frmPrincipal.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // The help path comes from the installation directory, and the file name is set on the
            // next line.
            frmPrincipal.ContextHelp.HelpPath = RadarInstalacao.DiretorioAjuda;
            // Concatenating an enum with a string uses the member's name, so Modulo.Folha gives
            // "Folha.ContextHelp" and Modulo.Ponto gives "Ponto.ContextHelp".
            frmPrincipal.ContextHelp.ContextHelpFileName = modulo + ".ContextHelp";
            // Registering the form as MainForm here means code that looks up
            // RadarWinApp.Current.MainForm finds this form for the rest of the run.
            RadarWinApp.Current.MainForm = frmPrincipal;
            // The module is stored in shared state before SetParent runs, so code that reads
            // RadarInstance.Modulo sees the report's module.
            RadarInstance.Modulo = modulo;
            // Reading Handle on a Windows Forms control creates its native window if none exists
            // yet. This gives SetParent a real handle to reparent before the form is shown.
            SetParent( frmPrincipal.Handle );
        }

        /// <summary>
        /// Docks the given window into the Radar main window of the current company. The parent is
        /// found through the company name of the first active branch, and nothing happens when
        /// there is no active branch, the name is empty, or either handle is zero. It never throws
        /// for a missing parent; the child simply stays a top-level window.
        /// </summary>
        static void SetParent( IntPtr hWndChild )
        {
            // Only element 0 of FiliaisAtivas is used, so with several active branches the caption
            // searched is built from the first one's company name.
            if( RadarInstance.EmpresaAtual.FiliaisAtivas.Length > 0 )
            {
                // GetRazaoSocial returns String.Empty rather than null when there is no usable
                // branch, so the check below handles every failure the same way.
                string razaoSocial = GetRazaoSocial( RadarInstance.EmpresaAtual.FiliaisAtivas[ 0 ] );
                if( !razaoSocial.IsNullOrEmpty( ) )
                {
                    // FindWindow with a null class name matches on the caption alone, and it needs
                    // an exact, full match. For a company named "ACME LTDA", the caption searched
                    // is "ELDETEC Radar - ACME LTDA". Any change to the main window's title
                    // format stops docking without any error.
                    IntPtr hWndParent = Win32.FindWindow( null, "ELDETEC Radar - " + razaoSocial );
                    // Both handles are checked because FindWindow returns zero when no window has
                    // that exact caption. A zero child means the form has no window yet.
                    if( hWndChild != IntPtr.Zero && hWndParent != IntPtr.Zero )
                    {
                        // From here the form is a child of the Radar window, so it moves,
                        // minimizes and closes together with that window.
                        Win32.SetParent( hWndChild, hWndParent );
                    }
                }
            }
        }

        /// <summary>
        /// Reads the company name of a branch through FilialBiz for the current company. It returns
        /// String.Empty instead of null for every case without a name, so callers only need one
        /// emptiness check.
        /// </summary>
        static string GetRazaoSocial( ushort idFilial )
        {
            // idFilial is a ushort, so "<= 0" can only mean 0. A zero id skips the database read
            // completely.
            if( idFilial <= 0 )
            {
                return String.Empty;
            }
            // FilialBiz is built for RadarInstance.EmpresaAtual, so this only works after
            // RadarInstance.Inicializa has run in Main.
            Filial filial = new FilialBiz( RadarInstance.EmpresaAtual ).Le( idFilial );
            // A branch that is not found (null) and a branch with a null RazaoSocial both give
            // String.Empty. For example, branch 3 missing from the company returns "", and
            // SetParent then does no docking.
            return filial?.RazaoSocial ?? String.Empty;
        }

        /// <summary>
        /// Opens the one dialog named by the "d6pD3a" argument. Each case sets RadarInstance.Modulo
        /// first and then calls AbreDialog with the form type and the module, plus any extra
        /// arguments the form needs. None of these cases calls InicializaRelatorio, so no
        /// RadarDataForm host is created or docked. Each case returns right after its dialog, and
        /// values with no case fall to the default and do nothing.
        /// </summary>
        static void AbreDialogs( )
        {
            // EnumHelper.Parse turns the argument text into an EDialogs member. The argument is
            // read again here, even though Main has already checked that it exists.
            EDialogs edialog = EnumHelper.Parse<EDialogs>( RadarWinApp.GetArgumento( "d6pD3a" ) );
            switch( edialog )
            {
                // Every case sets RadarInstance.Modulo by hand, because this path does not go
                // through InicializaRelatorio, which would otherwise set it.
                case EDialogs.E_FOLHA_Propriedades_Gerais:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<PropriedadesFolhaForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Propriedades_por_Filal:
                    RadarInstance.Modulo = Modulo.Folha;
                    // PropriedadesFilialForm exists in more than one namespace. The Folha case
                    // takes the Folha class and the Ponto case takes Ponto.PropriedadesFilialForm,
                    // so both qualifiers must stay.
                    AbreDialog<Folha.PropriedadesFilialForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Permissoes_Web:
                    RadarInstance.Modulo = Modulo.Folha;
                    // The Folha permissions form comes from the Folha namespace, while the Ponto
                    // case uses the class in ELDETEC.Radar.Ponto.Windows under the same name.
                    AbreDialog<Folha.PermissoesFilialForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Email:
                    RadarInstance.Modulo = Modulo.Folha;
                    // EmailForm and AvisoVencimentosForm are shared by Folha and Ponto. Only the
                    // Modulo argument differs between the two cases of each.
                    AbreDialog<EmailForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Resumo_Quantidades:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<ResumoQuantidadesForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Avisos_Vencimentos:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<AvisoVencimentosForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Movimento_Arquivo_CNAB_Pagamentos:
                    RadarInstance.Modulo = Modulo.Folha;
                    // CNABForm is used for two menu entries that differ only in the file types
                    // passed. Payments get PagamentoCredConta and PagamentoCheque, while payslips
                    // (holerites, below) get TakeOne, TakeHome and BatchPrint.
                    AbreDialog<CNABForm>( Modulo.Folha, TipoArquivoCNAB.PagamentoCredConta, TipoArquivoCNAB.PagamentoCheque );
                    return;
                case EDialogs.E_FOLHA_Movimento_Arquivo_CNAB_Holerites:
                    RadarInstance.Modulo = Modulo.Folha;
                    // The same CNABForm as above, here limited to the three payslip file types.
                    AbreDialog<CNABForm>( Modulo.Folha, TipoArquivoCNAB.TakeOne, TipoArquivoCNAB.TakeHome, TipoArquivoCNAB.BatchPrint );
                    return;
                case EDialogs.E_FOLHA_eSocial_Qualificacao_Cadastral_Retorno:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<QualificacaoForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Ferramentas_Exportar_Para_Contabilidade:
                    RadarInstance.Modulo = Modulo.Folha;
                    // The form class is qualified with FPContab because it is resolved through
                    // that name rather than through a using directive.
                    AbreDialog<FPContab.ExportacaoContabilidadeSAPForm>( Modulo.Folha );
                    return;
                case EDialogs.E_FOLHA_Relatorio_Agrupamentos:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<GeracaoAgrupamentoRelatoriosForm>( Modulo.Folha );
                    return;
                // This is the only dialog case that does not use AbreDialog; it hands off to
                // RadarInterop instead.
                case EDialogs.E_FOLHA_Relatorio_Painel_PBI:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreEmpresaResult empressa = RadarInstance.EmpresaAtual;
                    // The company, user id and session number come from
                    // RadarInstance.EmpresaAtual, which RadarInstance.Inicializa filled in Main
                    // from the command-line company, user and session.
                    RadarInterop.OnPainelPowerBI( empressa.Empresa, empressa.IdUsuario, empressa.NumeroSessao );
                    return;
                case EDialogs.E_PONTO_Propriedades_Gerais:
                    RadarInstance.Modulo = Modulo.Ponto;
                    // The Ponto cases follow the same pattern as the Folha ones, with Modulo.Ponto
                    // both in shared state and passed to the form.
                    AbreDialog<PropriedadesPontoForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Propriedades_por_Filal:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<Ponto.PropriedadesFilialForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Permissoes_Web:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<ELDETEC.Radar.Ponto.Windows.PermissoesFilialForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Email:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<EmailForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Coleta_Automatica:
                    RadarInstance.Modulo = Modulo.Ponto;
                    // ColetaAutomaticaForm appears only under Ponto.
                    AbreDialog<ColetaAutomaticaForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Avisos_Vencimentos:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<AvisoVencimentosForm>( Modulo.Ponto );
                    return;
                case EDialogs.E_PONTO_Relatorio_Legais_AFDT:
                    RadarInstance.Modulo = Modulo.Ponto;
                    // ExportarAfdtForm backs four legal-file entries. The TipoArquivoExportar
                    // argument (AFDT, ACJEF, AEJ, AFD) picks which file the form builds.
                    AbreDialog<ExportarAfdtForm>( Modulo.Ponto, TipoArquivoExportar.AFDT );
                    return;
                case EDialogs.E_PONTO_Relatorio_Legais_ACJEF:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<ExportarAfdtForm>( Modulo.Ponto, TipoArquivoExportar.ACJEF );
                    return;
                case EDialogs.E_PONTO_Relatorio_Legais_AEJ:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<ExportarAfdtForm>( Modulo.Ponto, TipoArquivoExportar.AEJ );
                    return;
                case EDialogs.E_PONTO_Relatorio_Legais_AFD:
                    RadarInstance.Modulo = Modulo.Ponto;
                    AbreDialog<ExportarAfdtForm>( Modulo.Ponto, TipoArquivoExportar.AFD );
                    return;
                // An EDialogs value with no case here opens nothing, and the process then ends
                // when Main returns.
                default:
                    return;
            }
        }

        /// <summary>
        /// Runs the one report or export named by the "t8B4s6" argument. Most cases call
        /// InicializaRelatorio with the module and then a static report method, passing the title
        /// as text. Cases that only set RadarInstance.Modulo and call AbreDialog open a dialog with
        /// no docked host form. A few cases do both. There is no default, so an unmatched value
        /// does nothing.
        /// </summary>
        static void AbreRelatorios( )
        {
            // Like AbreDialogs, this reads the argument again and parses it into an ERelatorios
            // member. The case bodies end with break, so control leaves the method after the
            // switch.
            ERelatorios eInicializa = EnumHelper.Parse<ERelatorios>( RadarWinApp.GetArgumento( "t8B4s6" ) );
            switch( eInicializa )
            {
                #region Folha

                #region Cálculos

                // Every Folha report case starts with InicializaRelatorio(Modulo.Folha) so the
                // host form, module and docking are in place before the report method runs.
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Recibos_Pagamento:
                    InicializaRelatorio( Modulo.Folha );
                    // The Normal and Carta receipt cases call the same method; only the
                    // TipoReciboPagamento value and the title differ.
                    RelatorioCalculo.FazRelatorioReciboPagamentos( "Cálculos - Recibos - Pagamento", TipoReciboPagamento.Normal );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Recibos_Pagamento_Carta:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCalculo.FazRelatorioReciboPagamentos( "Cálculos - Recibos - Pagamento Carta", TipoReciboPagamento.Carta );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Recibos_Pensao_Alimenticia:
                    InicializaRelatorio( Modulo.Folha );
                    // The alimony receipt and the alimony list (further down) both live in
                    // RelatorioRelacaoPensoesAlimenticias, with one method for each.
                    RelatorioRelacaoPensoesAlimenticias.FazRelatorioReciboPensaoAlimenticia( "Cálculos - Recibos - Pensão Alimentícia" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Resumo_Calculo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioResumoCalculo.FazRelatorio( "Cálculos - Resumo de Cálculo" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Calculo:
                    InicializaRelatorio( Modulo.Folha );
                    // Calculation list, net-to-pay list and the payment receipts above all go
                    // through RelatorioCalculo, each with its own method.
                    RelatorioCalculo.FazRelatorioRelacaoCalculo( "Cálculos - Relação de Cálculo" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Convenios:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioConvenios.FazRelatorio( "Cálculos - Relação de Convênios" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Custos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCustoEmpregado.FazRelatorio( "Cálculos - Relação de Custos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Liquidos_Pagar:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCalculo.FazRelatorioRelacaoBancaria( "Cálculos - Relação de Líquidos a Pagar" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_GPS_Mensal:
                    InicializaRelatorio( Modulo.Folha );
                    // Monthly GPS and GPS by period are handled by two separate classes, not by a
                    // flag on one class.
                    RelatorioRelacaoGPS.FazRelatorio( "Cálculos - Relação de GPS - Mensal" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_GPS_Periodo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoGPSPeriodo.FazRelatorio( "Cálculos - Relação de GPS - Por Período" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Compensacao_Origem:
                    InicializaRelatorio( Modulo.Folha );
                    // The boolean picks the grouping. True goes with the "Por Origem" title here,
                    // and false with the "Por GPS" title in the next case.
                    RelatorioRelacaoCmpINSS.FazRelatorio( "Cálculos - Relação de Compensação - Por Origem", true );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Compensacao_GPS:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoCmpINSS.FazRelatorio( "Cálculos - Relação de Compensação - Por GPS", false );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_FGTS:
                    InicializaRelatorio( Modulo.Folha );
                    // FGTS, IRRF and INSS lists share RelatorioRelacaoResumoCalculo, with one
                    // method per tax.
                    RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoFGTS( "Cálculos -  Relação de FGTS" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_IRRF:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoIRRF( "Cálculos -  Relação de IRRF" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_INSS:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoINSS( "Cálculos -  Relação de INSS" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Rubricas_Calculadas_Periodo:
                    InicializaRelatorio( Modulo.Folha );
                    // RelatorioRelacaoEventosCalculados.FazRelatorio serves three entries: this
                    // one with RelEveCalculado, and the two Ficha Financeira cases further down
                    // with FichaFinanceiraPorFuncionario and FichaFinanceiraPorEventoCalculado.
                    RelatorioRelacaoEventosCalculados.FazRelatorio( "Cálculos - Relação de Rubricas Calculadas - Período", TipoRelatorioEventoCalculado.RelEveCalculado );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Rubricas_Calculadas_Periodo_Totalizacao:
                    InicializaRelatorio( Modulo.Folha );
                    // The "com Totalização" version uses a separate class, not another
                    // TipoRelatorioEventoCalculado value.
                    RelatorioRelacaoRubricasCalculadasComTotalizacao.FazRelatorio( "Cálculos - Relação de Rubricas Calculadas - Período com Totalização" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Pensoes_Alimenticias:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoPensoesAlimenticias.FazRelatorioRelacaoPensaoAlimenticia( "Cálculos - Relação de Pensões Alimentícias" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Pis_Folha:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoPIS.FazRelatorio( "Cálculos - Relação de PIS s/ Folha" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Acumuladores:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoAcumuladores.FazRelatorioRelacaoAcumuladores( "Cálculos - Relação de Acumuladores" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Mapa_Troco:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioMapaTroco.FazRelatorio( "Cálculos - Mapa de Troco" );
                    break;
                #endregion

                #region Legais

                case ERelatorios.E_FOLHA_Relatorio_Legais_Comprovantes_Rendimento:
                    InicializaRelatorio( Modulo.Folha );
                    // The Legais group mixes direct reports with dialogs. Even the dialog cases
                    // here call InicializaRelatorio first, so they get a docked host form, unlike
                    // the Homolognet or GFIP cases.
                    RelatorioComprovanteRendimentos.FazRelatorio( "Legais - Comprovante de Rendimentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_Cadastro_NIS_Arquivo:
                    InicializaRelatorio( Modulo.Folha );
                    // FazCadastroNIS is passed a title that has no "Legais -" prefix, unlike the
                    // other cases in this group.
                    RelatorioCadastroNIS.FazCadastroNIS( "Geração do Cadastro de NIS" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_Cadastro_NIS_Retorno:
                    InicializaRelatorio( Modulo.Folha );
                    // NISForm is the one AbreDialog call here that also gets
                    // RadarInstance.EmpresaAtual as an extra argument.
                    AbreDialog<NISForm>( Modulo.Folha, RadarInstance.EmpresaAtual );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_AUDESP:
                    InicializaRelatorio( Modulo.Folha );
                    // AUDESP, Coderp and the monthly extraordinary benefit export each open their
                    // own form after the host form is set up.
                    AbreDialog<ExportacaoAudespForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_Coderp:
                    InicializaRelatorio( Modulo.Folha );
                    AbreDialog<ExportacaoCoderpForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_Beneficio_Extraordinario_Mensal:
                    InicializaRelatorio( Modulo.Folha );
                    AbreDialog<ExportacaoBEMForm>( Modulo.Folha );
                    break;
                #endregion
                #region eSocial
                case ERelatorios.E_FOLHA_Relatorio_ESocial_Relacao_Eventos_Enviados:
                    InicializaRelatorio( Modulo.Folha );
                    // The three eSocial cases compare or list data through their own classes, each
                    // with a single method named after the class.
                    RelatorioRelacaoEventoseSocial.FazRelatorioRelacaoEventoseSocial( "eSocial - Relação de Eventos Enviados" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_ESocial_Relacao_INSSFolha_X_eSocial:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoINSSFolhaXeSocial.FazRelatorioRelacaoINSSFolhaXeSocial( "eSocial - Relação de INSS Sistema x eSocial" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_ESocial_Base_INSSFolha_X_eSocialS5001:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioBaseINSSFolhaXeSocialS5001.FazRelatorioBaseINSSFolhaXeSocialS5001( "eSocial - Base de INSS Sistema x eSocial S-5001" );
                    break;
                #endregion

                #region Operacionais

                #region Empregados
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    // The Folha employee reports are split across RelatorioEmpregados,
                    // RelatorioFuncionario and RelatorioFuncionarios. Only the
                    // RelatorioFuncionarios methods take the module as an explicit argument.
                    RelatorioEmpregados.FazRelatorio( "Operacionais - Empregados - Informativos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Contratos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionario.FazRelatorioContratos( "Operacionais - Empregados - Contratos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Ficharios:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionario.FazRelatorioFicharios( "Operacionais - Empregados - Fichários" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    // Documentos and Etiquetas pass Modulo.Folha explicitly, because the same
                    // methods serve the Ponto cases with Modulo.Ponto.
                    RelatorioFuncionarios.FazRelatorioDocumentos( Modulo.Folha, "Operacionais - Empregados - Documentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Etiquetas:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionarios.FazRelatorioEtiquetas( Modulo.Folha, "Operacionais - Empregados - Etiquetas" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Relacoes:
                    InicializaRelatorio( Modulo.Folha );
                    // The Folha "Relações" entry uses RelatorioFuncionario.FazRelatorioRelacoes
                    // with no module argument. The Ponto entry of the same name uses
                    // RelatorioFuncionarios.FazRelatorioRelacoes with Modulo.Ponto.
                    RelatorioFuncionario.FazRelatorioRelacoes( "Operacionais - Empregados - Relações" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Revezamento:
                    InicializaRelatorio( Modulo.Folha );
                    // RelatorioRevezamentos.FazRelatorioRevezamento is shared with the Ponto
                    // revezamento case; only the title differs.
                    RelatorioRevezamentos.FazRelatorioRevezamento( "Operacionais - Empregados - Revezamento" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Relacao_Filhos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoFilhos.FazRelatorio( "Operacionais - Empregados - Relação de Filhos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Relacao_Salario_Contribuicao:
                    InicializaRelatorio( Modulo.Folha );
                    RelacaoSalarioContribuicao.FazRelatorioSalarioContribuicao( "Operacionais - Empregados - Relação Salário Contribuição" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Requisicao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionario.FazRelatorioRequisicao( "Operacionais - Empregados - Requisição" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Convocacao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioConvocacaoIntermitente.FazRelatorioConvocacaoIntermitente( "Operacionais - Empregados - Convocação" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Termo_Quitacao_Anual:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioTermoQuitacao.FazRelatorioTermoQuitacao( "Operacionais - Empregados - Termo de Quitação Anual" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Empregados_Sintetico:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioEmpregadosSintetico.FazRelatorio( "Operacionais - Empregados Sintético" );
                    break;
                #endregion
                #region Autonomos
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Autonomos_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    // Autônomos and the Terceiros labour-process entry share
                    // FazRelatorioInformativos. TipoCadastroEmpregado (Autonomo or Terceiro) picks
                    // which register is listed.
                    RelatorioFuncionarios.FazRelatorioInformativos( "Operacionais - Autônomos - Informativo", TipoCadastroEmpregado.Autonomo );
                    break;
                #endregion
                #region Terceiros
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Terceiros_Processo_Trabalhista_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionarios.FazRelatorioInformativos( "Operacionais - Terceiros - Processo Trabalhista - Informativo", TipoCadastroEmpregado.Terceiro );
                    break;
                #endregion
                #region Cargos e Salários
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Cargos:
                    InicializaRelatorio( Modulo.Folha );
                    // Cargos and Departamentos use the same calls as the Ponto cases of the same
                    // name; the module comes from InicializaRelatorio.
                    RelatorioCargo.FazRelatorioCargos( "Operacionais - Cargos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Faixas_Salariais:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFaixasSalariais.FazRelatorioFaixasSalariais( "Operacionais - Faixas Salariais" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Cartoes_Ponto:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCartoesPonto.FazRelatorioCartoesPonto( "Operacionais - Cartões Ponto" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Departamentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioDepartamento.FazRelatorioDepartamentos( "Operacionais - Departamentos" );
                    break;
                #endregion
                #region Atestados e Exames
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Relacao_Cadastro_Exames:
                    InicializaRelatorio( Modulo.Folha );
                    // All three exam entries go through RelatorioExames, with one method each for
                    // the registry list, the certificate list and the request.
                    RelatorioExames.FazRelatorioRelacao( "Operacionais - Atestados e Exames - Relação de Cadastro de Exames" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Relacao_Atestado_Exames:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioExames.FazRelatorioAtestadosExames( "Operacionais - Atestados e Exames - Relação de Atestado e Exames" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Requisicao_Atestados_Exames:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioExames.FazRelatorioRequisicao( "Operacionais - Atestados e Exames - Requisição Atestado / Exames" );
                    break;
                #endregion
                #region Eventos
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Rubricas_Apontamento_Rubricas:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioApontamento.FazRelatorioApontamento( "Operacionais - Rubricas - Apontamento Rubricas" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Rubricas_Tabela_Rubricas:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioEventos.FazRelatorioEventos( "Operacionais - Rubricas - Tabela Rubricas" );
                    break;
                // The two Ficha Financeira cases belong to the Cálculos enum group but sit here.
                // They reuse RelatorioRelacaoEventosCalculados with different
                // TipoRelatorioEventoCalculado values.
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Ficha_Financeira_Empregado_Rubrica:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoEventosCalculados.FazRelatorio( "Cálculos - Ficha Financeira - Empregado X Rubricas", TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Ficha_Financeira_Rubrica_Empregado:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoEventosCalculados.FazRelatorio( "Cálculos - Ficha Financeira - Rubrica X Empregados", TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado );
                    break;
                #endregion
                #region Médias
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Medias_Medias_Calculadas:
                    InicializaRelatorio( Modulo.Folha );
                    // Calculated averages and the averages forecast differ only in the
                    // TipoRelatorioMedia value and the title.
                    RelatorioMedias.FazRelatorio( "Cálculos - Relação de Médias - Médias Calculadas", TipoRelatorioMedia.Media );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Medias_Previsao_Medias:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioMedias.FazRelatorio( "Cálculos - Relação de Médias - Previsão de Médias", TipoRelatorioMedia.PrevisaoMedias );
                    break;
                #endregion

                case ERelatorios.E_FOLHA_Relatorio_Calculos_Emprestimos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioEmprestimos.FazRelatorio( "Cálculos - Empréstimos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Calculos_Relacao_Rateio:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRateioCC.FazRelatorioRateioCC( "Cálculos - Relação de Rateio" );
                    break;

                #region Afastamentos/Férias/Rescisões
                case ERelatorios.E_FOLHA_Relatorio_Afastamentos_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    // For Folha, the absence documents come from RelatorioAfastamentosCAT, while
                    // the Ponto case uses RelatorioAfastamentos with an explicit module.
                    RelatorioAfastamentosCAT.FazRelatorioAfastamentoDocumentos( "Afastamentos - Documentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Afastamentos_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioAfastamento.FazRelatorioAfastamentoInformativo( "Afastamentos - Informativos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Ferias_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFerias.FazRelatorioFeriasInformativo( "Férias - Informativos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Ferias_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFerias.FazRelatorioFeriasDocumentos( "Férias - Documentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRescisoes.FazRelatorio( "Rescisões - Informativos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    // Dismissal documents, the RSD file and the FGTS Digital remuneration file are
                    // further methods on RelatorioFuncionario.
                    RelatorioFuncionario.FazRelatorioRescisao( "Rescisões - Documentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_RSD_Arquivo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionario.FazRelatorioRescisaoRSD( "Rescisões - RSD - Arquivo" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_FGTS_Arquivo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionario.FazRelatorioRescisaoFGTS( "Rescisões - FGTS Digital - Remunerações" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Homolognet_Arquivo:
                    // Homolognet entries only set the module and open a dialog; without
                    // InicializaRelatorio, no docked host form is created for them.
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<SelecaoHomolognetForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Homolognet_Rubricas_Externas:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<RubricasExternasHomolognetForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Extratos_FGTS:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioExtratoFGTS.FazRelatorioExtratoFGTS( "Rescisões - Extrato de FGTS" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Aviso_Previo_Informativos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioAvisoPrevio.FazRelatorioAvisoPrevioInformativo( "Rescisões - Aviso Prévio - Informativos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Rescisoes_Aviso_Previo_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioAvisoPrevio.FazRelatorioAvisoPrevioDocumento( "Rescisões - Aviso Prévio - Documentos" );
                    break;
                #endregion

                case ERelatorios.E_FOLHA_Relatorio_Transferencias:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioTransferencias.FazRelatorio( "Transferências" );
                    break;

                #region Vales
                #region Vales-Transporte

                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_Lancamentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioLancamentosVT.FazRelatorio( "Vales-Transporte - Lançamentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_Recibo_Entrega_Lista:
                    InicializaRelatorio( Modulo.Folha );
                    // Receipt list, analytic and synthetic purchase maps share
                    // RelatorioValeTransporte.FazRelatorio, and
                    // DocumentoValeTransporte.TipoRelatorioVT picks the layout.
                    RelatorioValeTransporte.FazRelatorio( "Vales-Transporte - Recibos de Entrega - Lista", DocumentoValeTransporte.TipoRelatorioVT.Recibo );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_Recibo_Entrega_Documentos:
                    InicializaRelatorio( Modulo.Folha );
                    // The receipt documents use a separate method, FazDocumentoRecibo, which takes
                    // no TipoRelatorioVT value.
                    RelatorioValeTransporte.FazDocumentoRecibo( "Vales-Transporte - Recibos de Entrega - Documentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_Mapas_Compra_Analiticos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioValeTransporte.FazRelatorio( "Vales-Transporte - Mapas de Compra - Analíticos", DocumentoValeTransporte.TipoRelatorioVT.Analitico );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_Mapas_Compra_Sinteticos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioValeTransporte.FazRelatorio( "Vales-Transporte - Mapas de Compra - Sintéticos", DocumentoValeTransporte.TipoRelatorioVT.Sintetico );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_RIOCARD_Usuarios:
                    // The RIOCARD user and order exports, and the VBServicos export below, are
                    // dialog-only cases that set the module by hand.
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<ExportacaoVTUsuariosForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_RIOCARD_Pedidos:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<ExportacaoVTPedidosForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_ASTRANSP_Pedidos:
                    InicializaRelatorio( Modulo.Folha );
                    // ASTRANSP orders are produced as a report on a docked host, not through a
                    // dialog like the other transport exports.
                    RelatorioVTASTRANSP.FazRelatorioPedido( "Vales-Transporte - ASTRANSP - Pedidos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Vales_Transporte_VBServicos:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<ExportacaoVBServicosForm>( Modulo.Folha );
                    break;
                #endregion
                #region Terceiros

                case ERelatorios.E_FOLHA_Relatorio_Terceiros_RPCI:
                    InicializaRelatorio( Modulo.Folha );
                    // Each third-party report has its own class with a FazRelatorio method taking
                    // only the title.
                    RelatorioRPCI.FazRelatorio( "Terceiros - RPCI" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Terceiros_Pagamentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioPagamentoTerceiros.FazRelatorio( "Terceiros - Pagamentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Terceiros_Recebimentos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRecebimentoTerceiros.FazRelatorio( "Terceiros - Recebimentos" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Terceiros_Relacoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoTerceiros.FazRelatorio( "Terceiros - Relações" );
                    break;

                #endregion
                #region Benefícios

                case ERelatorios.E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Recibo:
                    InicializaRelatorio( Modulo.Folha );
                    // The meal-benefit receipt and list are two methods of RelatorioBeneficios.
                    // The Alelo order export below is a dialog with no host form.
                    RelatorioBeneficios.FazRelatorioReciboDocumentos( "Benefícios - Alimentação/Refeição - Recibo" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Relacao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioBeneficios.FazRelatorioReciboLista( "Benefícios - Alimentação/Refeição - Relação" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Alelo:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<ExportacaoPedidoAleloForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Beneficios_Plano_Saude_Relacao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioBeneficiosPlanoSaude.FazRelatorioPlanoSaude( "Benefícios - Plano de Saúde - Relação" );
                    break;
                #endregion
                #endregion

                #region Guias

                case ERelatorios.E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Normal:
                    RadarInstance.Modulo = Modulo.Folha;
                    // The three GFIP/SEFIP entries open the same EmissaoGFIPForm. TipoGeracaoGFIP
                    // (Normal, Retificadora, AcordoDissidio) is passed to the form to choose the
                    // kind of generation.
                    AbreDialog<EmissaoGFIPForm>( Modulo.Folha, TipoGeracaoGFIP.Normal );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Retificadora:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<EmissaoGFIPForm>( Modulo.Folha, TipoGeracaoGFIP.Retificadora );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Acordo_Dissidio:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<EmissaoGFIPForm>( Modulo.Folha, TipoGeracaoGFIP.AcordoDissidio );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GPS_Normal:
                    InicializaRelatorio( Modulo.Folha );
                    // Normal GPS and the second copy both use RelatorioGPSEmpresas through
                    // different methods, while the optional (Facultativo) GPS has its own class.
                    RelatorioGPSEmpresas.FazRelatorio( "Guias - GPS - Normal" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GPS_Facultativo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioGPSFacultativo.FazRelatorio( "Guias - GPS - Facultativo" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GPS_Emissao_Segunda_Via:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioGPSEmpresas.FazRelatorio2aVia( "Guias - GPS - Emissão 2ª via" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Normal:
                    RadarInstance.Modulo = Modulo.Folha;
                    // The GRRF entries mirror the GFIP ones, with TipoGRRF choosing Normal,
                    // Retificadora or AcordoDissidio on the same GRRFForm.
                    AbreDialog<GRRFForm>( Modulo.Folha, TipoGRRF.Normal );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Retificadora:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<GRRFForm>( Modulo.Folha, TipoGRRF.Retificadora );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Acordo_Dissidiol:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<GRRFForm>( Modulo.Folha, TipoGRRF.AcordoDissidio );
                    break;
                #endregion

                #region Movimento

                #region Arquivo CNAB

                case ERelatorios.E_FOLHA_Movimento_Arquivo_CNAB_Abertura_Contas:
                    RadarInstance.Modulo = Modulo.Folha;
                    // Opening bank accounts by CNAB uses EmissaoCNABForm. This is a different form
                    // from the CNABForm that AbreDialogs uses for payment and payslip files.
                    AbreDialog<EmissaoCNABForm>( Modulo.Folha );
                    break;
                #endregion

                #endregion

                #region Operacionais

                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Rubricas_Alteracoes_Automaticas:
                    InicializaRelatorio( Modulo.Folha );
                    // The alterações automáticas report uses the same class and method as the
                    // Ponto case of the same name.
                    RelatorioAltAutomTabEvtos.FazRelatorioAltAutomTabEvtos( "Operacionais - Rubricas - Alterações Automáticas" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Rubricas_Relacoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioTabelaRubricas.FazRelatorioRubricas( "Operacionais - Rubricas - Relações" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Atualizacoes_CTPS:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioAtualizacoesCTPS.FazRelatorioAtualizacoesCTPS( "Operacionais - Atualizações CTPS" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Contabilizacoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioContabilizacoes.FazRelatorio( "Operacionais - Contabilizações" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Desoneracoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioDesoneracao.FazRelatorio( "Operacionais - Desonerações" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Provisoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioProvisao.FazRelatorioProvisao( "Operacionais - Provisões" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Provisao_Rescisoes:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioProvisaoRescisoes.FazRelatorio( "Operacionais - Provisão de Rescisões" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Sindicatos:
                    InicializaRelatorio( Modulo.Folha );
                    // FazRelatorioSindicatoEmpregados takes no title, unlike the other report
                    // calls. The Ponto sindicatos case makes the identical call, so only the
                    // module set by InicializaRelatorio tells the two apart.
                    RelatorioSindicatoEmpregados.FazRelatorioSindicatoEmpregados( );
                    break;

                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Vale_Alimentacao_Recibo:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioValeAlimentacao.FazRelatorio( "Operacionais - Vale-Alimentação - Recibo" );
                    break;

                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Vale_Alimentacao_Relacao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioAuxilioAlimentacao.FazRelatorio( "Operacionais - Vale-Alimentação - Relação" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Rubricas_Programadas:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoEventosProgramadosFolha.FazRelatorio( "Operacionais - Rubricas Programadas" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Quantidade_Empregados_Empregados:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioQuantidadeFuncionarios.FazRelatorio( "Operacionais - Quantidade de Empregados - Empregados" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Quantidade_Empregados_Empregados_Situacao:
                    InicializaRelatorio( Modulo.Folha );
                    // This is one of the few calls that passes the module explicitly, besides the
                    // RelatorioFuncionarios methods.
                    RelatorioQuantidadeEmpregadoSituacao.FazRelatorioQuantidadeEmpregadoSituacao( Modulo.Folha, "Operacionais - Quantidade de Empregados - Situação" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Horarios:
                    InicializaRelatorio( Modulo.Folha );
                    // FazRelatorioHorarios also takes no arguments, and the Ponto horários case
                    // calls it the same way.
                    RelatorioHorario.FazRelatorioHorarios( );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Ficha_Registro_Portaria41:
                    InicializaRelatorio( Modulo.Folha );
                    // Both Ficha Registro cases use FazRelatorioFichaRegistro and differ only in
                    // the title and the second string argument, "FRG" here and "FRD" in the
                    // Diversas case.
                    RelatorioFuncionario.FazRelatorioFichaRegistro( "Operacionais - Ficha Registro - Portaria 41", "FRG" );
                    break;
                #endregion

                #region Darfs
                case ERelatorios.E_FOLHA_Relatorio_Guias_DARF_Normal:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoDARF.FazRelatorioNormal( "Guias - DARF - Normal", TipoDARF.Todos );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_DARF_PIS_Sobre_Folha:
                    InicializaRelatorio( Modulo.Folha );
                    // The PIS DARF uses its own method, FazRelatorioPis, and is given
                    // TipoDARF.PIS.
                    RelatorioRelacaoDARF.FazRelatorioPis( "Guias - DARF - PIS s/ Folha", TipoDARF.PIS );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_DARF_Contribuicao_Previdenciaria:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRelacaoDARFContribuicao.FazRelatorio( "Guias - DARF - Contribuição Previdenciária" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_DARF_Emissao_Segunda_Via:
                    InicializaRelatorio( Modulo.Folha );
                    // The second-copy DARF takes only the title, like the second-copy GPS above.
                    RelatorioRelacaoDARF.FazRelatorio2aVia( "Guias - DARF - Emissão 2ª via" );
                    break;
                #endregion

                #region Contribuições Sindicais
                case ERelatorios.E_FOLHA_Relatorio_Guias_Contribuicoes_Sindicais_Sindical:
                    InicializaRelatorio( Modulo.Folha );
                    // Sindical and the various other union contributions are produced by two
                    // separate classes.
                    RelatorioContribuicaoSindical.FazRelatorio( "Guias - Contribuições Sindicais - Sindical" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Guias_Contribuicoes_Sindicais_Diversas:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioContribuicaoSindicalDiversos.FazRelatorio( "Guias - Contribuições Sindicais - Diversas" );
                    break;
                #endregion

                // RAIS, DIRF and CAGED follow one pattern: the file ("Arquivo") entry is a dialog
                // with no docked host form, and the "Relatório" entry is a report run after
                // InicializaRelatorio.
                case ERelatorios.E_FOLHA_Relatorio_Legais_RAIS_Arquivo:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<EmissaoRaisForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_RAIS_Relatorio:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioRAIS.FazRelatorio( "Legais - RAIS - Relatório" );
                    break;


                case ERelatorios.E_FOLHA_Relatorio_Legais_DIRF_Arquivo:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<DIRFForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_DIRF_Relatorio:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioDIRF.FazRelatorio( "Legais - DIRF - Relatório" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_CAGED_Arquivo:
                    RadarInstance.Modulo = Modulo.Folha;
                    AbreDialog<CagedForm>( Modulo.Folha );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_CAGED_Relatorio:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCAGED.FazRelatorio( "Legais - CAGED - Relatório" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_PPP:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioFuncionarioPPP.FazRelatorioPPP( "Legais - PPP" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Legais_MANAD:
                    RadarInstance.Modulo = Modulo.Folha;
                    // MANAD has only a dialog entry, with no matching report case.
                    AbreDialog<ManadForm>( Modulo.Folha );
                    break;

                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Ficha_Registro_Diversas:
                    InicializaRelatorio( Modulo.Folha );
                    // The same method as the Portaria 41 case, with a different title and second
                    // argument.
                    RelatorioFuncionario.FazRelatorioFichaRegistro( "Operacionais - Ficha Registro - Diversas", "FRD" );
                    break;

                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Grade_Contabil:
                    InicializaRelatorio( Modulo.Folha );
                    // The accounting grid, accounting values and financial grid reports each have
                    // their own class and method.
                    RelatorioGradeContabil.FazRelatorioGradeContabil( "Operacionais - Grade Contábil" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Valores_Contabeis:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioValorContabil.FazRelatorioValorContabil( "Operacionais - Valores Contábeis" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Grade_Financeira:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioGradeFinanceira.FazRelatorioGradeFinanceiro( "Operacionais - Grade Financeira" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Resumo_Quantidades:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioResumoQuantidades.FazRelatorio( "Operacionais - Resumo de Quantidades" );
                    break;
                case ERelatorios.E_FOLHA_Relatorio_Operacionais_Centro_Custos:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioCentrosCustos.FazRelatorioCentrosCustos( "Operacionais - Centros de Custos" );
                    break;
                #endregion

                #region eSocial
                case ERelatorios.E_FOLHA_eSocial_Qualificacao_Cadastral_Arquivo:
                    // Qualification file generation and the list of returned data use two
                    // different classes. Reading the return file is a dialog in AbreDialogs.
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioQualificacaoCadastral.FazQualificacaoCadastral( "Qualificação Cadastral - Arquivo" );
                    break;
                case ERelatorios.E_FOLHA_eSocial_Qualificacao_Cadastral_Relacao:
                    InicializaRelatorio( Modulo.Folha );
                    RelatorioQualificacaoRetorno.FazRelatorio( "Qualificação Cadastral - Relação" );
                    break;
                #endregion

                #endregion

                #region Ponto

                #region Apurações

                // From here on, every case calls InicializaRelatorio(Modulo.Ponto), so
                // RadarInstance.Modulo is Ponto while the report runs.
                case ERelatorios.E_PONTO_Relatorio_Apuracoes_Movimentos:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioApuracao.FazRelatorioApuracao( "Apurações - Movimentos" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Apuracoes_Cartoes_Ponto:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioCartaoPonto.FazRelatorioCartaoPonto( "Apurações - Cartões Ponto" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Apuracoes_Bancos_Horas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioBancosDeHoras.FazRelatorioBancosDeHoras( "Apurações - Bancos de Horas" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Apuracoes_Horas_Extras:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioHorasExtras.FazRelatorioHorasExtras( "Apurações - Horas Extras" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Apuracoes_Relacao_Horas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioRelacaoHoras.FazRelatorioRelacaoHoras( "Apurações - Relação de Horas" );
                    break;
                #endregion

                #region Legais
                case ERelatorios.E_PONTO_Relatorio_Legais_Espelho_Ponto:
                    InicializaRelatorio( Modulo.Ponto );
                    // Espelho Ponto is the only legal report case for Ponto in this switch.
                    // AbreDialogs handles the legal file exports (AFDT, ACJEF, AEJ, AFD).
                    RelatorioEspelhoPonto.FazRelatorioEspelhoPonto( "Legais - Espelho Ponto" );
                    break;
                #endregion

                #region Afastamentos/Férias/Rescisões
                case ERelatorios.E_PONTO_Relatorio_Afastamentos_Informativos:
                    InicializaRelatorio( Modulo.Ponto );
                    // Ponto absence information uses the same RelatorioAfastamento method as the
                    // Folha case and relies on the module set by InicializaRelatorio.
                    RelatorioAfastamento.FazRelatorioAfastamentoInformativo( "Afastamentos - Informativos" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Afastamentos_Documentos:
                    InicializaRelatorio( Modulo.Ponto );
                    // Ponto absence documents pass Modulo.Ponto to RelatorioAfastamentos. The
                    // Folha case uses RelatorioAfastamentosCAT instead.
                    RelatorioAfastamentos.FazRelatorioAfastamentoDocumentos( Modulo.Ponto, "Afastamentos - Documentos" );
                    break;
                #endregion

                #region Operacionais

                #region Empregados
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Empregados_Informativos:
                    InicializaRelatorio( Modulo.Ponto );
                    // RelatorioEmpregados.FazRelatorio is shared with Folha. The title text is the
                    // same in both, so only the module in shared state tells them apart.
                    RelatorioEmpregados.FazRelatorio( "Operacionais - Empregados - Informativos" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Empregados_Documentos:
                    InicializaRelatorio( Modulo.Ponto );
                    // The RelatorioFuncionarios methods get Modulo.Ponto explicitly here, as the
                    // Folha cases get Modulo.Folha.
                    RelatorioFuncionarios.FazRelatorioDocumentos( Modulo.Ponto, "Operacionais - Empregados - Documentos" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Empregados_Etiquetas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioFuncionarios.FazRelatorioEtiquetas( Modulo.Ponto, "Operacionais - Empregados - Etiquetas" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Empregados_Relacoes:
                    InicializaRelatorio( Modulo.Ponto );
                    // Unlike the Folha "Relações" case, Ponto goes through RelatorioFuncionarios
                    // with an explicit module.
                    RelatorioFuncionarios.FazRelatorioRelacoes( Modulo.Ponto, "Operacionais - Empregados - Relações" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Empregados_Revezamentos:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioRevezamentos.FazRelatorioRevezamento( "Operacionais - Empregados - Revezamentos" );
                    break;
                #endregion

                #region Cargos e Salários
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Cargos:
                    InicializaRelatorio( Modulo.Ponto );
                    // Cargos and Departamentos for Ponto make the same calls with the same titles
                    // as in Folha.
                    RelatorioCargo.FazRelatorioCargos( "Operacionais - Cargos" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Departamentos:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioDepartamento.FazRelatorioDepartamentos( "Operacionais - Departamentos" );
                    break;
                #endregion

                #region Eventos
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Tabela_Rubricas:
                    InicializaRelatorio( Modulo.Ponto );
                    // The rubric table and the alterações automáticas report reuse the Folha
                    // classes with Ponto as the active module.
                    RelatorioEventos.FazRelatorioEventos( "Operacionais - Rubricas - Tabela Rubricas" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Rubricas_Alteracoes_Altomaticas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioAltAutomTabEvtos.FazRelatorioAltAutomTabEvtos( "Operacionais - Rubricas - Alterações Automáticas" );
                    break;
                #endregion

                case ERelatorios.E_PONTO_Relatorio_Operacionais_Sindicatos:
                    InicializaRelatorio( Modulo.Ponto );
                    // The same call with no arguments as in the Folha sindicatos case; the module
                    // set by InicializaRelatorio is what differs.
                    RelatorioSindicatoEmpregados.FazRelatorioSindicatoEmpregados( );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Reps:
                    InicializaRelatorio( Modulo.Ponto );
                    // REP devices, the Ponto scheduled rubrics and the differentiated overtime
                    // registry appear only under Ponto and have their own classes.
                    RelatorioRep.FazRelatorioRep( "Operacionais - Reps" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Rubricas_Programadas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioRelacaoEventosProgramadosPonto.FazRelatorio( "Operacionais - Rubricas Programadas" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Horarios:
                    InicializaRelatorio( Modulo.Ponto );
                    // The same call with no arguments as in the Folha horários case.
                    RelatorioHorario.FazRelatorioHorarios( );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Horas_Extras_Diferenciadas:
                    InicializaRelatorio( Modulo.Ponto );
                    RelatorioCadastroExcedentes.FazRelatorioCadastroExcedentes( "Operacionais - Horas Extras Diferenciadas" );
                    break;
                case ERelatorios.E_PONTO_Relatorio_Operacionais_Centros_Custos:
                    InicializaRelatorio( Modulo.Ponto );
                    // The last case; a value past it, or any ERelatorios member with no case,
                    // leaves the switch with nothing shown.
                    RelatorioCentrosCustos.FazRelatorioCentrosCustos( "Operacionais - Centros de Custos" );
                    break;
                #endregion
                #endregion
            }
        }
    }
}
