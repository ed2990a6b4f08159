/*
 * Drives three payroll report flows from the main window: pay receipts, the net-pay bank list and
 * the calculation list. Each public entry shows a layout selection dialog in a loop. On OK it runs
 * the matching private generator through a delegate's BeginInvoke on a worker thread, pumps window
 * messages with Application.DoEvents until that finishes, then calls EndInvoke so worker
 * exceptions surface inside the dialog loop. Consistency exceptions become a message box and the
 * loop continues while the dialog's keep-filter option is on; other failures leave the method. The
 * bank and calculation lists first run the report configurator and reuse its result on every pass.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoRelacaoCalculo;
using System.Linq;
using System.Collections.Generic;

namespace Folha.Relatorios
{
    static class RelatorioCalculo
    {
        public static void FazRelatorioReciboPagamentos(string titulo, TipoReciboPagamento tipoRecibo)
        {
            // The form is captured once so that the finally block resets the cursor on the same
            // instance, even when an exception escapes the loop.
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;

            try
            {
                // The dialog is disposed only after the do-while ends, so its filter and layout
                // choices survive from one pass to the next while ManterFiltroAtivado is true.
                using (SelecaoLeiauteReciboPagamentoForm f = new SelecaoLeiauteReciboPagamentoForm(true, true, true) { Text = titulo, TipoRecibo = tipoRecibo })
                {
                    f.AdicionaTipoLeiaute();

                    // The loop ends on Cancel through the break below. After a pass that succeeds
                    // or shows a consistency message, it ends when ManterFiltroAtivado is false.
                    do
                    {
                        try
                        {
                            if (f.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                GeraRelatorioCalculoPorFuncionarioEventHandler openFilesHandler = new GeraRelatorioCalculoPorFuncionarioEventHandler(OnGeraRelatorioReciboPagamento);
                                // Only the first selected layout is used. f.Filtro and
                                // f.Selecionados[0] are evaluated here on the UI thread, before
                                // the worker starts.
                                IAsyncResult asyncResult = openFilesHandler.BeginInvoke(f.Filtro, f.Selecionados[0], tipoRecibo, null, null);
                                while (!asyncResult.IsCompleted)
                                {
                                    // Processing pending window messages keeps the main window
                                    // repainting and responsive while the worker generates the
                                    // receipts.
                                    Application.DoEvents();
                                }

                                // EndInvoke rethrows any exception raised inside
                                // OnGeraRelatorioReciboPagamento. This is how a
                                // WKConsistenciaException thrown on the worker reaches the catch
                                // blocks below.
                                openFilesHandler.EndInvoke(asyncResult);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WKConsistenciaException e)
                        {
                            // The message is shown and the loop goes on, so with
                            // ManterFiltroAtivado set the dialog reopens with the same filter for
                            // a correction.
                            MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            // Other ELDETEC exceptions pass unchanged; anything else is wrapped
                            // once in WKBizException.
                            throw;
                        }
                        catch (Exception e)
                        {
                            // The original exception is kept as the inner exception of the
                            // wrapper.
                            throw new WKBizException("Não foi possível emitir os recibos de pagamento.", e);
                        }
                    }
                    while (f.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by FazRelatorioReciboPagamento; its exceptions come
        /// back through EndInvoke.
        /// </summary>
        private static void OnGeraRelatorioReciboPagamento(FiltroReciboPagamento filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, TipoReciboPagamento tipoRecibo)
        {
            // Only layouts whose function is RPG or RPW are emitted. Any other layout returns
            // silently, so nothing is generated and the automatic step at the end is skipped as
            // well.
            if (selecionado.TipoLeiaute.Funcao != "RPG" && selecionado.TipoLeiaute.Funcao != "RPW")
            {
                return;
            }

            // DOT layouts with per-company separation get one generation per company. Every other
            // combination goes through a single Gera call that covers all selected companies.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.DOT && filtro.SepararRelatoriosPorEmpresa)
            {
                EmiteMultiplasJanelasDFCLay(filtro, selecionado, tipoRecibo);
            }
            else
            {
                DocumentoReciboPagamento.Gera(selecionado.TipoLeiaute, filtro, selecionado.Modelo, true, tipoRecibo);
            }

            // Caso a configuração esteja ativada, emite ou baixa todos os recibos de pagamento gerados
            var empresas = filtro.EmpresasFuncionariosSelecionados.Keys.ToArray();
            // Receives every company key of the original filter, in the per-company path too, and
            // runs only after generation returned without throwing.
            RadarInstance.GeAutoBaixarEEmitir(empresas, 1007u, 1);
        }

        /// <summary>
        /// Builds a one-entry dictionary holding the company and the same uint[] instance found in
        /// src; the array is not cloned, so both dictionaries share it. A company missing from src
        /// would raise KeyNotFoundException, but the only caller passes keys enumerated from src
        /// itself.
        /// </summary>
        private static Dictionary<AbreEmpresaResult, uint[]> FazCopiaDictionary(AbreEmpresaResult empresa, Dictionary<AbreEmpresaResult, uint[]> src)
        {
            return new Dictionary<AbreEmpresaResult, uint[]> { { empresa, src[empresa] } };
        }

        /// <summary>
        /// Generates one document per company by giving each call a filter that holds only that
        /// company's employees. It fails with a consistency exception only when no call found
        /// anything to print.
        /// </summary>
        private static void EmiteMultiplasJanelasDFCLay(FiltroReciboPagamento filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado,
            TipoReciboPagamento tipoRecibo)
        {
            bool encontrouAlgumReciboParaImprimir = false;
            foreach (AbreEmpresaResult empresa in filtro.EmpresasFuncionariosSelecionados.Keys)
            {
                // The new filter is built from the original one and then has its company map
                // replaced with a one-company map, so the original filter's map is not modified.
                FiltroReciboPagamento novoFiltro = new FiltroReciboPagamento(filtro)
                {
                    EmpresasFuncionariosSelecionados = FazCopiaDictionary(empresa, filtro.EmpresasFuncionariosSelecionados)
                };
                // The |= operator does not short-circuit, so every company is generated even after
                // one returns true. Example: results false, true, false give true, and no
                // exception follows.
                encontrouAlgumReciboParaImprimir |= DocumentoReciboPagamento.Gera(selecionado.TipoLeiaute, novoFiltro, selecionado.Modelo, true, tipoRecibo);
            }

            // Also reached when the filter has no companies, because the loop body then never
            // runs.
            if (!encontrouAlgumReciboParaImprimir)
            {
                // Thrown on the worker, it returns through EndInvoke and appears as a message box
                // in FazRelatorioReciboPagamento.
                throw new WKConsistenciaException("Não foi encontrada nenhuma informação para o filtro selecionado.");
            }
        }

        internal static void FazRelatorioRelacaoBancaria(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;

            try
            {
                // The configurator runs once, before the dialog. Its result, including
                // nomeRelatorio, is reused on every pass of the loop below.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RBC", "Relação de Líquidos a Pagar", TipoDataRelatorio.CalendarioWindows, TipoUtilizacaoLinhaSub.SemLinhaGrupo);

                // If the configurator says not to generate, no dialog is shown and only the cursor
                // is restored.
                if (config.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoBancariaForm f = new SelecaoLeiauteRelacaoBancariaForm() { Text = titulo, ModeloRelatorio = config.nomeRelatorio, Relatorio = "Relação de Líquidos a Pagar" })
                    {
                        f.AdicionaTipoLeiaute(Modulo.Folha);

                        do
                        {
                            try
                            {
                                if (f.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoBancariaEventHandler openFilesHandler = new GeraRelatorioRelacaoBancariaEventHandler(OnGeraRelatorioRelacaoBancaria);
                                    // config and f.Filtro are evaluated on the UI thread; the
                                    // worker receives them as arguments.
                                    IAsyncResult asyncResult = openFilesHandler.BeginInvoke(config, f.Filtro, null, null);
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }

                                    // Rethrows worker exceptions here so that the catch blocks
                                    // below handle them.
                                    openFilesHandler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException e)
                            {
                                MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception e)
                            {
                                throw new WKBizException("Não foi possível emitir a relação de líquidos a pagar.", e);
                            }
                        }
                        while (f.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The document is disposed as soon as the display call returns.
        /// </summary>
        private static void OnGeraRelatorioRelacaoBancaria(ExibeConfiguradorResult configurador, FiltroRelacaoBancaria filtro)
        {
            using (DocumentoRelacaoBancaria impressaoRelacaoBancaria = new DocumentoRelacaoBancaria())
            {
                // The filter is set before either branch, because the multi-window path hands over
                // the document without calling GeraRelatorio here.
                impressaoRelacaoBancaria.SetFiltro(filtro);

                if (filtro.GerarMultiJanela)
                {
                    // Multi-window mode passes the companies and the document to the display call
                    // together with the configurator result.
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, impressaoRelacaoBancaria, configurador);
                }
                else
                {                    
                    // Single-window mode generates one report for all companies under the
                    // configured report name and displays it.
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, impressaoRelacaoBancaria.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                }
            }
        }

        public static void FazRelatorioRelacaoCalculo(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;

            try
            {
                // Same flow as the bank list, with configurator function RCA.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RCA", "Relacao Calculo Texto", TipoDataRelatorio.CalendarioWindows, TipoUtilizacaoLinhaSub.SemLinhaGrupo);

                if (config.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoCalculoForm f = new SelecaoLeiauteRelacaoCalculoForm() { Text = titulo, ModeloRelatorio = config.nomeRelatorio, Relatorio = "Relacao Calculo Texto" })
                    {
                        f.AdicionaTipoLeiaute(Modulo.Folha);

                        do
                        {
                            try
                            {
                                if (f.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoCalculoEventHandler openFilesHandler = new GeraRelatorioRelacaoCalculoEventHandler(OnGeraRelatorio);
                                    IAsyncResult asyncResult = openFilesHandler.BeginInvoke(config, f.Filtro, null, null);
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }

                                    openFilesHandler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException e)
                            {
                                MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception e)
                            {
                                throw new WKBizException("Não foi possível emitir a relação de cálculos.", e);
                            }
                        }
                        while (f.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same steps as OnGeraRelatorioRelacaoBancaria, switching on GerarMultiJanelas.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroRelacaoCalculo filtro)
        {
            using (DocumentoRelacaoCalculo impressaoRelacaoCalculo = new DocumentoRelacaoCalculo())
            {
                impressaoRelacaoCalculo.SetFiltro(filtro);

                if (filtro.GerarMultiJanelas)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, impressaoRelacaoCalculo, configurador);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, impressaoRelacaoCalculo.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                }
            }
        }

        /// <summary>
        /// These delegates let each generator start through BeginInvoke/EndInvoke. Each signature
        /// must match the handler method passed to its constructor.
        /// </summary>
        private delegate void GeraRelatorioCalculoPorFuncionarioEventHandler(FiltroReciboPagamento filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, TipoReciboPagamento tipoRecibo);
        private delegate void GeraRelatorioRelacaoBancariaEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoBancaria filtro);
        private delegate void GeraRelatorioRelacaoCalculoEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoCalculo filtro);
    }
}
