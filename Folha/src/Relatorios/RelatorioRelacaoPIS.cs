/*
 * Produces the PIS s/ Folha report in the same sequence as the other reports: the configurator
 * must agree, a selection dialog gathers a FiltroPISFolha, and OnGeraRelatorio runs on a
 * thread-pool thread while DoEvents keeps the UI alive. The dialog reopens after each run or
 * consistency message while its filter stays active. Non-ELDETEC failures surface as
 * WKBizException with this report's message.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using WK.Windows.Forms;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoPIS
    {
        public static void FazRelatorio(string titulo)
        {
            Form frmRadarFolha = ((WinApp)RadarWinApp.Current).MainForm;
            frmRadarFolha.Cursor = Cursors.WaitCursor;
            try
            {
                // RPF under Modulo.Folha selects which configuration the configurator loads. Its
                // nomeRelatorio is later both the dialog's model and the generation model.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RPF", titulo, TipoDataRelatorio.Corrente, TipoUtilizacaoLinhaSub.Titulo);

                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelacaoPISForm frmSelecaoLeiaute = new SelecaoLeiauteRelacaoPISForm())
                    {


                        frmSelecaoLeiaute.Text = titulo;
                        frmSelecaoLeiaute.ModeloRelatorio = configurador.nomeRelatorio;
                        frmSelecaoLeiaute.Relatorio = "Relação de PIS s/ Folha";
                        // Registers one Folha layout type with no function or description. Unlike
                        // the programmed-events report, no running-module argument is passed.
                        frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.WKRel, "");

                        while (true)
                        {
                            try
                            {
                                if (frmSelecaoLeiaute.ShowDialog(frmRadarFolha) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoPISEventHandler AsyncCall = new GeraRelatorioRelacaoPISEventHandler(OnGeraRelatorio);
                                    // The cast to FiltroPISFolha happens on the UI thread inside
                                    // the try, so a failure there is wrapped by the general catch
                                    // like any generation error.
                                    IAsyncResult iar = AsyncCall.BeginInvoke(configurador,  (FiltroPISFolha)frmSelecaoLeiaute.Filtro, null, null);
                                    
                                    while (!iar.IsCompleted) Application.DoEvents();
                                    
                                    // Worker exceptions are rethrown here, letting the consistency
                                    // catch show them in a message box.
                                    AsyncCall.EndInvoke(iar);
                                }
                                else
                                    break;
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // The message box is owned by the main form and titled with the
                                // caller's title.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                // Exceptions that are already ELDETEC exceptions pass through
                                // unchanged; any other exception is wrapped with the report's
                                // message.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir a relação de PIS s/ Folha.", ex);
                            }
                            // Also runs after a consistency message, so an invalid filter either
                            // reopens the dialog or ends the report depending on
                            // ManterFiltroAtivado.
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

        private delegate void GeraRelatorioRelacaoPISEventHandler(ExibeConfiguradorResult configurador, FiltroPISFolha filtro);

        /// <summary>
        /// Runs on the worker thread. The filter's GerarMultiJanela flag chooses between passing
        /// the company list and document to the display call, or generating a single report for
        /// filtro.Empresas here and displaying only that result. The document is disposed when the
        /// using block ends.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroPISFolha filtro)
        {
            using (DocumentoPISFolha docRelacaoPIS = new DocumentoPISFolha())
            {
                docRelacaoPIS.SetFiltro(filtro);

                if (filtro.GerarMultiJanela)
                {
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, docRelacaoPIS, configurador);
                }
                else
                {
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, docRelacaoPIS.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                }
            }
        }
    }
}
