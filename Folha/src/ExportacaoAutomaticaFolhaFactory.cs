/*
 * Maps each report label to two things: a generator object and a setup screen.
 * ExportacaoAutomaticaCriaGerador turns a label into an ExportacaoAutomaticaGerador through one of
 * two builders, CriaGeradorWKRel or CriaGeradorMontagem. Each builder gets a new document object,
 * the selection form type, the filter type and, for CriaGeradorWKRel, some trailing values.
 * ExportacaoAutomaticaExibeTela switches on the label stored in a ConfiguracaoExpAutomatica and
 * opens the matching screen through ExportacaoAutomaticaWKRel.ExibeTela or
 * ExportacaoAutomaticaMontagemGerador.ExibeTela, each time with a new document and form. Both
 * switches carry the same labels, and a label built by CriaGeradorWKRel in the first goes to
 * ExportacaoAutomaticaWKRel in the second, with the Montagem pair matching the same way.
 */
using System;
using System.IO;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.ExportacaoAutomatica;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Windows;
using Folha.Relatorios;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte;
using Folha.Relatorio;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace Folha
{
    /// <summary>
    /// The class declares no fields, and every call builds new document and form objects, so calls
    /// share no state and can come in any order. Because of [Serializable], any field added here
    /// must itself be serializable.
    /// </summary>
    [Serializable]
    [ELDETEC.ReflectionCalledAttribute("ExportacaoAutomaticaHelper.GetFactory")]
    public class ExportacaoAutomaticaFolhaFactory : ExportacaoAutomaticaFactory
    {
        #region Métodos Públicos

        /// <summary>
        /// Returns a new generator for the label, or writes a message and returns null when no case
        /// matches. A C# string switch compares the whole string with ordinal, case-sensitive
        /// equality, so accents, spacing and spellings must match the caller's label character for
        /// character. A null label does not throw and falls to the default branch. The writer is
        /// used only in the default branch, so a null writer fails only for unknown labels.
        /// </summary>
        public override ExportacaoAutomaticaGerador ExportacaoAutomaticaCriaGerador(string tipoRelatorio, StreamWriter writer)
        {
            // Every case returns at once, so the order of the cases does not change any result.
            // The compiler rejects duplicate constant labels, so each label can map to only one
            // generator.
            switch (tipoRelatorio)
            {
                case "Informativos":
                    // This and every case down to the S-5001 one call CriaGeradorWKRel. After the
                    // document, form type and filter type come the values that
                    // ExportacaoAutomaticaExibeTela gives to that form's constructor. A null
                    // stands where the screen builds the form with no arguments, as new
                    // SelecaoLeiauteFuncionarioInformativosForm() does for this label.
                    return CriaGeradorWKRel(new ELDETEC.Radar.Windows.Relatorio.DocumentoFuncionarioInformativos(), typeof(SelecaoLeiauteFuncionarioInformativosForm), typeof(FiltroEmpregados), null);

                case "Relação de Filhos":
                    // NovoModelador here is the argument the screen path gives to new
                    // SelecaoLeiauteRelacaoFilhosForm, so a change to one should be made in the
                    // other too.
                    return CriaGeradorWKRel(new DocumentoRelacaoFilhos(), typeof(SelecaoLeiauteRelacaoFilhosForm), typeof(FiltroRelacaoFilhos), TipoModelador.NovoModelador);

                case "Revezamento":
                    return CriaGeradorWKRel(new ELDETEC.Radar.Windows.Relatorio.DocumentoRevezamento(), typeof(SelecaoLeiauteRevezamentoForm), typeof(RelatorioRevezamentoFiltro), null);

                case "Afastamentos Texto":
                    // The trailing false matches the second argument of
                    // SelecaoLeiauteAfastamentoForm in ExportacaoAutomaticaExibeTela.
                    // Change both together.
                    return CriaGeradorWKRel(new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoAfastamentoInformativo(), typeof(SelecaoLeiauteAfastamentoForm), typeof(AfastamentoFiltro), TipoModelador.NovoModelador, false);

                case "Relatório Exames":
                    return CriaGeradorWKRel(new DocumentoRelacaoExames(), typeof(SelecaoLeiauteRelacaoExamesForm), typeof(AtestadosFiltro), null);

                case "Vale Alimentação - Relação":
                    // The filter is a type nested in the document class. Moving or renaming
                    // DocumentoRelacaoValeAlimentacao therefore also changes the filter's name,
                    // and this line must follow.
                    return CriaGeradorWKRel(new DocumentoRelacaoValeAlimentacao(), typeof(SelecaoLeiauteAuxilioAlimentacaoForm), typeof(DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao), null);

                case "Relação de Líquidos a Pagar":
                    // The filter is again nested in the document class, as in the cases for the
                    // calculation, INSS, IRRF, FGTS and GPS-by-period reports below.
                    return CriaGeradorWKRel(new DocumentoRelacaoBancaria(), typeof(SelecaoLeiauteRelacaoBancariaForm), typeof(DocumentoRelacaoBancaria.FiltroRelacaoBancaria), null);

                case "Relacao Calculo Texto":
                    return CriaGeradorWKRel(new DocumentoRelacaoCalculo(), typeof(SelecaoLeiauteRelacaoCalculoForm), typeof(DocumentoRelacaoCalculo.FiltroRelacaoCalculo), null);

                case "Contabilizações":
                    // The filter here, EventoContabilizadoFiltroRelatorio, is nested in
                    // DocumentoContabil rather than named after the report. Its name doesn't
                    // follow the report label.
                    return CriaGeradorWKRel(new DocumentoContabil(), typeof(SelecaoLeiauteContabilizacoesForm), typeof(DocumentoContabil.EventoContabilizadoFiltroRelatorio), null);

                case "Relação de Custo do Empregado":
                    return CriaGeradorWKRel(new DocumentoCustoEmpregado(), typeof(SelecaoLeiauteRelacaoCustoEmpregadoForm), typeof(FiltroCustoEmpregado), null);

                case "Ferias Texto":
                    return CriaGeradorWKRel(new DocumentoFeriasInformativo(), typeof(SelecaoLeiauteFeriasForm), typeof(DocumentoFeriasInformativo.FiltroFerias), null);

                case "Lançamentos de Vale-Transporte":
                    // This label uses RelatorioLctoValeTransporteForm rather than a SelecaoLeiaute
                    // form. The screen path builds the same form type for this label, with no
                    // arguments, which is why null is passed here.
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
                    // This is the only case here that sets a property on the document before
                    // handing it over. The generator gets a DocumentoResumoCalculo with
                    // ExportacaoAutomatica set to true, while the screen path creates its
                    // DocumentoResumoCalculo without setting it.
                    return CriaGeradorWKRel(new DocumentoResumoCalculo() { ExportacaoAutomatica = true }, typeof(SelecaoLeiauteResumoCalculoForm), typeof(RelatorioResumoCalculoFiltro), null);

                case "Relação de PIS s/ Folha":
                    return CriaGeradorWKRel(new DocumentoPISFolha(), typeof(SelecaoLeiauteRelacaoPISForm), typeof(FiltroPISFolha), null);

                case "Relatório de Pensões Alimentícias":
                    return CriaGeradorWKRel(new DocumentoRelacaoPensoesAlimenticias(), typeof(SelecaoLeiauteRelacaoPensoesAlimenticiasForm), typeof(RelatorioRelacaoPensoesAlimenticiasFiltro), null);

                case "Relação de Empregado":
                    return CriaGeradorWKRel(new DocumentoRelacaoEmpregado(), typeof(SelecaoLeiauteRelacaoEmpregadoForm), typeof(FiltroEmp), null);

                case "Relatório de Compensação - Por Origem":
                    // The Por Origem and Por GPS reports share SelecaoLeiauteRelacaoCmpINSSForm
                    // and RelatorioRelacaoCmpINSSFiltro. Only the document object decides which of
                    // the two reports is generated.
                    return CriaGeradorWKRel(new DocumentoRelacaoCmpINSSPorOrigem(), typeof(SelecaoLeiauteRelacaoCmpINSSForm), typeof(RelatorioRelacaoCmpINSSFiltro), null);

                case "Relatório de Compensação - Por GPS":
                    return CriaGeradorWKRel(new DocumentoRelacaoCmpINSSPorGPS(), typeof(SelecaoLeiauteRelacaoCmpINSSForm), typeof(RelatorioRelacaoCmpINSSFiltro), null);

                case "Quantidade de Empregados":
                    // NovoModelador matches new
                    // SelecaoLeiauteQuantidadeFuncionariosForm(TipoModelador.NovoModelador) in the
                    // screen path for this label.
                    return CriaGeradorWKRel(new DocumentoQuantidadeFuncionarios(), typeof(SelecaoLeiauteQuantidadeFuncionariosForm), typeof(FiltroQuantidadeFuncionarios), TipoModelador.NovoModelador);

                case "Relatorio Médias":
                    // NovoModelador and false are the same two values the screen path passes to
                    // new SelecaoLeiauteRelacaoMediasForm, in the same order.
                    return CriaGeradorWKRel(new DocumentoMedias(), typeof(SelecaoLeiauteRelacaoMediasForm), typeof(MediaFiltroRel), TipoModelador.NovoModelador, false);

                case "Sindicato Texto":
                    // Only three arguments are given here, with no trailing null. The screen path
                    // builds SelecaoLeiauteSindicatoEmpregadosForm with no arguments for this
                    // label.
                    return CriaGeradorWKRel(new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoSindicatoEmpregados(), typeof(SelecaoLeiauteSindicatoEmpregadosForm), typeof(FiltroSindicato));

                case "Relação de GPS por Período":
                    return CriaGeradorWKRel(new DocumentoRelacaoGPSPeriodo(), typeof(SelecaoLeiauteRelacaoGPSPeriodoForm), typeof(DocumentoRelacaoGPSPeriodo.FiltroRelacaoGPSPeriodo));

                case "Relatório de Valores DIRF":
                    return CriaGeradorWKRel(new DocumentoConferenciaDIRF(), typeof(SelecaoLeiauteRelatorioDIRFForm), typeof(FiltroDIRF));

                case "Relacao Rubricas Programadas":
                    // NovoModelador matches the single argument the screen path passes when it
                    // builds the form for the programmed-rubrics report.
                    return CriaGeradorWKRel(new DocumentoEventosProgramadosFolha(), typeof(SelecaoLeiauteRelacaoEventosProgramadosForm), typeof(FiltroEventosProgramados), TipoModelador.NovoModelador);

                case "Relacao Rubricas Calculadas - Periodo":
                    // The three reports that follow use the same form and filter types. They
                    // differ only in the document and in the TipoRelatorioEventoCalculado value:
                    // RelEveCalculado, FichaFinanceiraPorFuncionario or
                    // FichaFinanceiraPorEventoCalculado. The same value must be given to the form in
                    // ExportacaoAutomaticaExibeTela, or the screen shows the options of another
                    // report.
                    return CriaGeradorWKRel(new DocumentoEventosCalculados(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.RelEveCalculado);

                case "Cálculos - Ficha Financeira - Empregado X Rubricas":
                    return CriaGeradorWKRel(new DocumentoFichaFinanceiraPorFuncionario(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario);

                case "Cálculos - Ficha Financeira - Rubrica X Empregados":
                    return CriaGeradorWKRel(new DocumentoFichaFinanceiraPorEventoCalc(), typeof(SelecaoLeiauteRelacaoEventosCalculadosForm), typeof(FiltroEventosCalculados), TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado);

                case "Mapas de Compra - Analíticos":
                    // The three vale-transporte cases share RelatorioValeTransporteForm and
                    // RelatorioValeTransporteFiltro. Each passes its own TipoRelatorioVT
                    // (Analitico, Sintetico or Recibo) followed by false, and the screen path
                    // builds the form with that same pair. Only the document and that value tell
                    // the three reports apart.
                    return CriaGeradorWKRel(new DocumentoValeTransporteMapaCompraAnalitico(), typeof(RelatorioValeTransporteForm), typeof(RelatorioValeTransporteFiltro), TipoRelatorioVT.Analitico, false);

                case "Mapas de Compra - Sintéticos":
                    return CriaGeradorWKRel(new DocumentoValeTransporteMapaCompraSintetico(), typeof(RelatorioValeTransporteForm), typeof(RelatorioValeTransporteFiltro), TipoRelatorioVT.Sintetico, false);

                case "Recibos de Entrega - Lista":
                    return CriaGeradorWKRel(new DocumentoValeTransporteReciboEntrega(), typeof(RelatorioValeTransporteForm), typeof(RelatorioValeTransporteFiltro), TipoRelatorioVT.Recibo, false);

                case "Relação de Acumululadores":
                    // The label keeps this spelling in both switches. Changing it in only one
                    // would send that path to its default branch for this report.
                    return CriaGeradorWKRel(new DocumentoRelacaoAcumuladores(), typeof(SelecaoLeiauteRelacaoAcumuladoresForm), typeof(FiltroRelacaoAcumuladores));

                case "Departamentos":
                    return CriaGeradorWKRel(new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoDepartamentos(), typeof(SelecaoLeiauteRelacaoDepartamentosForm), typeof(FiltroRelacaoDepartamentos));

                case "Relatório Exames Empregado":
                    // AtestadosExamesFiltro is nested in DocumentoAtestadosExames. This label
                    // differs from "Relatório Exames" above, which uses DocumentoRelacaoExames and
                    // AtestadosFiltro.
                    return CriaGeradorWKRel(new DocumentoAtestadosExames(), typeof(SelecaoLeiauteExamesForm), typeof(DocumentoAtestadosExames.AtestadosExamesFiltro));

                case "Aviso Prévio":
                    return CriaGeradorWKRel(new DocumentoAvisoPrevioInformativo(), typeof(SelecaoLeiauteAvisoPrevioForm), typeof(FiltroDocumentoAvisoPrevio));

                case "Lista":
                    // "BNL", true and false are, in order, the arguments the screen path gives to
                    // new RelatorioBeneficioForm for this label.
                    return CriaGeradorWKRel(new DocumentoBeneficioLista(), typeof(RelatorioBeneficioForm), typeof(RelatorioBeneficioFiltro), "BNL", true, false);

                case "Relatorio Faixas Salariais":
                    return CriaGeradorWKRel(new ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFaixasSalariais(), typeof(ELDETEC.Radar.Windows.Relatorio.RelatorioFaixasSalariais.SelecaoLeiauteFaixasSalariaisForm), typeof(DocumentoFaixasSalariais.Parametros));

                case "Centros de Custos":
                    return CriaGeradorWKRel(new ELDETEC.Radar.Windows.Relatorio.DocumentoCentrosCustos(), typeof(SelecaoLeiauteRelacaoCentrosCustosForm), typeof(FiltroRelacaoCentrosCustos));

                case "Relatório de Transferências":
                    return CriaGeradorWKRel(new DocumentoRelacaoTransferencias(), typeof(SelecaoLeiauteTransferenciasForm), typeof(RelatorioTransferenciasFiltro));

                case "Relação de INSS Sistema x eSocial":
                    // This report and the S-5001 one below share
                    // SelecaoLeiauteINSSFolhaeSocialForm and FiltroRelacaoINSSFolhaeSocial. They
                    // differ by document and by the code string, "RIE" here. The screen path gives
                    // the form this same string.
                    return CriaGeradorWKRel(new DocumentoRelacaoINSSFolhaeSocial(), typeof(SelecaoLeiauteINSSFolhaeSocialForm), typeof(FiltroRelacaoINSSFolhaeSocial), "RIE");

                case "Base de INSS Sistema x eSocial S-5001":
                    // This generator passes "BIE", as the screen for the same report in
                    // ExportacaoAutomaticaExibeTela does when it builds its form. The two paths
                    // therefore hand the form the same code.
                    return CriaGeradorWKRel(new DocumentoBaseINSSFolhaeSocialS5001(), typeof(SelecaoLeiauteINSSFolhaeSocialForm), typeof(FiltroRelacaoINSSFolhaeSocial), "BIE");

                case "Relação de Rubricas Calculadas Com Totalização":
                    // This and every case down to the default call CriaGeradorMontagem, which
                    // takes only the document, the form type and the filter type. Each label in
                    // this group goes to ExportacaoAutomaticaMontagemGerador.ExibeTela in the
                    // screen path.
                    return CriaGeradorMontagem(new DocumentoRubricasCalculadasComTotalizacao(), typeof(SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm), typeof(FiltroRubricasCalculadasComTotalizacao));

                case "Relatório de Apontamento":
                    return CriaGeradorMontagem(new DocumentoApontamento(), typeof(SelecaoLeiauteApontamentoForm), typeof(FiltroApontamento));

                case "Relatório de Provisões Texto":
                    return CriaGeradorMontagem(new DocumentoProvisao(), typeof(SelecaoLeiauteProvisaoForm), typeof(FiltroProvisao));

                case "Relação de Pagamentos":
                    return CriaGeradorMontagem(new DocumentoPagamentoTerceiros(), typeof(SelecaoLeiautePagamentoTerceirosForm), typeof(FiltroRelPagamentoTerceiro));

                case "Relatório de Grade Contábil":
                    // The contábil grade, contábil values and financial grade reports each bring
                    // their own document, form and filter. Nothing is shared among the three.
                    return CriaGeradorMontagem(new DocumentoGradeContabil(), typeof(SelecaoLeiauteGradeContabilForm), typeof(FiltroGradeContabil));

                case "Relatório de Valores Contábeis":
                    return CriaGeradorMontagem(new DocumentoValorContabil(), typeof(SelecaoLeiauteValorContabilForm), typeof(FiltroValorContabil));

                case "Relatório de Grade Financeira":
                    return CriaGeradorMontagem(new DocumentoGradeFinanceiro(), typeof(SelecaoLeiauteGradeFinanceiroForm), typeof(FiltroGradeFinanceira));

                case "Relatorio Tabela Rubricas":
                    // The document comes from ELDETEC.Radar.Folha.Biz.Relatorio and the filter
                    // from ELDETEC.Radar.Windows.Relatorio.Leiaute. Both are named in full here,
                    // so they don't depend on how the short names resolve among the imports.
                    return CriaGeradorMontagem(new ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoTabelaRubricas(), typeof(SelecaoLeiauteRubricasForm), typeof(ELDETEC.Radar.Windows.Relatorio.Leiaute.RelatorioEventosFiltro));

                case "Relatório de Recebimentos":
                    return CriaGeradorMontagem(new DocumentoRecebimento(), typeof(SelecaoLeiauteRecebimentoTerceirosForm), typeof(FiltroRecebimento));

                case "Relação de Terceiros":
                    return CriaGeradorMontagem(new DocumentoRelacaoTerceiros(), typeof(SelecaoLeiauteRelacaoTerceirosForm), typeof(FiltroRelatorioRelacaoTerceiro));

                case "Relatório de Empréstimos":
                    return CriaGeradorMontagem(new DocumentoEmprestimos(), typeof(SelecaoLeiauteEmprestimosForm), typeof(FiltroEmprestimos));

                case "Relatorio Cargos":
                    // The document and filter are named with their full namespaces. The screen
                    // path names the same document the same way for this label.
                    return CriaGeradorMontagem(new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoCargos(), typeof(SelecaoLeiauteRelacaoCargosForm), typeof(ELDETEC.Radar.Windows.Relatorio.Leiaute.FiltroRelacaoCargos));

                case "Relatório de CAGED gerados":
                    return CriaGeradorMontagem(new DocumentoCAGED(), typeof(SelecaoLeiauteCAGEDForm), typeof(CAGEDFiltro));

                case "Relação de Salários Contribuição":
                    return CriaGeradorMontagem(new DocumentoSalarioContribuicao(), typeof(SelecaoLeiauteSalarioContribuicaoForm), typeof(FiltroSalarioContribuicao));

                case "Relatório Desoneração":
                    return CriaGeradorMontagem(new DocumentoDesoneracao(), typeof(SelecaoLeiauteDesoneracaoForm), typeof(FiltroDesoneracao));

                case "Relatório de Provisão de Rescisões Texto":
                    return CriaGeradorMontagem(new DocumentoProvisaoRescisoes(), typeof(SelecaoLeiauteProvisaoRescisoesForm), typeof(FiltroProvisaoRescisoes));

                case "Relatorio Horarios":
                    return CriaGeradorMontagem(new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoHorarios(), typeof(SelecaoLeiauteHorariosForm), typeof(FiltroRelacaoHorarios));


                default:
                    // Write adds no newline. Example: the label "Folha X" writes "Relatório Folha
                    // X não possui exportação automática." with nothing after it, so two misses in
                    // a row run together on the stream.
                    writer.Write("Relatório " + tipoRelatorio + " não possui exportação automática.");
                    // Null is the only sign in the return value that the label has no generator.
                    // Callers get no exception for an unknown label.
                    return null;
            }
        }

        /// <summary>
        /// Opens the setup screen for the report named in configExpAutomatica.Relatorio and passes
        /// the configuration itself along with a new document and form. The configuration is
        /// dereferenced before any case is chosen, so a null configuration throws, while a null
        /// Relatorio falls to the default branch. Nothing is returned, so an unknown label shows
        /// only as the message on writer.
        /// </summary>
        public override void ExportacaoAutomaticaExibeTela(ConfiguracaoExpAutomatica configExpAutomatica, StreamWriter writer)
        {
            // These labels are the same set as in ExportacaoAutomaticaCriaGerador. A report added
            // there needs a case here too, or its screen falls to the default branch. Each case
            // makes one call and breaks.
            switch (configExpAutomatica.Relatorio)
            {
                case "Informativos":
                    // WKRel screens get the configuration, document, form, two Modulo values and
                    // TipoDataRelatorio.DataDoSistema. The order of the two Modulo values varies
                    // by report: Fha then Rfh here, and Rfh then Fha for most others. Each order
                    // is passed on as written, so it should be kept as each case has it.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Windows.Relatorio.DocumentoFuncionarioInformativos(), new SelecaoLeiauteFuncionarioInformativosForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de Filhos":
                    // The form is built with NovoModelador, the same value
                    // ExportacaoAutomaticaCriaGerador passes for this label.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoFilhos(), new SelecaoLeiauteRelacaoFilhosForm(TipoModelador.NovoModelador), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Revezamento":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Windows.Relatorio.DocumentoRevezamento(), new SelecaoLeiauteRevezamentoForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Afastamentos Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoAfastamentoInformativo(), new SelecaoLeiauteAfastamentoForm(TipoModelador.NovoModelador, false), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório Exames":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoExames(), new SelecaoLeiauteRelacaoExamesForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Vale Alimentação - Relação":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoValeAlimentacao(), new SelecaoLeiauteAuxilioAlimentacaoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de Líquidos a Pagar":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoBancaria(), new SelecaoLeiauteRelacaoBancariaForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relacao Calculo Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoCalculo(), new SelecaoLeiauteRelacaoCalculoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Contabilizações":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoContabil(), new SelecaoLeiauteContabilizacoesForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de Custo do Empregado":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoCustoEmpregado(), new SelecaoLeiauteRelacaoCustoEmpregadoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Ferias Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoFeriasInformativo(), new SelecaoLeiauteFeriasForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Lançamentos de Vale-Transporte":
                    // RelatorioLctoValeTransporteForm is built with no arguments, which is why the
                    // generator path passes null for this label.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoLancamentoValeTransporte(), new RelatorioLctoValeTransporteForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Rescisão":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRescisaoInformativo(), new SelecaoLeiauteRescisoesForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relacao INSS por Filial":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoINSS(), new SelecaoLeiauteRelacaoINSSForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relacao IRRF por Filial":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoIRRF(), new SelecaoLeiauteRelacaoIRRFForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de FGTS":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoFGTS(), new SelecaoLeiauteRelacaoFGTSForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Valores RAIS":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoRAIS(), new SelecaoLeiauteRelatorioRAISForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Mapa de Troco":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoMapaTroco(), new SelecaoLeiauteMapaTrocoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Convênios Texto":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoConvenios(), new SelecaoLeiauteConveniosForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Resumo de Cálculo":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoResumoCalculo(), new SelecaoLeiauteResumoCalculoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de PIS s/ Folha":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoPISFolha(), new SelecaoLeiauteRelacaoPISForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Pensões Alimentícias":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoPensoesAlimenticias(), new SelecaoLeiauteRelacaoPensoesAlimenticiasForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de Empregado":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoEmpregado(), new SelecaoLeiauteRelacaoEmpregadoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Compensação - Por Origem":
                    // The two compensation screens use the same form type with no arguments. They
                    // differ only by the document object.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoCmpINSSPorOrigem(), new SelecaoLeiauteRelacaoCmpINSSForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Compensação - Por GPS":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoCmpINSSPorGPS(), new SelecaoLeiauteRelacaoCmpINSSForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Quantidade de Empregados":
                    // The form gets NovoModelador here, as the generator path passes for
                    // "Quantidade de Empregados".
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoQuantidadeFuncionarios(), new SelecaoLeiauteQuantidadeFuncionariosForm(TipoModelador.NovoModelador), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Aviso Prévio":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoAvisoPrevioInformativo(), new SelecaoLeiauteAvisoPrevioForm(true, false, "AVP"), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatorio Médias":
                    // The arguments NovoModelador and false match, in order, the two trailing
                    // values given for this label in ExportacaoAutomaticaCriaGerador.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoMedias(), new SelecaoLeiauteRelacaoMediasForm(TipoModelador.NovoModelador, false), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Sindicato Texto":
                    // This is one of the screens that passes Fha before Rfh, like the department,
                    // cost-center, salary-range and programmed-rubrics screens.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoSindicatoEmpregados(), new SelecaoLeiauteSindicatoEmpregadosForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de GPS por Período":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoGPSPeriodo(), new SelecaoLeiauteRelacaoGPSPeriodoForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Valores DIRF":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoConferenciaDIRF(), new SelecaoLeiauteRelatorioDIRFForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relacao Rubricas Programadas":
                    // The form type is named with its full namespace here. Its NovoModelador
                    // argument is the value the generator path passes for this label.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoEventosProgramadosFolha(), new ELDETEC.Radar.Windows.Relatorio.SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador.NovoModelador), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relacao Rubricas Calculadas - Periodo":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoEventosCalculados(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.RelEveCalculado), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Cálculos - Ficha Financeira - Empregado X Rubricas":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoFichaFinanceiraPorFuncionario(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Cálculos - Ficha Financeira - Rubrica X Empregados":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoFichaFinanceiraPorEventoCalc(), new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.NovoModelador, TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Mapas de Compra - Analíticos":
                    // Each vale-transporte screen builds RelatorioValeTransporteForm with its own
                    // TipoRelatorioVT and false. This is the same pair
                    // ExportacaoAutomaticaCriaGerador passes for the label, so the two must change
                    // together.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoValeTransporteMapaCompraAnalitico(), new RelatorioValeTransporteForm(TipoRelatorioVT.Analitico, false), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Mapas de Compra - Sintéticos":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoValeTransporteMapaCompraSintetico(), new RelatorioValeTransporteForm(TipoRelatorioVT.Sintetico, false), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Recibos de Entrega - Lista":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoValeTransporteReciboEntrega(), new RelatorioValeTransporteForm(TipoRelatorioVT.Recibo, false), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de Acumululadores":
                    // The label is spelled exactly as in ExportacaoAutomaticaCriaGerador. Both
                    // switches must keep the same text.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoAcumuladores(), new SelecaoLeiauteRelacaoAcumuladoresForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Departamentos":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoDepartamentos(), new SelecaoLeiauteRelacaoDepartamentosForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório Exames Empregado":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoAtestadosExames(), new SelecaoLeiauteExamesForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Lista":
                    // RelatorioBeneficioForm gets "BNL", true and false, the same three trailing
                    // values the generator path passes for "Lista".
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoBeneficioLista(), new RelatorioBeneficioForm("BNL", true, false), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatorio Faixas Salariais":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFaixasSalariais(), new ELDETEC.Radar.Windows.Relatorio.RelatorioFaixasSalariais.SelecaoLeiauteFaixasSalariaisForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Centros de Custos":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Windows.Relatorio.DocumentoCentrosCustos(), new SelecaoLeiauteRelacaoCentrosCustosForm(), Modulo.Fha, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Transferências":
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoTransferencias(), new SelecaoLeiauteTransferenciasForm(), Modulo.Rfh, Modulo.Fha, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relação de INSS Sistema x eSocial":
                    // The two eSocial screens pass Modulo.Rfh for both module arguments. All the
                    // other cases pass Fha and Rfh in one order or the other.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoRelacaoINSSFolhaeSocial(), new SelecaoLeiauteINSSFolhaeSocialForm("RIE"), Modulo.Rfh, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Base de INSS Sistema x eSocial S-5001":
                    // The form gets "BIE" here, as ExportacaoAutomaticaCriaGerador passes "BIE"
                    // for this report.
                    ExportacaoAutomaticaWKRel.ExibeTela(configExpAutomatica, new DocumentoBaseINSSFolhaeSocialS5001(), new SelecaoLeiauteINSSFolhaeSocialForm("BIE"), Modulo.Rfh, Modulo.Rfh, TipoDataRelatorio.DataDoSistema);
                    break;

                case "Relatório de Apontamento":
                    // Montagem screens take the configuration, document, form and two Modulo
                    // values, without the TipoDataRelatorio argument that WKRel screens get. Most
                    // pass Rfh then Fha. The rubrics table, cargos and horários screens pass Fha
                    // first.
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoApontamento(), new SelecaoLeiauteApontamentoForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de Provisões Texto":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoProvisao(), new SelecaoLeiauteProvisaoForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relação de Pagamentos":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoPagamentoTerceiros(), new SelecaoLeiautePagamentoTerceirosForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relação de Rubricas Calculadas Com Totalização":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoRubricasCalculadasComTotalizacao(), new SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatorio Tabela Rubricas":
                    // The document here is the one from ELDETEC.Radar.Folha.Biz.Relatorio, the
                    // same full name the generator path uses for this label.
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoTabelaRubricas(), new SelecaoLeiauteRubricasForm(), Modulo.Fha, Modulo.Rfh);
                    break;

                case "Relatório de Recebimentos":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoRecebimento(), new SelecaoLeiauteRecebimentoTerceirosForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relação de Terceiros":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoRelacaoTerceiros(), new SelecaoLeiauteRelacaoTerceirosForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de Empréstimos":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoEmprestimos(), new SelecaoLeiauteEmprestimosForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatorio Cargos":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoCargos(), new SelecaoLeiauteRelacaoCargosForm(), Modulo.Fha, Modulo.Rfh);
                    break;

                case "Relatório de Grade Contábil":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoGradeContabil(), new SelecaoLeiauteGradeContabilForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de Valores Contábeis":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoValorContabil(), new SelecaoLeiauteValorContabilForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de Grade Financeira":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoGradeFinanceiro(), new SelecaoLeiauteGradeFinanceiroForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de CAGED gerados":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoCAGED(), new SelecaoLeiauteCAGEDForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relação de Salários Contribuição":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoSalarioContribuicao(), new SelecaoLeiauteSalarioContribuicaoForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório Desoneração":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoDesoneracao(), new SelecaoLeiauteDesoneracaoForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatório de Provisão de Rescisões Texto":
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new DocumentoProvisaoRescisoes(), new SelecaoLeiauteProvisaoRescisoesForm(), Modulo.Rfh, Modulo.Fha);
                    break;

                case "Relatorio Horarios":
                    // The form is named with its full namespace here, while the generator path
                    // writes SelecaoLeiauteHorariosForm unqualified.
                    ExportacaoAutomaticaMontagemGerador.ExibeTela(configExpAutomatica, new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoHorarios(), new ELDETEC.Radar.Windows.Relatorio.SelecaoLeiauteHorariosForm(), Modulo.Fha, Modulo.Rfh);
                    break;

                default:
                    // The message has the same format as in ExportacaoAutomaticaCriaGerador's
                    // default branch and is also written without a newline.
                    writer.Write("Relatório " + configExpAutomatica.Relatorio + " não possui exportação automática.");
                    break;
            }
        }
        #endregion

    }
}
