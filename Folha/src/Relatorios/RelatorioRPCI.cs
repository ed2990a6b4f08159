/*
 * Runs the RPCI report. A selection dialog gathers a payment filter, a grouping flag and a layout,
 * and generation then runs on a thread-pool worker through a delegate's BeginInvoke. Meanwhile the
 * UI thread pumps messages until the worker finishes. The dialog reopens after each run while
 * ManterFiltroAtivado stays true, so several reports can be issued in one session. Consistency
 * errors are shown to the user and the loop goes on; any other failure leaves the method. The
 * finally block restores the main form's cursor on every exit path.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios
{
    internal static class RelatorioRPCI
    {
        /// <summary>
        /// Returns only when the user cancels, when a run ends with ManterFiltroAtivado false, or
        /// when a non-consistency exception escapes. The using block disposes the form in each of
        /// these cases.
        /// </summary>
        public static void FazRelatorio(string titulo)
        {
            Form main = ((WinApp)RadarWinApp.Current).MainForm;
            main.Cursor = Cursors.WaitCursor;
            try
            {
                using (SelecaoRPCIForm selecaoForm = new SelecaoRPCIForm())
                {
                    selecaoForm.Text = titulo;
                    // Acrescenta leiaute padrão do Dalmenex ao leiaute personalizado
                    selecaoForm.AdicionaTipoLeiaute(
                        Modulo.Folha,
                        "RPC",
                        TipoModelador.Standard,
                        "Leiaute de Impressão Emissão de RPCI");

                    // Enquanto precisar emitir o relatórios
                    do
                    {
                        // Recupera filtro utilizando no relatório
                        try
                        {
                            if (selecaoForm.ShowDialog(main) == DialogResult.OK)
                            {
                                // Only the first selected layout is passed on, so an empty
                                // selection is rejected here. The exception is caught just below
                                // and shown as a message, after which the dialog can be reopened.
                                if (selecaoForm.Selecionados == null || selecaoForm.Selecionados.Length == 0)
                                {
                                    throw new WKConsistenciaException("Nenhum modelo para impressão foi selecionado.");
                                }

                                GeraRelatorioRPCIEventHandler delegado = new GeraRelatorioRPCIEventHandler(OnGeraRelatorioRPCI);
                                IAsyncResult ar = delegado.BeginInvoke(selecaoForm.Filtro,
                                                                       selecaoForm.Agrupar,
                                                                       selecaoForm.Selecionados[0],
                                                                       null, null);

                                // Polling with DoEvents keeps the main window repainting while the
                                // worker runs, at the cost of a busy loop on the UI thread.
                                while (!ar.IsCompleted) { Application.DoEvents(); }

                                // EndInvoke rethrows any exception raised on the worker thread, so
                                // the catch blocks below handle generation failures as if they had
                                // happened here.
                                delegado.EndInvoke(ar);
                            }
                            else
                            {
                                // Cancelling ends the session at once, whatever
                                // ManterFiltroAtivado says.
                                return;
                            }
                        }
                        catch(WKConsistenciaException exConsistencia)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                            exConsistencia.Message,
                                            titulo,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        catch(WKException)
                        {
                            // Exceptions already of the ELDETEC family pass through unchanged;
                            // anything else is wrapped below.
                            throw;
                        }
                        catch(Exception ex)
                        {
                            // Non-WK exceptions get a report-specific message, and the original is
                            // kept as the inner exception.
                            throw new WKBizException("Não foi possível emitir o relatório de RPCI.",
                                                     ex);
                        }

                    } while (selecaoForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                main.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It builds a layout generator from the chosen layout type's
        /// module, function and description, then passes it to DocumentoRPCI.Gera along with the
        /// filter, the chosen model and the grouping flag.
        /// </summary>
        private static void OnGeraRelatorioRPCI(PagtoTerceiroFiltro filtro,
                                                bool agrupar,
                                                SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            DocumentoRPCI.Gera(new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, 
                                                   selecionado.TipoLeiaute.Funcao, 
                                                   selecionado.TipoLeiaute.Descricao), 
                               filtro,
                               selecionado.Modelo,
                               agrupar);
        }

        private delegate void GeraRelatorioRPCIEventHandler(PagtoTerceiroFiltro filtro, 
                                                            bool agrupar, 
                                                            SelecaoLeiauteForm.LeiauteSelecionado selecionado);
    }
}
