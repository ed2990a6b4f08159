/*
 * Runs the RAIS values report. The configurator, under code "RAS", decides whether to generate and
 * supplies the model name. SelecaoLeiauteRelatorioRAISForm then builds a FiltroRAIS in a loop that
 * continues while ManterFiltroAtivado is set. Each OK generates a single report over the selected
 * companies through a delegate invoked asynchronously, while DoEvents keeps the window responsive.
 * Errors are handled as in the other report runners here.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;

namespace Folha.Relatorios
{
    static class RelatorioRAIS
    {
        public static void FazRelatorio(string titulo)
        {
            Form parent = ((WinApp)WinApp.Current).MainForm;
            parent.Cursor = Cursors.WaitCursor;
            try
            {
                // The configurator result is passed to generation; its nomeRelatorio names both
                // the dialog's model and the generated report.
                ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult ec = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RAS", titulo);
                if (ec.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelatorioRAISForm frm = new SelecaoLeiauteRelatorioRAISForm { Text = titulo, ModeloRelatorio = ec.nomeRelatorio, Relatorio = "Relatório de Valores RAIS" })
                    {
                        frm.AdicionaTipoLeiaute(Modulo.Folha);
                        do
                        {
                            try
                            {
                                // Cancelling the dialog returns, which disposes the form and
                                // resets the cursor in the finally block.
                                if (frm.ShowDialog(parent) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoRAISEventHandler geraRel = OnGeraRelatorio;
                                    // The filter is taken from the form's getter at this moment;
                                    // the worker then runs on a thread-pool thread.
                                    IAsyncResult ar = geraRel.BeginInvoke(ec , frm.Filtro, null, null);
                                    while (!ar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke raises on this thread any exception thrown during
                                    // generation, so the handlers below see it.
                                    geraRel.EndInvoke(ar);
                                }
                                else
                                    return;
                            }
                            catch (WK.WKConsistenciaException ex)
                            {
                                // A consistency error keeps the loop alive so the filter can be
                                // changed when ManterFiltroAtivado is set.
                                MessageBox.Show(((WinApp)WinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Only non-WK exceptions are wrapped here; WK exceptions are
                                // rethrown above without change.
                                throw new WK.WKBizException("Não foi possível exibir relatório relação RAIS.", ex);
                            }
                        }
                        while (frm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }
        
        private delegate void GeraRelatorioRelacaoRAISEventHandler(RadarInterop.ExibeConfiguradorResult configurador, FiltroRAIS filtro);

        private static void OnGeraRelatorio(RadarInterop.ExibeConfiguradorResult configurador, FiltroRAIS filtro)
        {
            // The document is built from the filter, which also supplies the company list used
            // below.
            DocumentoRelacaoRAIS documento = new DocumentoRelacaoRAIS(filtro);
            // Unlike the other runners, RAIS always yields one combined report for all selected
            // companies.
            RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.EmpresasSelecionadas, configurador.nomeRelatorio));
        }
    }
}
