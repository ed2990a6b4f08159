/*
 * Shows the report configurator for the cessão de mão-de-obra report and, when the user confirms,
 * keeps showing a layout and filter dialog, generating one report each time the dialog is
 * confirmed. Generation runs through an asynchronous call of OnGeraRelatorio while the UI thread
 * keeps processing messages. EndInvoke brings any failure back into the loop's catch blocks. The
 * loop ends on cancel, on a propagated exception, or when the form's ManterFiltroAtivado is false.
 * The outer finally resets the main form's cursor even when an exception leaves the method.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Folha.Relatorio;
using WK.Windows;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioCessaoMaoObra
    {
        /// <summary>
        /// Matches OnGeraRelatorio's signature so that method can be started with BeginInvoke.
        /// </summary>
        internal delegate void GeraRelatorioCessaoMaoObraEventHandler(ExibeConfiguradorResult configurador, FiltroCessaoMaoObra filtro);

        internal static void FazRelatorioCessaoMaoObra(string titulo)
        {
            // Read once: this form owns the selection dialog and gets the wait cursor.
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Asked for with no date type and no sub-line use; the same result is reused for
                // every report generated in the loop below.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "CES", titulo, TipoDataRelatorio.SemData, TipoUtilizacaoLinhaSub.Nao);

                // If the user declines here, no dialog is shown and only the outer finally runs.
                if (configurador.GerarRelatorio)
                {
                    SelecaoLeiauteCessaoMaoObraForm selecaoLeiauteForm = new SelecaoLeiauteCessaoMaoObraForm() { Text = titulo };
                    try
                    {
                    // Offers only the WKRel modeler type, which matches the ExibeRelatoriosWKRel
                    // call in OnGeraRelatorio.
                    selecaoLeiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.WKRel, "");

                    // A do-while loop, so the dialog is shown at least once; with
                    // ManterFiltroAtivado set, the same form and its current filter are shown
                    // again after each report.
                    do
                    {
                        try
                        {
                            if (selecaoLeiauteForm.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                // O relatório é gerado em outra thread, sem interação com o usuário, enquanto a interface continua respondendo
                                GeraRelatorioCessaoMaoObraEventHandler d = OnGeraRelatorio;
                                IAsyncResult iar = d.BeginInvoke(configurador, selecaoLeiauteForm.Filtro, null, null);
                                // Polls the call's completion while DoEvents processes pending
                                // window messages.
                                while (!iar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                // EndInvoke rethrows on this thread any exception raised by
                                // OnGeraRelatorio, so the catch blocks below also handle failures
                                // from the background call.
                                d.EndInvoke(iar);

                            }
                            else
                            {
                                // Cancelling leaves the loop whatever ManterFiltroAtivado says.
                                break;
                            }
                        }
                        catch (WK.WKConsistenciaException e)
                        {
                            // Consistency errors are only shown, and the loop goes on; the dialog
                            // reopens if ManterFiltroAtivado is set.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WK.WKException)
                        {
                            // Other WK exceptions pass through unchanged, leaving the loop.
                            throw;
                        }
                        catch (Exception e)
                        {
                            // Any other exception is wrapped with the original as its inner
                            // exception.
                            throw new WK.WKBizException("Não foi possível exibir relatório de cessão de mão-de-obra.", e);
                        }
                    } while (selecaoLeiauteForm.ManterFiltroAtivado);
                    }
                    finally
                    {
                    // Also runs when an exception leaves the loop, so the form is always
                    // disposed here.
                    selecaoLeiauteForm.Dispose();
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the background thread: builds the document from the chosen filter and shows it
        /// for the current company with the configurator result.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroCessaoMaoObra filtro)
        {
            DocumentoCessaoMaoObra documentoCessaoMaoObra = new DocumentoCessaoMaoObra(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documentoCessaoMaoObra, configurador, null);
        }
    }
}
