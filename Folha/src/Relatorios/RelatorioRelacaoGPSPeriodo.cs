/*
 * Runs the GPS-by-period report. The report configurator is shown first and can cancel everything.
 * Otherwise a period filter dialog is shown repeatedly while its keep-filter option is on. Each
 * confirmed filter goes to a thread pool thread, which publishes it to DocumentoRelacaoGPSPeriodo
 * and displays the report, while the UI thread processes messages until that work finishes.
 * Consistency errors are reported and the loop continues; other errors end it.
 */
using System;
using System.Windows.Forms;
using Folha.Relatorios;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoGPSPeriodo
    {
        #region Delegates
        private delegate void GeraRelatorioEventHandler(
            ExibeConfiguradorResult configurador,
            FiltroRelacaoGPSPeriodo filtro);
        #endregion

        /// <summary>
        /// Because this is static, one lock object is shared by every generation started from any
        /// call of FazRelatorio in the process.
        /// </summary>
        private static readonly object geracaoLock = new object();

        public static void FazRelatorio(string titulo)
        {
            Form baseForm = ((WinApp)RadarWinApp.Current).MainForm;

            baseForm.Cursor = Cursors.WaitCursor;

            try
            {
                // Opens the configurator under module Folha and function "RGP", with no date type.
                // Its result also supplies the report model name given to the dialog below.
                ExibeConfiguradorResult configuradorResult =
                    RadarWinApp.ConfiguraRelatorio(ELDETEC.Radar.Modulo.Folha, "RGP", titulo,
                        TipoDataRelatorio.None);
                if (!configuradorResult.GerarRelatorio)
                {
                    // Returning here still runs the outer finally, so the cursor is reset. The
                    // dialog has not been created yet and needs no disposal.
                    return;
                }

                SelecaoLeiauteRelacaoGPSPeriodoForm dialog = new SelecaoLeiauteRelacaoGPSPeriodoForm
                {
                    Text = titulo,
                    ModeloRelatorio = configuradorResult.nomeRelatorio,
                    Relatorio = "Relação de GPS por Período"
                };

                // Registers a Relatorio-modeler layout type with an empty function code and an
                // empty description.
                dialog.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "", TipoModelador.Relatorio, "");

                // This inner try only owns the dialog: the dialog is disposed on every exit, while
                // the outer finally resets the cursor.
                try
                {

                do
                {
                    try
                    {
                        if (dialog.ShowDialog(baseForm) == DialogResult.OK)
                        {
                            GeraRelatorioEventHandler handler = OnGeraRelatorio;

                            // dialog.Filtro is read on the UI thread before the call starts and
                            // builds a fresh filter object from the control values. The background
                            // call therefore receives that object instead of reading the controls
                            // itself.
                            IAsyncResult asyncResult = handler.BeginInvoke(
                                                                configuradorResult,
                                                                dialog.Filtro,
                                                                null,
                                                                null);

                            // Uses the same message-pumping wait as the single-GPS report. The
                            // loop ends once the background call completes, whether it succeeded
                            // or failed.
                            while (!asyncResult.IsCompleted)
                            {
                                Application.DoEvents();
                            }

                            // Rethrows any failure from the background thread, so the catch blocks
                            // below classify it.
                            handler.EndInvoke(asyncResult);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (WKConsistenciaException exception)
                    {
                        MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, exception.Message, titulo,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (WKException)
                    {
                        throw;
                    }
                    catch (Exception exception)
                    {
                        throw new WKBizException("Não foi possível emitir a relação da GPS.", exception);
                    }
                }
                while (dialog.ManterFiltroAtivado);
                }
                finally
                {
                    dialog.Dispose();
                }
            }
            finally
            {
                baseForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(
            ExibeConfiguradorResult configurador,
            FiltroRelacaoGPSPeriodo filtro)
        {
            // The filter goes into a static member read by the document, so generations
            // are run one at a time.
            lock (geracaoLock)
            {
            DocumentoRelacaoGPSPeriodo.Filtro = filtro;

            DocumentoRelacaoGPSPeriodo documento = new DocumentoRelacaoGPSPeriodo();

            // The report is displayed inside the lock, so the static filter keeps this call's
            // value until the display call returns.
            RadarWinApp.ExibeRelatoriosWKRel(
                                    ELDETEC.Radar.RadarInstance.EmpresaAtual,
                                    documento, configurador, null);
            }
        }
    }
}
