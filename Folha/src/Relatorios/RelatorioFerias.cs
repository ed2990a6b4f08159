/*
 * Emits two vacation reports from the main window. FazRelatorioFeriasDocumentos offers HTML or
 * text layouts for function "RFE". Its worker, OnGeraRelatorioFerias, loads the vacations matching
 * the filter and keeps only calculations inside the date window. It drops vacations left without
 * calculations and passes the rest to DocumentoReciboFerias. FazRelatorioFeriasInformativo first
 * runs the report configurator for "FER", then produces the informative report through
 * DocumentoFeriasInformativo, whose filter is placed in a static property before generation. Both
 * share the same loop: the dialog is shown, the generator runs on a worker via BeginInvoke while
 * DoEvents pumps messages, EndInvoke rethrows, and validation errors become information boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using Folha.Properties;
using ELDETEC.Radar.Interop;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Objetos;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorios
{
    static class RelatorioFerias
    {
        #region RelatorioFeriasEvents

        /// <summary>
        /// Matches OnGeraRelatorioFerias for asynchronous invocation.
        /// </summary>
        private delegate void GeraRelatorioFeriasEventHandler(FeriasFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado,
            TipoOrdenacaoFuncionario tipoOrdenacao);

        #endregion RelatorioFeriasEvents

        /// <summary>
        /// Matches OnGeraFeriasInformativo for asynchronous invocation.
        /// </summary>
        private delegate void GeraRelatorioInformativoEventHandler(ExibeConfiguradorResult configurador, DocumentoFeriasInformativo.FiltroFerias filtro);

        /// <summary>
        /// Vacation documents entry point; the wait cursor set here is reset in finally however the
        /// dialog loop ends.
        /// </summary>
        public static void FazRelatorioFeriasDocumentos(string titulo)
        {
            Form parent = RadarWinApp.Current.MainForm;
            parent.Cursor = Cursors.WaitCursor;

            try
            {
                using (SelecaoLeiauteDocumentoFeriasForm selecaoForm =
                    new SelecaoLeiauteDocumentoFeriasForm(true)
                    {
                        Text = titulo,
                    })
                {
                    // Both layout types share function "RFE"; which one the user picks later
                    // decides between the text and HTML generators.
                    selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "RFE",
                        TipoModelador.HTML, "Leiaute de Impressão Férias");

                    selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "RFE",
                        TipoModelador.Texto, "Leiaute de Texto Férias");

                    do
                    {
                        try
                        {
                            // Cancelling ends the loop immediately.
                            if (selecaoForm.ShowDialog(parent) == DialogResult.OK)
                            {
                                GeraRelatorioFeriasEventHandler geraRelatorioFeriasEventHandler
                                    = OnGeraRelatorioFerias;

                                // Only the first selected layout is passed; filter and ordering
                                // are read on the UI thread before the worker starts.
                                IAsyncResult ar = geraRelatorioFeriasEventHandler.BeginInvoke(selecaoForm.Filtro,
                                    selecaoForm.Selecionados[0], selecaoForm.TipoOrdenacaoFuncionario, null, null);

                                while (!ar.IsCompleted)
                                {
                                    // Pumps messages so the window stays responsive until the
                                    // worker finishes.
                                    Application.DoEvents();
                                }

                                // Rethrows worker exceptions, including the empty-result
                                // WKConsistenciaException, so they reach the catch clauses below.
                                geraRelatorioFeriasEventHandler.EndInvoke(ar);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // Validation messages such as "no calculation found" are shown without
                            // ending the session when ManterFiltroAtivado is set.
                            MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message,
                                titulo,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any non-WK exception is wrapped in WKBizException with the original
                            // as inner exception.
                            throw new WKBizException("Não foi possível emitir o relatório de férias.", ex);
                        }
                    }
                    while (selecaoForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It collects the matching vacations, trims each one's
        /// calculations to the requested window, and then picks the generator from the layout's
        /// modeler type.
        /// </summary>
        private static void OnGeraRelatorioFerias(FeriasFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado,
            TipoOrdenacaoFuncionario tipoOrdenacao)
        {
            List<Ferias> feriaslocalizadas = new List<Ferias>();

            using (FeriasBiz biz = new FeriasBiz(RadarInstance.EmpresaAtual))
            {
                // Each vacation returned by the search is mutated below, and its calculation list
                // is replaced by the filtered one.
                foreach (Ferias ferias in biz.Busca(filtro))
                {
                    List<CalculoFerias> calculosLocalizados = new List<CalculoFerias>();

                    foreach (CalculoFerias calculo in ferias.GetCalculosFerias(filtro.SomenteFeriasSimuladas, true))
                    {
                        // With SomenteFeriasSimuladas set, only simulated calculations pass. A
                        // calculation is kept when either its abono range or its vacation range
                        // starts on or after DataInicio and, unless DataRetorno is
                        // DateTime.MinValue (meaning no end limit), ends on or before DataRetorno.
                        // Example: window day 1 to day 30, vacation from day 5 to day 35 fails,
                        // but an abono from day 2 to day 11 on the same calculation still keeps
                        // it.
                        if (!filtro.SomenteFeriasSimuladas || calculo.Simulado)
                            if ((calculo.TelaInicioAbono >= filtro.DataInicio &&
                                 (filtro.DataRetorno == DateTime.MinValue ||
                                  calculo.TelaFinalAbono <= filtro.DataRetorno))
                                ||
                                (calculo.TelaInicioFerias >= filtro.DataInicio &&
                                 (filtro.DataRetorno == DateTime.MinValue ||
                                  calculo.TelaFinalFerias <= filtro.DataRetorno)))
                            {
                                calculosLocalizados.Add(calculo);
                            }
                    }

                    // Replaces the calculations so TemCalculosFerias and the document generation
                    // see only the ones kept above.
                    ferias.SetCalculosFerias(calculosLocalizados.ToArray());

                    // The second argument is true only for text layouts; vacations failing this
                    // check are left out of the output.
                    if (ferias.TemCalculosFerias(true,
                            selecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto))
                    {
                        feriaslocalizadas.Add(ferias);
                    }
                }
            }

            // No vacation survived the filtering, so generation stops with a validation exception
            // that the caller shows as an information box.
            if (feriaslocalizadas.Count == 0)
            {
                throw new WKConsistenciaException("Nenhum cálculo de férias foi localizado no período informado para os empregados selecionados.");
            }

            IGeradorLeiaute documento = null;

            // Text layouts use GeradorDocumentos; every other modeler type, here HTML, uses
            // GeradorLeiautes.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto)
            {
                documento = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }
            else
            {
                documento = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }

            // Generation receives the surviving vacations, the chosen ordering and model, and the
            // simulated-only flag from the filter.
            DocumentoReciboFerias.Gera(RadarInstance.EmpresaAtual, documento, feriaslocalizadas.ToArray(), null,
                tipoOrdenacao, selecionado.Modelo, true, filtro.SomenteFeriasSimuladas);
        }

        #region RelatorioFeriasSelecao

        /// <summary>
        /// Informative vacation report entry point; nothing is shown when the configurator does not
        /// return GerarRelatorio.
        /// </summary>
        public static void FazRelatorioFeriasInformativo(string titulo)
        {
            Form parent = RadarWinApp.Current.MainForm;
            parent.Cursor = Cursors.WaitCursor;

            try
            {
                // Configura Relatorio
                var configuradorResult = RadarWinApp.ConfiguraRelatorio(
                    Modulo.Folha, "FER", titulo, TipoDataRelatorio.Periodo, TipoUtilizacaoLinhaSub.NaoUsa);

                // Verifica o resultado do configurador
                if (configuradorResult.GerarRelatorio)
                {
                    // Constructed outside the using but disposed by the using on the next
                    // statement.
                    SelecaoLeiauteFeriasForm selecaoForm = new SelecaoLeiauteFeriasForm
                    {
                        Text = titulo,
                        ModeloRelatorio = configuradorResult.nomeRelatorio,
                        Relatorio = "Ferias Texto"
                    };

                    using (selecaoForm)
                    {
                        // Registers a single TextoCSV layout type under function "FER".
                        selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "FER", TipoModelador.TextoCSV, "");
                        do
                        {
                            try
                            {
                                // Cancelling ends the loop immediately.
                                if (selecaoForm.ShowDialog(parent) == DialogResult.OK)
                                {
                                    GeraRelatorioInformativoEventHandler geraRelatorioInformativoEventHandler = OnGeraFeriasInformativo;

                                    // The cast assumes the dialog's filter type is
                                    // DocumentoFeriasInformativo.FiltroFerias.
                                    IAsyncResult ar = geraRelatorioInformativoEventHandler.BeginInvoke(configuradorResult, ((SelecaoLeiauteFormMultiFuncionalidades<DocumentoFeriasInformativo.FiltroFerias>)selecaoForm).Filtro, null, null);

                                    while (!ar.IsCompleted)
                                    {
                                        // Pumps messages while the worker generates the report.
                                        Application.DoEvents();
                                    }

                                    // Rethrows any worker exception so the catch clauses below
                                    // handle it.
                                    geraRelatorioInformativoEventHandler.EndInvoke(ar);

                                    // Runs only after a generation that did not throw, since an
                                    // exception skips straight to the catch clauses.
                                    RadarInstance.GeAutoBaixar(1022);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message,
                                    titulo,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Non-WK exceptions are wrapped with the same message as the
                                // documents report.
                                throw new WKBizException("Não foi possível emitir o relatório de férias.", ex);
                            }
                        }
                        while (selecaoForm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The filter goes into the static property before the document
        /// is created, so every later generation step reads this call's filter.
        /// </summary>
        private static void OnGeraFeriasInformativo(ExibeConfiguradorResult configurador, DocumentoFeriasInformativo.FiltroFerias filtro)
        {
            DocumentoFeriasInformativo.Filtro = filtro; //Não é ideal, atribuir a nível global, mas é melhor atribuir aqui do que na geração de cada filial

            DocumentoFeriasInformativo documento = new DocumentoFeriasInformativo();
            // GerarMultiJanelas decides between one output per company in filtro.Empresas and a
            // single combined report.
            if (filtro.GerarMultiJanelas)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
            }
            else
            {
                // Builds one report for all selected companies under the configurator's report
                // name.
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio));
            }
        }

        #endregion RelatorioFeriasSelecao
    }
}
