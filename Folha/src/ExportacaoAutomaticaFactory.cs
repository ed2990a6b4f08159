/*
 * Maps a report's display name to the objects that run that report's automatic export.
 * CriaExportacaoAutomatica builds a generator object that bundles a new document instance, the
 * layout-selection form type, the filter type and any extra values. ExibeExportacaoAutomatica
 * instead builds a new document and a new form and passes them to ExportacaoAutomaticaRelatorio.
 * Both switches list the same report names in the same order, so a report added to one must be
 * added to the other with the same string. An unknown name writes a message to the given
 * StreamWriter; only the creating method then returns null.
 */
using Folha.Relatorios;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using System.IO;
using System;

namespace Folha
{
    /// <summary>
    /// <para>Criação:04/12/2012</para>
    /// <para>Descrição: Métodos para criar relatórios para exportação automática.</para>
    /// </summary>
    public static class ExportacaoAutomaticaFactory
    {
        /// <summary>
        /// Returns the export generator for the named report, or null after writing a message to
        /// writer when the name has no case. Three names go through CriaMontagemGeradorWKRel and
        /// the rest through CriaGeradorWKRel, and both results convert to GeradorExpAutomaticaBase.
        /// Each call builds new objects, so two calls never share a document instance. writer is
        /// only touched in the default branch, so a null writer fails only for unknown names.
        /// Callers must check for null before using the result.
        /// </summary>
        public static GeradorExpAutomaticaBase CriaExportacaoAutomatica(string tipoRelatorio, StreamWriter writer)
        {

            // Matching is an exact, case-sensitive ordinal string comparison, accents included.
            // "Relação de FGTS" finds its case, but "Relacao de FGTS" or "relação de fgts" falls
            // to default. A null tipoRelatorio also goes to default, because no case is null.
            switch (tipoRelatorio)
            {
                // These three reports use documents built on MontagemGeradorWKRel<T>, so they get
                // a MontagemGeradorExpAutomatica<T> and no extra values. The type argument T is
                // inferred from each document's base class.
                case "Relatório de Apontamento":
                    return CriaMontagemGeradorWKRel(new DocumentoApontamento(), typeof(SelecaoLeiauteApontamentoForm), typeof(FiltroApontamento));
                case "Relatório de Provisões Texto":
                    return CriaMontagemGeradorWKRel(new DocumentoProvisao(), typeof(SelecaoLeiauteProvisaoForm), typeof(FiltroProvisao));
                case "Relação de Pagamentos":
                    return CriaMontagemGeradorWKRel(new DocumentoPagamentoTerceiros(), typeof(SelecaoLeiautePagamentoTerceirosForm), typeof(FiltroRelPagamentoTerceiro));
                // From here on, reports get a GeradorWKRelExpAutomatica. The values after the
                // filter type are the same values ExibeExportacaoAutomatica passes to that
                // report's form constructor. Here, for example, Relação de Filhos pairs
                // TipoModelador.RelatorioTexto with new
                // SelecaoLeiauteRelacaoFilhosForm(TipoModelador.RelatorioTexto). Keep both
                // switches in step when changing a form's arguments.
                case "Informativos":
                    // A lone null literal binds directly to the params object[] parameter, so
                    // parametros arrives as a null array and not as an array holding one null. The
                    // calls with no trailing value, such as the Sindicato Texto case, pass an
                    // empty array instead. GeradorWKRelExpAutomatica therefore receives both
                    // forms.
                    return CriaGeradorWKRel(new DocumentoFuncionarioInformativos(), typeof(SelecaoLeiauteFuncionarioInformativosForm), typeof(FiltroEmpregados), null);
                case "Relação de Filhos":
                    // One trailing value gives parametros a one-element array: {
                    // TipoModelador.RelatorioTexto }.
                    return CriaGeradorWKRel(new DocumentoRelacaoFilhos(), typeof(SelecaoLeiauteRelacaoFilhosForm), typeof(FiltroRelacaoFilhos), TipoModelador.RelatorioTexto);
                case "Revezamento":
                    return CriaGeradorWKRel(new DocumentoRevezamento(), typeof(SelecaoLeiauteRevezamentoForm), typeof(RelatorioRevezamentoFiltro), null);
                case "Afastamentos Texto":
                    // Two trailing values give a two-element array, {
                    // TipoModelador.RelatorioTexto, false }. These match the two arguments passed
                    // to SelecaoLeiauteAfastamentoForm in ExibeExportacaoAutomatica.
                    return CriaGeradorWKRel(new DocumentoAfastamentosInformativo(), typeof(SelecaoLeiauteAfastamentoForm), typeof(AfastamentoFiltro), TipoModelador.RelatorioTexto, false);
                case "Relatório Exames":
                    return CriaGeradorWKRel(new DocumentoRelacaoExames(), typeof(SelecaoLeiauteRelacaoExamesForm), typeof(AtestadosFiltro), null);
                case "Vale Alimentação - Relação":
                    // The filter type here is nested in the document class and is not a standalone
                    // type. The Líquidos, Cálculo, Contabilizações, INSS, IRRF, FGTS, Férias and
                    // GPS por Período cases follow the same pattern.
                    return CriaGeradorWKRel(new DocumentoRelacaoValeAlimentacao(), typeof(SelecaoLeiauteAuxilioAlimentacaoForm), typeof(DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao), null);
                case "Relação de Líquidos a Pagar":
                    return CriaGeradorWKRel(new DocumentoRelacaoBancaria(), typeof(SelecaoLeiauteRelacaoBancariaForm), typeof(DocumentoRelacaoBancaria.FiltroRelacaoBancaria), null);
                case "Relacao Calculo Texto":
                    return CriaGeradorWKRel(new DocumentoRelacaoCalculo(), typeof(SelecaoLeiauteRelacaoCalculoForm), typeof(DocumentoRelacaoCalculo.FiltroRelacaoCalculo), null);
                case "Contabilizações":
                    return CriaGeradorWKRel(new DocumentoContabil(), typeof(SelecaoLeiauteContabilizacoesForm), typeof(DocumentoContabil.EventoContabilizadoFiltroRelatorio), null);
                case "Relação de Custo do Empregado":
                    return CriaGeradorWKRel(new DocumentoCustoEmpregado(), typeof(SelecaoLeiauteRelacaoCustoEmpregadoForm), typeof(FiltroCustoEmpregado), null);
                case "Ferias Texto":
                    return CriaGeradorWKRel(new DocumentoFeriasInformativo(), typeof(SelecaoLeiauteFeriasForm), typeof(DocumentoFeriasInformativo.FiltroFerias), null);
                case "Lançamentos de Vale-Transporte":
                    // This case pairs its document with RelatorioLctoValeTransporteForm and not
                    // with a SelecaoLeiaute form. ExibeExportacaoAutomatica builds that same form
                    // with no arguments, which matches the null here.
                    return CriaGeradorWKRel(new DocumentoLancamentoValeTransporte(), typeof(RelatorioLctoValeTransporteForm), typeof(RelatorioLancamentoVTFiltro), null);
                case "Rescisão":
                    return CriaGeradorWKRel(new DocumentoRescisaoInformativo(), typeof(SelecaoLeiauteRescisoesForm), typeof(RescisaoFiltro), null);
                case "Relacao INSS por Filial":
                    return CriaGeradorWKRel(new DocumentoRelacaoINSS(), typeof(SelecaoLeiauteRelacaoINSSForm), typeof(DocumentoRelacaoINSS.FiltroRelacaoINSS), null);
                case "Relacao IRRF por Filial":
                    return CriaGeradorWKRel(new DocumentoRelacaoIRRF(), typeof(SelecaoLeiauteRelacaoIRRFForm), typeof(DocumentoRelacaoIRRF.FiltroRelacaoIRRF), null);
                case "Relação de FGTS":
                    return CriaGeradorWKRel(new DocumentoRelacaoFGTS(), typeof(SelecaoLeiauteRelacaoFGTSForm), typeof(DocumentoRelacaoFGTS.FiltroRelacaoFGTS), null);
                case "Relatório de Valores RAIS":
                    return CriaGeradorWKRel(new DocumentoRelacaoRAIS(), typeof(SelecaoLeiauteRelatorioRAISForm), typeof(FiltroRAIS), null);
                case "Mapa de Troco":
                    return CriaGeradorWKRel(new DocumentoMapaTroco(), typeof(SelecaoLeiauteMapaTrocoForm), typeof(MapaTrocoFiltro), null);
                case "Relatório de Convênios Texto":
                    return CriaGeradorWKRel(new DocumentoRelacaoConvenios(), typeof(SelecaoLeiauteConveniosForm), typeof(RelatorioConveniosFiltro), null);
                case "Resumo de Cálculo":
                    return CriaGeradorWKRel(new DocumentoResumoCalculo(), typeof(SelecaoLeiauteResumoCalculoForm), typeof(RelatorioResumoCalculoFiltro), null);
                case "Relação de PIS s/ Folha":
                    return CriaGeradorWKRel(new DocumentoPISFolha(), typeof(SelecaoLeiauteRelacaoPISForm), typeof(FiltroPISFolha), null);
                case "Relatório de Pensões Alimentícias":
                    return CriaGeradorWKRel(new DocumentoRelacaoPensoesAlimenticias(), typeof(SelecaoLeiauteRelacaoPensoesAlimenticiasForm), typeof(RelatorioRelacaoPensoesAlimenticiasFiltro), null);
                case "Relação de Empregado":
                    return CriaGeradorWKRel(new DocumentoRelacaoEmpregado(), typeof(SelecaoLeiauteRelacaoEmpregadoForm), typeof(FiltroEmp), null);
                case "Relatório de Compensação - Por Origem":
                    // The two compensação reports share one form type and one filter type. Only
                    // the document instance tells them apart.
                    return CriaGeradorWKRel(new DocumentoRelacaoCmpINSSPorOrigem(), typeof(SelecaoLeiauteRelacaoCmpINSSForm), typeof(RelatorioRelacaoCmpINSSFiltro), null);
                case "Relatório de Compensação - Por GPS":
                    return CriaGeradorWKRel(new DocumentoRelacaoCmpINSSPorGPS(), typeof(SelecaoLeiauteRelacaoCmpINSSForm), typeof(RelatorioRelacaoCmpINSSFiltro), null);
                case "Quantidade de Funcionários":
                    // Quantidade de Funcionários passes TipoModelador.RelatorioTexto, in step with
                    // the single-argument form constructor used in ExibeExportacaoAutomatica.
                    return CriaGeradorWKRel(new DocumentoQuantidadeFuncionarios(), typeof(SelecaoLeiauteQuantidadeFuncionariosForm), typeof(FiltroQuantidadeFuncionarios), TipoModelador.RelatorioTexto);
                case "Relatorio Médias":
                    return CriaGeradorWKRel(new DocumentoMedias(), typeof(SelecaoLeiauteRelacaoMediasForm), typeof(MediaFiltroRel), TipoModelador.RelatorioTexto, false);
                case "Sindicato Texto":
                    // No trailing values, so parametros is an empty array. The matching form in
                    // ExibeExportacaoAutomatica is built with its parameterless constructor. The
                    // next two cases work the same way.
                    return CriaGeradorWKRel(new DocumentoSindicatos(), typeof(SelecaoLeiauteSindicatosForm), typeof(FiltroSindicato));
                case "Relação de GPS por Período":
                    return CriaGeradorWKRel(new DocumentoRelacaoGPSPeriodo(), typeof(SelecaoLeiauteRelacaoGPSPeriodoForm), typeof(DocumentoRelacaoGPSPeriodo.FiltroRelacaoGPSPeriodo));
                case "Relatório de Valores DIRF":
                    return CriaGeradorWKRel(new DocumentoConferenciaDIRF(), typeof(SelecaoLeiauteRelatorioDIRFForm), typeof(FiltroDIRF));
                case "Relacao Rubricas Programadas":
                    return CriaGeradorWKRel(new DocumentoEventosProgramadosFolha(), typeof(SelecaoLeiauteRelacaoEventosProgramadosForm), typeof(FiltroEventosProgramados), TipoModelador.RelatorioTexto);
                case "Relacao Rubricas Calculadas":

                    // The three calculated-rubric reports share
                    // SelecaoLeiauteRelacaoEventosCalculadosForm and FiltroEventosCalculados. The
                    // second trailing value, a TipoRelatorioEventoCalculado, selects which of the
                    // three the form handles, alongside the different document instance.
                    return CriaGeradorWKRel(new DocumentoEventosCalculados(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.RelEveCalculado);
                case "Cálculos - Ficha Financeira - Empregado X Rubricas":
                    // Same form and filter as the case above, with FichaFinanceiraPorFuncionario
                    // as the distinguishing value.
                    return CriaGeradorWKRel(new DocumentoFichaFinanceiraPorFuncionario(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario);
                case "Cálculos - Ficha Financeira - Rubrica X Empregados":
                    return CriaGeradorWKRel(new DocumentoFichaFinanceiraPorEventoCalc(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado);
                case "Mapas de Compra - Analíticos":
                    // The three vale-transporte cases share RelatorioValeTransporteForm and one
                    // filter type. They differ in the document instance and in the TipoRelatorioVT
                    // value (VT, Mapa or Recibo), which is passed together with false as the
                    // form's two arguments.
                    return CriaGeradorWKRel(new DocumentoValeTransporteMapaCompraAnalitico(), typeof(RelatorioValeTransporteForm), typeof(ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro), ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.VT, false);
                case "Mapas de Compra - Sintéticos":
                    return CriaGeradorWKRel(new DocumentoValeTransporteMapaCompraSintetico(), typeof(RelatorioValeTransporteForm), typeof(ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro), ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.Mapa, false);
                case "Recibos de Entrega - Lista":
                    return CriaGeradorWKRel(new DocumentoValeTransporteReciboEntrega(), typeof(RelatorioValeTransporteForm), typeof(ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro), ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.Recibo, false);
                default:
                    // Write appends no line break, so messages from several unknown names run
                    // together in the stream. Example: "Férias" has no case (the case is "Ferias
                    // Texto"), so this writes "Relatório Férias não possui exportação automática."
                    // and the method returns null.
                    writer.Write(String.Format("Relatório {0} não possui exportação automática.", tipoRelatorio));
                    return null;
            }

        }

        /// <summary>
        /// Counterpart of CriaExportacaoAutomatica for the same report names. Here the form is
        /// constructed right away with its arguments, and the pair goes to
        /// ExportacaoAutomaticaRelatorio together with a module and TipoDataRelatorio.Periodo.
        /// Nothing is returned. An unknown name only writes the message to writer, which is the
        /// only use of writer here.
        /// </summary>
        public static void ExibeExportacaoAutomatica(string tipoRelatorio, StreamWriter writer)
        {
            // Same exact, case-sensitive matching as the switch in CriaExportacaoAutomatica. A
            // null name lands in default.
            switch (tipoRelatorio)
            {
                case "Relatório de Apontamento":
                    // The three montagem reports use ExibeTelaMontagemGerador, which takes one
                    // more argument, TipoUtilizacaoLinhaSub.DemaisRelatorios. These are the same
                    // three names that CriaExportacaoAutomatica routes through
                    // CriaMontagemGeradorWKRel.
                    ExportacaoAutomaticaRelatorio.ExibeTelaMontagemGerador(new DocumentoApontamento(), new SelecaoLeiauteApontamentoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo, ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.DemaisRelatorios);
                    break;
                case "Relatório de Provisões Texto":
                    ExportacaoAutomaticaRelatorio.ExibeTelaMontagemGerador(new DocumentoProvisao(), new SelecaoLeiauteProvisaoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo, ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.DemaisRelatorios);
                    break;
                case "Relação de Pagamentos":
                    ExportacaoAutomaticaRelatorio.ExibeTelaMontagemGerador(new DocumentoPagamentoTerceiros(), new SelecaoLeiautePagamentoTerceirosForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo, ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.DemaisRelatorios);
                    break;
                case "Informativos":
                    // The module argument is not the same for all reports. Informativos,
                    // Revezamento, Afastamentos Texto, Sindicato Texto and Relacao Rubricas
                    // Programadas pass Modulo.PontoEletronico, and the other cases pass
                    // Modulo.Folha.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoFuncionarioInformativos(), new SelecaoLeiauteFuncionarioInformativosForm(), ELDETEC.Radar.Modulo.PontoEletronico, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de Filhos":
                    // The form constructor argument here is the value CriaExportacaoAutomatica
                    // passes as its trailing parameter for this report.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoFilhos(), new SelecaoLeiauteRelacaoFilhosForm(TipoModelador.RelatorioTexto), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Revezamento":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRevezamento(), new SelecaoLeiauteRevezamentoForm(), ELDETEC.Radar.Modulo.PontoEletronico, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Afastamentos Texto":
                    // Two constructor arguments, matching the two trailing values in the
                    // Afastamentos Texto case of CriaExportacaoAutomatica.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoAfastamentosInformativo(), new SelecaoLeiauteAfastamentoForm(TipoModelador.RelatorioTexto, false), ELDETEC.Radar.Modulo.PontoEletronico, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório Exames":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoExames(), new SelecaoLeiauteRelacaoExamesForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Vale Alimentação - Relação":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoValeAlimentacao(), new SelecaoLeiauteAuxilioAlimentacaoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de Líquidos a Pagar":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoBancaria(), new SelecaoLeiauteRelacaoBancariaForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relacao Calculo Texto":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoCalculo(), new SelecaoLeiauteRelacaoCalculoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Contabilizações":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoContabil(), new SelecaoLeiauteContabilizacoesForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de Custo do Empregado":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoCustoEmpregado(), new SelecaoLeiauteRelacaoCustoEmpregadoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Ferias Texto":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoFeriasInformativo(), new SelecaoLeiauteFeriasForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Lançamentos de Vale-Transporte":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoLancamentoValeTransporte(), new RelatorioLctoValeTransporteForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Rescisão":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRescisaoInformativo(), new SelecaoLeiauteRescisoesForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relacao INSS por Filial":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoINSS(), new SelecaoLeiauteRelacaoINSSForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relacao IRRF por Filial":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoIRRF(), new SelecaoLeiauteRelacaoIRRFForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de FGTS":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoFGTS(), new SelecaoLeiauteRelacaoFGTSForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Valores RAIS":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoRAIS(), new SelecaoLeiauteRelatorioRAISForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Mapa de Troco":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoMapaTroco(), new SelecaoLeiauteMapaTrocoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Convênios Texto":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoConvenios(), new SelecaoLeiauteConveniosForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Resumo de Cálculo":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoResumoCalculo(), new SelecaoLeiauteResumoCalculoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de PIS s/ Folha":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoPISFolha(), new SelecaoLeiauteRelacaoPISForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Pensões Alimentícias":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoPensoesAlimenticias(), new SelecaoLeiauteRelacaoPensoesAlimenticiasForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de Empregado":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoEmpregado(), new SelecaoLeiauteRelacaoEmpregadoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Compensação - Por Origem":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoCmpINSSPorOrigem(), new SelecaoLeiauteRelacaoCmpINSSForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Compensação - Por GPS":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoCmpINSSPorGPS(), new SelecaoLeiauteRelacaoCmpINSSForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Quantidade de Funcionários":
                    // The one-argument constructor matches the single RelatorioTexto value in the
                    // creating method.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoQuantidadeFuncionarios(), new SelecaoLeiauteQuantidadeFuncionariosForm(TipoModelador.RelatorioTexto), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatorio Médias":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoMedias(), new SelecaoLeiauteRelacaoMediasForm(TipoModelador.RelatorioTexto, false), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Sindicato Texto":
                    // A parameterless form constructor, matching the empty parametros array built
                    // for this name in CriaExportacaoAutomatica.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoSindicatos(), new SelecaoLeiauteSindicatosForm(), ELDETEC.Radar.Modulo.PontoEletronico, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relação de GPS por Período":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoRelacaoGPSPeriodo(), new SelecaoLeiauteRelacaoGPSPeriodoForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relatório de Valores DIRF":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoConferenciaDIRF(), new SelecaoLeiauteRelatorioDIRFForm(), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relacao Rubricas Programadas":
                    // Passes Modulo.PontoEletronico, unlike the calculated-rubric reports that
                    // follow, which pass Modulo.Folha.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoEventosProgramadosFolha(), new SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador.RelatorioTexto), ELDETEC.Radar.Modulo.PontoEletronico, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Relacao Rubricas Calculadas":
                    // The TipoRelatorioEventoCalculado argument is the only thing, besides the
                    // document, that separates this form from the two Ficha Financeira cases
                    // below.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoEventosCalculados(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.RelEveCalculado), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Cálculos - Ficha Financeira - Empregado X Rubricas":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoFichaFinanceiraPorFuncionario(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Cálculos - Ficha Financeira - Rubrica X Empregados":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoFichaFinanceiraPorEventoCalc(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.RelatorioTexto, TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Mapas de Compra - Analíticos":
                    // The short name DocumentoValeTransporte.TipoRelatorioVT is used here. The
                    // creating method writes the same enum with its full namespace, and the values
                    // line up: VT, Mapa and Recibo, each with false.
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoValeTransporteMapaCompraAnalitico(), new RelatorioValeTransporteForm(DocumentoValeTransporte.TipoRelatorioVT.VT, false), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Mapas de Compra - Sintéticos":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoValeTransporteMapaCompraSintetico(), new RelatorioValeTransporteForm(DocumentoValeTransporte.TipoRelatorioVT.Mapa, false), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                case "Recibos de Entrega - Lista":
                    ExportacaoAutomaticaRelatorio.ExibeTelaGerador(new DocumentoValeTransporteReciboEntrega(), new RelatorioValeTransporteForm(DocumentoValeTransporte.TipoRelatorioVT.Recibo, false), ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.RadarInterop.TipoDataRelatorio.Periodo);
                    break;
                default:
                    // Same message as in the creating method and also without a line break. Here
                    // nothing is returned, so the caller gets no signal other than the text in the
                    // stream.
                    writer.Write(String.Format("Relatório {0} não possui exportação automática.", tipoRelatorio));
                    break;
            }
        }

        /// <summary>
        /// Cria um gerador WKRel para exportação automática.
        /// </summary>
        private static GeradorWKRelExpAutomatica CriaGeradorWKRel(IGeradorWKRelExportacaoAutomatica documento, Type selecaoLeiauteForm, Type tipoFiltro, params object[] parametros)
        {
            // Forwards all four arguments unchanged to the GeradorWKRelExpAutomatica constructor.
            // parametros may be null, empty or filled, depending on how the call site wrote its
            // trailing values.
            return new GeradorWKRelExpAutomatica(documento, selecaoLeiauteForm, tipoFiltro, parametros);
        }

        /// <summary>
        /// Cria um gerador WKRel para exportação automática.
        /// </summary>
        private static MontagemGeradorExpAutomatica<T> CriaMontagemGeradorWKRel<T>(MontagemGeradorWKRel<T> documento, Type selecaoLeiauteForm, Type tipoFiltro)
            where T : FiltroBaseWKRel
        {
            // T is inferred from the document's MontagemGeradorWKRel<T> base and must derive from
            // FiltroBaseWKRel. tipoFiltro is passed separately as a Type, so its match with T
            // comes only from what each call site passes.
            return new MontagemGeradorExpAutomatica<T>(documento, selecaoLeiauteForm, tipoFiltro);
        }
    }
}
