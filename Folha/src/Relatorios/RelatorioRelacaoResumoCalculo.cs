/*
 * Runs three payroll listing reports, INSS, IRRF and FGTS, through one repeated flow. Each public
 * Faz method asks RadarWinApp.ConfiguraRelatorio for the report setup and opens the matching
 * layout selection dialog. On OK it starts a private worker through a delegate's BeginInvoke,
 * passing the configurator and the dialog's Filtro. The UI thread spins on Application.DoEvents
 * until the worker completes, then calls EndInvoke so worker exceptions land in the same catch
 * clauses. Each worker builds its document type, applies the filter, and either hands the document
 * with the company list to the viewer or generates one report and shows that.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoINSS;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoFGTS;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoResumoCalculo
    {             
        /// <summary>
        /// Returns without output when the configurator's GerarRelatorio is false or the user
        /// cancels the dialog. The main form gets the wait cursor before configuration starts, and
        /// the finally block restores the default cursor whether the method returns normally or an
        /// exception leaves it.
        /// </summary>
        public static void FazRelatorioRelacaoINSS(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            form.Cursor = Cursors.WaitCursor;

            try
            {
                // RIN is the function code for this report, and Periodo selects the period date
                // type in the configurator.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                    "RIN", titulo, TipoDataRelatorio.Periodo);
                if (configurador.GerarRelatorio)
                {
                    // The dialog is created once and reused by every pass of the loop below, so
                    // each reopening shows the same form instance; the using block disposes it
                    // when the loop ends or an exception leaves it.
                    using (SelecaoLeiauteRelacaoINSSForm form2 = new SelecaoLeiauteRelacaoINSSForm()
                    {
                        Text = titulo,
                        ModeloRelatorio = configurador.nomeRelatorio,
                        Relatorio = "Relacao INSS por Filial"
                    })
                    {
                        form2.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.HTML, string.Empty);
                        // Each pass shows the dialog once, and any result other than OK ends the
                        // loop. After a report, or after a consistency message, the loop continues
                        // only while ManterFiltroAtivado is true, so the user can issue several
                        // reports from one dialog.
                        while (true)
                        {
                            try
                            {

                                if (form2.ShowDialog(form) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoINSSEventHandler handler = new GeraRelatorioRelacaoINSSEventHandler(OnGeraRelatorioINSS);
                                    // form2.Filtro is read here on the UI thread before the worker
                                    // starts, so the worker receives a filter object and does not
                                    // read the dialog's controls from its own thread.
                                    IAsyncResult asyncResult = handler.BeginInvoke(configurador, form2.Filtro, null, null);
                                    // Pumps the message queue while waiting so the main window
                                    // keeps repainting and answering input during generation;
                                    // IsCompleted is polled rather than waited on.
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke rethrows any exception raised in
                                    // OnGeraRelatorioINSS, so the catch clauses below handle
                                    // worker errors too.
                                    handler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // A WKConsistenciaException is treated as a message for the user:
                                // it is shown, and control falls through to the
                                // ManterFiltroAtivado check instead of leaving the method.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                // Other WK exceptions propagate unchanged; anything else is
                                // wrapped in a WKBizException with the INSS message and the
                                // original as inner exception.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível emitir a relação de INSS.", ex);
                            }

                            if (form2.ManterFiltroAtivado == false)
                                break;
                        }
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Código para emitir o relatório de INSS
        /// </summary>
        /// <param name="configurador">Configurador do órgão</param>
        /// <param name="filtro">Filtro de INSS</param>
        private static void OnGeraRelatorioINSS(ExibeConfiguradorResult configurador, FiltroRelacaoINSS filtro)
        {
            // Runs on a thread-pool thread, started by BeginInvoke. The using block disposes the
            // document after the viewer call returns in either branch, and also when that call
            // throws.
            using (DocumentoRelacaoINSS doc = new DocumentoRelacaoINSS())
            {
                doc.SetFiltro(filtro);

                // With GerarMultiJanelas set, the document itself and filtro.Empresas are passed
                // to ExibeRelatoriosWKRel. Otherwise GeraRelatorio is called here once for all of
                // filtro.Empresas with the configured report name, and only its returned string
                // goes to the viewer.
                if (filtro.GerarMultiJanelas)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador,
                        doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));

                }
            }
        }

        /// <summary>
        /// Matches OnGeraRelatorioINSS so it can be started with BeginInvoke and finished with
        /// EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioRelacaoINSSEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoINSS filtro);

        /// <summary>
        /// Same flow as the INSS report, using function code RIR, the IRRF selection dialog and
        /// OnGeraRelatorioIRRF; cancel, cursor and exception handling behave identically.
        /// </summary>
        public static void FazRelatorioRelacaoIRRF(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            form.Cursor = Cursors.WaitCursor;

            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                    "RIR", titulo, TipoDataRelatorio.Periodo);
                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoIRRFForm form2 = new SelecaoLeiauteRelacaoIRRFForm()
                    {
                        Text = titulo,
                        ModeloRelatorio = configurador.nomeRelatorio,
                        Relatorio = "Relacao IRRF por Filial"
                    })
                    {
                        form2.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.HTML, string.Empty);
                        while (true)
                        {
                            try
                            {

                                if (form2.ShowDialog(form) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoIRRFEventHandler handler = new GeraRelatorioRelacaoIRRFEventHandler(OnGeraRelatorioIRRF);
                                    // The filter is read from the dialog before the worker starts,
                                    // and EndInvoke below brings worker exceptions back to this
                                    // thread.
                                    IAsyncResult asyncResult = handler.BeginInvoke(configurador, form2.Filtro, null, null);
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    handler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Non-WK failures are wrapped with the IRRF message, so the caller
                                // can tell which report failed.
                                throw new WKBizException("Não foi possível emitir a relação de IRRF.", ex);
                            }

                            if (form2.ManterFiltroAtivado == false)
                                break;
                        }
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Código para emitir o relatório de IRRF
        /// </summary>
        /// <param name="configurador">Configurador do órgão</param>
        /// <param name="filtro">Filtro de IRRF</param>
        public static void OnGeraRelatorioIRRF(ExibeConfiguradorResult configurador, FiltroRelacaoIRRF filtro)
        {
            // Same two output paths as OnGeraRelatorioINSS, applied to the IRRF document and
            // filter.
            using(DocumentoRelacaoIRRF doc = new DocumentoRelacaoIRRF())
            {
                doc.SetFiltro(filtro);

                if (filtro.GerarMultiJanelas)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador,
                        doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));

                }
            }
        }           

        private delegate void GeraRelatorioRelacaoIRRFEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoIRRF filtro);

        /// <summary>
        /// FGTS version of the same flow, with function code RFG. Unlike the INSS and IRRF reports,
        /// ConfiguraRelatorio is called here without a TipoDataRelatorio argument, so the Periodo
        /// date type is not requested.
        /// </summary>
        public static void FazRelatorioRelacaoFGTS(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            form.Cursor = Cursors.WaitCursor;

            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                    "RFG", titulo);
                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoFGTSForm form2 = new SelecaoLeiauteRelacaoFGTSForm()
                    {
                        Text = titulo,
                        ModeloRelatorio = configurador.nomeRelatorio,
                        Relatorio = "Relação de FGTS"
                    })
                    {
                        form2.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.HTML, string.Empty);
                        while (true)
                        {
                            try
                            {

                                if (form2.ShowDialog(form) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoFGTSEventHandler handler = new GeraRelatorioRelacaoFGTSEventHandler(OnGeraRelatorioFGTS);
                                    // Worker and wait loop as in the other two reports, with the
                                    // FGTS filter taken from the dialog.
                                    IAsyncResult asyncResult = handler.BeginInvoke(configurador, form2.Filtro, null, null);
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    handler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Non-WK failures are wrapped with the FGTS message.
                                throw new WKBizException("Não foi possível emitir a relação de FGTS.", ex);
                            }

                            if (form2.ManterFiltroAtivado == false)
                                break;
                        }
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Código para emitir o relatório de FGTS
        /// </summary>
        /// <param name="configurador">Configurador do órgão</param>
        /// <param name="filtro">Filtro de FGTS</param>
        private static void OnGeraRelatorioFGTS(ExibeConfiguradorResult configurador, FiltroRelacaoFGTS filtro)
        {
            // Same two output paths for the FGTS document; the using block disposes the document
            // once the viewer call has returned.
            using (DocumentoRelacaoFGTS doc = new DocumentoRelacaoFGTS())
            {
                doc.SetFiltro(filtro);

                if (filtro.GerarMultiJanelas)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador,
                        doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));

                }
            }
        }

        private delegate void GeraRelatorioRelacaoFGTSEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoFGTS filtro);
    }
}
