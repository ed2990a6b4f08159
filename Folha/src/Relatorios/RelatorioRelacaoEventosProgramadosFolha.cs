/*
 * Produces the programmed-events report. A configurator call decides whether to go on and supplies
 * the report model name, then a layout selection dialog collects a filter, repeatedly while its
 * filter stays active. Each confirmed filter goes with the configurator result to OnGeraRelatorio
 * on a thread-pool thread while the UI thread pumps messages, and worker exceptions resurface at
 * EndInvoke. The main form shows a wait cursor throughout.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoEventosProgramadosFolha
    {
        public static void FazRelatorio(string titulo)
        {
            Form frmRadarFolha = ((WinApp)RadarWinApp.Current).MainForm;
            frmRadarFolha.Cursor = Cursors.WaitCursor;
            try
            {
                // nomeRelatorio from this result is used twice: as the dialog's ModeloRelatorio
                // and as the model name handed to GeraRelatorio.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.All, "EVP", titulo, TipoDataRelatorio.Corrente, TipoUtilizacaoLinhaSub.Titulo);

                // If the configurator declines, no dialog opens and only the cursor is restored.
                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoEventosProgramadosForm frmSelecaoLeiaute = new SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador.WKRel))
                    {


                        frmSelecaoLeiaute.Text = titulo;
                        frmSelecaoLeiaute.ModeloRelatorio = configurador.nomeRelatorio;
                        frmSelecaoLeiaute.Relatorio = "Relacao Rubricas Programadas";
                        // The only layout type is registered with an empty function and
                        // description and is tied to the running module.
                        frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.All,"", TipoModelador.WKRel, "", RadarInstance.Modulo);
                        

                        while (true)
                        {
                            try
                            {
                                if (frmSelecaoLeiaute.ShowDialog(frmRadarFolha) == DialogResult.OK)
                                {
                                    GeraRelatorioEventHandler AsyncCall = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                    // Filtro is read on the UI thread before the worker starts, so
                                    // the worker does not read the dialog.
                                    IAsyncResult iar = AsyncCall.BeginInvoke(configurador, frmSelecaoLeiaute.Filtro, null, null);

                                    while (!iar.IsCompleted) Application.DoEvents();

                                    // Any exception from OnGeraRelatorio is rethrown here so the
                                    // catch blocks below apply to it.
                                    AsyncCall.EndInvoke(iar);
                                }
                                else
                                    break;
                            }
                            catch (WKConsistenciaException ex)
                            {
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Non-ELDETEC exceptions are wrapped so the caller receives a
                                // WKBizException carrying this report's message.
                                throw new WKBizException("Não foi possível exibir relatório de relação de rubricas programadas.", ex);
                            }
                            // Reached after a successful run or a consistency message. Without
                            // ManterFiltroAtivado, the dialog is not shown again.
                            if (!frmSelecaoLeiaute.ManterFiltroAtivado)
                                break;
                        }
                    }
                }
            }
            finally
            {
                frmRadarFolha.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroEventosProgramados filtro);

        /// <summary>
        /// Runs on the worker thread, and the filter is set on the document before either display
        /// path. With GerarMultiJanelas, the company list, the document and the configurator go to
        /// the display call. Otherwise, the document builds one report for filtro.Empresas here and
        /// only that result is displayed. The using block disposes the document after the display
        /// call returns.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroEventosProgramados filtro)
        {
            using (DocumentoEventosProgramadosFolha docRelacaoEventos = new DocumentoEventosProgramadosFolha())
            {
                docRelacaoEventos.SetFiltro(filtro);

                if (filtro.GerarMultiJanelas)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, docRelacaoEventos, configurador);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, docRelacaoEventos.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                }

            }
        }

    }
}
