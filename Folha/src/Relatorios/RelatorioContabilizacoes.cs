/*
 * Runs the accounting postings report. The configurator picks the model, and a layout dialog
 * collects an EventoContabilizadoFiltroRelatorio. OnGeraRelatorio then builds and shows a
 * DocumentoContabil on a thread-pool thread while the UI thread pumps messages. The dialog reopens
 * after each run, or after a consistency message, while ManterFiltroAtivado is set, and cancelling
 * leaves the loop. The main form's wait cursor is restored on every exit path.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz.Relatorio; using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoContabil;
using ELDETEC.Radar.Folha.Biz;
using WK;

namespace Folha.Relatorios
{
    /// <summary>
    /// Accounting postings report; it always runs for the current company only.
    /// </summary>
    static class RelatorioContabilizacoes
    {
        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;

            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Uses the group-break line setting, unlike the other launchers, which use no
                // group line.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "CTB", titulo, TipoDataRelatorio.CalendarioWindows, TipoUtilizacaoLinhaSub.ComLinhaQuebraGrupo);

                // When the configurator is dismissed nothing else runs, and the finally block
                // still restores the cursor.
                if (config.GerarRelatorio)
                {
                    using (SelecaoLeiauteContabilizacoesForm f = new SelecaoLeiauteContabilizacoesForm() { Text = titulo, ModeloRelatorio = config.nomeRelatorio, Relatorio = "Contabilizações" })
                    {
                        // Loads the Folha module's layout types before the dialog is first shown.
                        // The same dialog instance, with its filter values, serves every pass of
                        // the loop.
                        f.AdicionaTipoLeiaute(Modulo.Folha);
                        do
                        {
                            try
                            {
                                if (f.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    GeraRelatorioEventHandler openFilesHandler = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                    // The delegate is invoked asynchronously so generation leaves
                                    // the UI thread. The config object is the same on every pass,
                                    // and only the filter is read again from the dialog.
                                    IAsyncResult asyncResult = openFilesHandler.BeginInvoke(config, f.Filtro, null, null);
                                    while (!asyncResult.IsCompleted)
                                    {
                                        // Keeps the window painting and taking input while the
                                        // worker runs, so events can re-enter this code before
                                        // generation finishes.
                                        Application.DoEvents();
                                    }

                                    // EndInvoke rethrows any exception from OnGeraRelatorio here,
                                    // where the catch blocks below sort it.
                                    openFilesHandler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException e)
                            {
                                // A consistency error is only shown, and the loop still ends
                                // unless ManterFiltroAtivado is set.
                                MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception e)
                            {
                                throw new WKBizException("Não foi possível exibir relatório de contabilização.", e);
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

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador,
            EventoContabilizadoFiltroRelatorio filtro)
        {
            using (DocumentoContabil impressaoContabilizacoes = new DocumentoContabil())
            {
                // The filter is set before the document goes to the viewer, and the document is
                // disposed once ExibeRelatoriosWKRel returns.
                impressaoContabilizacoes.SetFiltro(filtro);
                // The company comes from RadarInstance.EmpresaAtual, not from the filter, so the
                // report covers only the open company.
                RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual,impressaoContabilizacoes, configurador);
            }
        }

        /// <summary>
        /// Matches OnGeraRelatorio's signature so it can run through BeginInvoke and EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, EventoContabilizadoFiltroRelatorio filtro);
    }
}
