/*
 * Emits the employee-count report. FazRelatorio gets a configurator result under "QFU" and shows
 * the quantity selection form in a loop. For each confirmed filter it runs OnGeraRelatorio on a
 * thread-pool thread while the UI thread keeps pumping messages. OnGeraRelatorio publishes the
 * filter on the document type and creates the document. It then hands the document to the viewer,
 * either per selected company or as one combined report.
 */
#region Usings

using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;

using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

#endregion

namespace Folha.Relatorios
{
    /// <summary>
    /// Relatório de quantidade de empregados
    /// </summary>
    static class RelatorioQuantidadeFuncionarios
    {
        /// <summary>
        /// Emite relatório.
        /// </summary>
        public static void FazRelatorio(string titulo)
        {
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "QFU", titulo,
                    TipoDataRelatorio.Data, TipoUtilizacaoLinhaSub.LinhaEspecifica);
                if (config.GerarRelatorio)
                {
                    // The selection form is built with the Intermec modeler type, the same type
                    // registered for its layout below.
                    var selecao = new SelecaoLeiauteQuantidadeFuncionariosForm(TipoModelador.Intermec) {Text = titulo,
                        ModeloRelatorio = config.nomeRelatorio, Relatorio = "Quantidade de Empregados"};
                    using (selecao)
                    {
                        // Registered with an empty function code, unlike the "QFU" code given to
                        // the configurator.
                        selecao.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Intermec, "");
                        while (true)
                        {
                            try
                            {
                                if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    // Runs on a thread-pool thread with DoEvents pumping the UI;
                                    // EndInvoke rethrows failures so the handlers below see them.
                                    var dlg = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                    IAsyncResult iar = dlg.BeginInvoke(config, selecao.Filtro, null, null);
                                    // The loop keeps running until the worker completes,
                                    // processing pending window messages on each pass, so
                                    // FazRelatorio returns only after generation has finished.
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
                                // Consistency messages use the asterisk icon. The loop then
                                // continues to the kept-filter check, which decides whether the
                                // dialog reopens.
                                MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                    e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // The original exception is kept as inner. Leaving through this
                                // throw still disposes the dialog and resets the cursor.
                                throw new WK.WKBizException("Não foi possível exibir relatório de relação de quantidade de empregados.",
                                    ex);
                            }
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
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroQuantidadeFuncionarios filtro);

        /// <summary>
        /// Runs on the pool thread started by BeginInvoke, so everything here, including the
        /// combined generation, happens off the UI thread.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroQuantidadeFuncionarios filtro)
        {
            // The filter is assigned to a static member before the document is created, so the
            // document is shown to read it from shared state and not from an argument.
            DocumentoQuantidadeFuncionarios.Filtro = filtro;
            DocumentoQuantidadeFuncionarios documento = new DocumentoQuantidadeFuncionarios();
            // Multiple windows pass EmpresasSelecionadas to the viewer; otherwise one combined
            // report is generated for all of them.
            if (filtro.GerarMultiJanelas)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.EmpresasSelecionadas, documento, configurador, null);
            }
            else
            {
                // In the combined case the report is built on the worker thread for every selected
                // company, using the configurator's model name. Only the finished result goes to
                // the viewer.
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.EmpresasSelecionadas, configurador.nomeRelatorio, null));
            }
        }
    }
}
