/*
 * Runs the meal-allowance relation report. FazRelatorio sets a wait cursor and asks the report
 * configurator for a model under "RVA". If the user chooses to generate, it opens the layout
 * selection dialog in a loop. Each confirmed filter goes, with the configurator result, to
 * OnGeraRelatorio through a delegate invoked asynchronously. OnGeraRelatorio builds the document
 * and passes it to the report viewer.
 */
#region Usings

using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;


using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;


#endregion

namespace Folha.Relatorios
{
    public class RelatorioAuxilioAlimentacao
    {
        #region "Métodos privados"

        /// <summary>
        /// Faz relatório.
        /// </summary>
        public static void FazRelatorio(string titulo)
        {
            // The main form owns the modal dialog and the message boxes, and it shows the wait
            // cursor for the whole run.
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RVA", titulo,
                    TipoDataRelatorio.Data, TipoUtilizacaoLinhaSub.LinhaEspecifica);
                // If the user cancels the configurator nothing else happens, and the finally block
                // still restores the cursor.
                if (config.GerarRelatorio)
                {
                    // ModeloRelatorio carries the model chosen in the configurator into the form.
                    // The same config.nomeRelatorio is used again when the combined report is
                    // generated.
                    SelecaoLeiauteAuxilioAlimentacaoForm selecao = new SelecaoLeiauteAuxilioAlimentacaoForm {Text = titulo,
                        ModeloRelatorio = config.nomeRelatorio, Relatorio = "Vale Alimentação - Relação"};
                    using (selecao)
                    {
                        // Unlike the cost report, the layout type is registered with the function
                        // code "RVA", the same code given to the configurator.
                        selecao.AdicionaTipoLeiaute(Modulo.Folha, "RVA", TipoModelador.Intermec, "");
                        // One dialog instance is shown on every pass. It is disposed only when the
                        // loop ends, either by break or by a rethrown exception.
                        while (true)
                        {
                            try
                            {
                                // Any result other than OK ends the loop at once, without the
                                // kept-filter check.
                                if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    var dlg = new GeraRelatorioAuxilioAlimentacaoEventHandler(OnGeraRelatorio);
                                    // Generation runs on a thread-pool thread while DoEvents keeps
                                    // the form responsive; EndInvoke rethrows any failure on the
                                    // UI thread so the catch blocks handle it.
                                    IAsyncResult iar = dlg.BeginInvoke(config, selecao.Filtro, null, null);
                                    while (!iar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    dlg.EndInvoke(iar);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException e)
                            {
                                // A consistency error is shown as an information message, and the
                                // loop continues to the kept-filter check. With that option on,
                                // the dialog opens again so the filter can be corrected.
                                MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                    e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                // Other WK exceptions leave the method unchanged. The using block
                                // still disposes the dialog, and the finally block resets the
                                // cursor.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // A non-WK failure is wrapped, with the original kept as inner
                                // exception, so failures inside the loop reach the caller as WK
                                // exception types.
                                throw new WK.WKBizException("Não foi possível exibir relatório de vale-alimentação.",
                                    ex);
                            }
                            // Without the kept-filter option the dialog closes after a single
                            // successful run.
                            if (!selecao.ManterFiltroAtivado)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gera relatório.
        /// </summary>
        private delegate void GeraRelatorioAuxilioAlimentacaoEventHandler(ExibeConfiguradorResult configurador, DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao filtro);

        /// <summary>
        /// Runs on the thread-pool thread started by BeginInvoke. The filter is given to the
        /// document constructor, and GerarMultiJanelas then selects the viewer overload.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao filtro)
        {
            DocumentoRelacaoValeAlimentacao documento = new DocumentoRelacaoValeAlimentacao(filtro);
            // With GerarMultiJanelas the companies are passed separately to the viewer; otherwise
            // one report is built for all of filtro.Empresas and shown as a single result.
            if (filtro.GerarMultiJanelas)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
            }
            else
            {
                // In the combined case the report is generated on the worker thread for the full
                // company list, using the configurator's model name. Only the finished result goes
                // to the viewer.
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio));
            }
        }

        #endregion
    }
}
