/*
 * Shows the health-plan benefits report. It sets a wait cursor on the main window, asks the WKRel
 * configurator whether to generate, and only on acceptance opens a filter dialog. Each confirmed
 * filter is passed with the configurator result to a generator that runs on a thread-pool thread
 * through an asynchronous delegate, while the UI thread pumps messages. Consistency errors appear
 * as messages, and the dialog reopens while its keep-filter flag is set. Other non-WK errors are
 * wrapped in WKBizException, and the cursor is restored on each way out.
 */
using Folha.Relatorios;
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Funcionalidades de relatório de benefícios e VA.
    /// </summary>
    public sealed class RelatorioBeneficiosPlanoSaude
    {
        /// <summary>
        /// Matches OnGeraRelatorioBeneficiosPlanoSaude so that method can run through BeginInvoke;
        /// it takes plain values, never the form.
        /// </summary>
        private delegate void GeraRelatorioPlanoSaudeEventHandler(RadarInterop.ExibeConfiguradorResult configurador, RelatorioBeneficioPlanoSaudeFiltro filtro);

        /// <summary>
        /// Exibe o relatório de planos de saúde do WKRel.
        /// </summary>
        public static void FazRelatorioPlanoSaude(string titulo)
        {
            Form frmTrabalho = ((WinApp)RadarWinApp.Current).MainForm;
            frmTrabalho.Cursor = Cursors.WaitCursor;
            // The configurator is called after the wait cursor is set but before the try; if it
            // throws or declines, the cursor is restored right here.
            RadarInterop.ExibeConfiguradorResult configurador;
            try
            {
                configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "BPS", titulo);
            }
            catch
            {
                frmTrabalho.Cursor = Cursors.Default;
                throw;
            }
            if (!configurador.GerarRelatorio)
            {
                frmTrabalho.Cursor = Cursors.Default;
            }
            if (configurador.GerarRelatorio)
            {
                try
                {
                    // The same configurator result and report model are reused on every repeated
                    // pass of the loop.
                    using (var frm = new RelatorioBeneficioPlanoSaudeForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Plano de Saúde" })
                    {
                        // The dialog offers only the "BPS" layout for the WKDocEditor modeler.
                        frm.AdicionaTipoLeiaute(Modulo.Folha, "BPS", TipoModelador.WKDocEditor);
                        do
                        {
                            try
                            {
                                if (frm.ShowDialog(frmTrabalho) == DialogResult.OK)
                                {
                                    GeraRelatorioPlanoSaudeEventHandler doOnGeraRelatorioPlanoSaude = OnGeraRelatorioBeneficiosPlanoSaude;

                                    // frm.Filtro is read here, on the UI thread, when the call is
                                    // queued, so the worker never reads the dialog.
                                    IAsyncResult ar = doOnGeraRelatorioPlanoSaude.BeginInvoke(configurador, frm.Filtro, null, null);
                                    while (!ar.IsCompleted)
                                    {
                                        // Busy-waits while pumping messages so the main window
                                        // keeps repainting until the worker finishes.
                                        Application.DoEvents();
                                    }

                                    // Rethrows on the UI thread any exception the generator
                                    // raised, so the catch blocks below handle it.
                                    doOnGeraRelatorioPlanoSaude.EndInvoke(ar);
                                }
                                else
                                {
                                    // Cancelling leaves the method; the using disposes the dialog
                                    // and the finally restores the cursor.
                                    return;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // After the message, the loop condition decides whether the dialog
                                // reopens with the same filter so the user can adjust it.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                // Placed after the consistency catch so that WK exceptions pass
                                // through unchanged; only other exception types are wrapped below.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir relatório de Planos de Saúde.", ex);
                            }
                        }
                        while (frm.ManterFiltroAtivado);
                    }
                }
                finally
                {
                    frmTrabalho.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread through the delegate; the generated report name is handed
        /// straight to the WKRel viewer.
        /// </summary>
        public static void OnGeraRelatorioBeneficiosPlanoSaude(RadarInterop.ExibeConfiguradorResult configurador, RelatorioBeneficioPlanoSaudeFiltro filtro)
        {
            DocumentoBeneficioPlanoSaude relatorio = new DocumentoBeneficioPlanoSaude(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(configurador, relatorio.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null));
        }
    }
}
