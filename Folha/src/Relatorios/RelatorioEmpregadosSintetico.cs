/*
 * Runs the employee relation report. The report configurator, under code "REM", decides whether to
 * generate and supplies the model name. After that, SelecaoLeiauteRelacaoEmpregadoForm collects a
 * FiltroEmp in a loop that continues while ManterFiltroAtivado is set. Each OK hands generation to
 * a delegate invoked asynchronously, while the UI thread keeps pumping messages. The filter's
 * GerarMultiJanelas then chooses between output split by company and a single combined report. The
 * wait cursor on the main form is reset in the finally block on every exit path.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Classe que gerencia a emissão do relatoiro de empregados sintetico.
    /// </summary>
    static class RelatorioEmpregadosSintetico
    {
        /// <summary>
        /// Faz o relatorio de relação de empregado.
        /// </summary>
        /// <param name="titulo">Titulo do relatorio.</param>
        public static void FazRelatorio(string titulo)
        {
            Form parent = ((WinApp)WinApp.Current).MainForm;
            parent.Cursor = Cursors.WaitCursor;
            try
            {
                // If the user declines in the configurator, GerarRelatorio is false and the method
                // only restores the cursor.
                RadarInterop.ExibeConfiguradorResult ec = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "REM", titulo);
                if (ec.GerarRelatorio)
                {
                    // ModeloRelatorio comes from the configurator, so the dialog shows the model
                    // picked there.
                    using (SelecaoLeiauteRelacaoEmpregadoForm frm = new SelecaoLeiauteRelacaoEmpregadoForm { Text = titulo, ModeloRelatorio = ec.nomeRelatorio, Relatorio = "Relação de Empregado" })
                    {
                        frm.AdicionaTipoLeiaute(Modulo.Folha);
                        do
                        {
                            try
                            {
                                // Any result other than OK, such as cancel, returns at once; the
                                // using disposes the form and the finally resets the cursor.
                                if (frm.ShowDialog(parent) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoEmpregadoEventHandler geraRel = OnGeraRelatorio;
                                    // Filtro is read once here; the form's getter builds a new
                                    // FiltroEmp on each read, so the worker gets a snapshot of the
                                    // current selection.
                                    IAsyncResult ar = geraRel.BeginInvoke(ec, frm.Filtro, null, null);
                                    while (!ar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke raises any generation exception here, where the
                                    // catch blocks below classify it.
                                    geraRel.EndInvoke(ar);
                                }
                                else
                                    return;
                            }
                            catch (WK.WKConsistenciaException ex)
                            {
                                // A consistency error is reported without ending the loop, so the
                                // user can adjust the filter and try again.
                                MessageBox.Show(((WinApp)WinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Only exceptions outside the WK hierarchy reach this handler;
                                // they are wrapped with a report-specific message.
                                throw new WK.WKBizException("Não foi possível exibir relatório relação de Empregado.", ex);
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

        private delegate void GeraRelatorioRelacaoEmpregadoEventHandler(RadarInterop.ExibeConfiguradorResult configurador, FiltroEmp filtro);

        private static void OnGeraRelatorio(RadarInterop.ExibeConfiguradorResult configurador, FiltroEmp filtro)
        {
            // The document is disposed once the report has been handed to the viewer.
            using (DocumentoRelacaoEmpregado documento = new DocumentoRelacaoEmpregado())
            {
                // The filter must be set before either branch below, since both generate from this
                // document.
                documento.SetFiltro(filtro);
                // GerarMultiJanelas passes the company list and the document so output can be
                // opened per company; otherwise one report covering Empresas is generated and
                // shown.
                if (filtro.GerarMultiJanelas)
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador);
                else
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio));
            }
        }
    }
}
