/*
 * Runs the single-GPS report. A dialog lets the user pick a calculated GPS and a print layout. The
 * report for the first GPS and first layout chosen is generated on a thread pool thread while the
 * UI thread keeps processing messages. The dialog and the generation repeat while the dialog's
 * keep-filter option stays on, and cancelling the dialog ends the loop. Consistency errors are
 * shown to the user and the loop goes on; any other failure ends it.
 */
using System;
using System.Windows.Forms;
using Folha.Relatorios;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoGPS
    {
        #region Delegates
        /// <summary>
        /// The signature matches OnGeraRelatorio, so that method can run asynchronously through
        /// BeginInvoke and EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(
            GPSIndice gpsIndice, 
            SelecaoLeiauteForm.LeiauteSelecionado selecionado);
        #endregion

        public static void FazRelatorio(string titulo)
        {
            Form baseForm = ((WinApp)RadarWinApp.Current).MainForm;

            // The wait cursor stays on the main form for the whole session and is put back in the
            // finally block, even when an exception leaves the method.
            baseForm.Cursor = Cursors.WaitCursor;

            SelecaoLeiauteRelacaoGPSForm dialog = null;

            try
            {
                // The false argument turns off multiple selection, so the dialog offers one GPS at
                // a time.
                dialog = new SelecaoLeiauteRelacaoGPSForm(false) { Text = titulo };
                // Registers the "RGP" layout type with the Leiaute modeler; OnGeraRelatorio turns
                // a layout of this type into a GeradorLeiautes.
                dialog.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "RGP", TipoModelador.Leiaute, "Leiaute de Impressão GPS");

                do
                {
                    try
                    {
                        if (dialog.ShowDialog(baseForm) == DialogResult.OK)
                        {
                            GeraRelatorioEventHandler handler = OnGeraRelatorio;

                            // Only index 0 of each array is passed. The dialog's OnControleValido
                            // rejects an empty GPS selection.
                            IAsyncResult asyncResult = handler.BeginInvoke(
                                dialog.GPSSelecionadas[0], 
                                dialog.Selecionados[0], 
                                null, null);

                            // Busy-waits while processing window messages, so the main form keeps
                            // repainting during generation.
                            while (!asyncResult.IsCompleted)
                            {
                                Application.DoEvents();
                            }

                            // EndInvoke rethrows here, on the UI thread, any exception raised in
                            // OnGeraRelatorio, so the catch blocks below handle it.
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
                        // Other WK exceptions pass up unchanged; only exceptions from outside the
                        // WK family are wrapped in a WKBizException.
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
                if (dialog != null)
                {
                    // The same dialog is reused across loop passes and is released once here,
                    // however the loop ends.
                    dialog.Dispose();
                }

                baseForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(
            GPSIndice gpsIndice,
            SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute geradorLeiaute;

            // Documento layouts get a document generator. Every other modeler type, including the
            // Leiaute type registered above, gets a layout generator.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
            {
                geradorLeiaute = new GeradorDocumentos(
                    selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao,
                    selecionado.TipoLeiaute.Descricao);
            }
            else
            {
                geradorLeiaute = new GeradorLeiautes(
                    selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao,
                    selecionado.TipoLeiaute.Descricao);
            }

            // Gera o relatório
            DocumentoRelacaoGPS.Gera(
                ELDETEC.Radar.RadarInstance.EmpresaAtual, geradorLeiaute, gpsIndice,
                selecionado.Modelo, true);
        }
    }
}
