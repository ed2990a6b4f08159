/*
 * Runs the RCT report. The report configurator is shown first, then the layout and filter dialog.
 * Each confirmed filter is rendered on a pool thread while the UI thread keeps pumping messages.
 * The dialog reopens after each report while its keep-filter option is on. The main window's wait
 * cursor is restored on every way out.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>
    /// Cálculos > Relação de Rubricas Calculadas > Período com Totalização (RCT): the pay items calculated in a period
    /// with their totals, chosen in SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm and listed by
    /// DocumentoRubricasCalculadasComTotalizacao in the preview.
    /// Its callers: PRIDAREX, Folha's menu.
    /// </summary>
    internal static class RelatorioRelacaoRubricasCalculadasComTotalizacao
    {
        /// <summary>
        /// Its signature must match OnGeraRelatorio so that method can be started through
        /// BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRubricasCalculadasComTotalizacao filtro);

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // TipoDataRelatorio.Nenhuma asks for no date. When GerarRelatorio is false the
                // method returns before any dialog is built, and the finally block still restores
                // the cursor.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RCT", titulo, TipoDataRelatorio.Nenhuma);
                if (!configurador.GerarRelatorio)
                    return;
                using (SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm form = new SelecaoLeiauteRelacaoRubricasCalculadasComTotalizacaoForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relação de Rubricas Calculadas Com Totalização" })
                {
                    form.AdicionaTipoLeiaute(Modulo.Folha, "RCT", TipoModelador.WKRelatorio, titulo);
                    // The dialog is shown at least once. Cancelling it returns at once; otherwise
                    // the loop repeats only while ManterFiltroAtivado is set.
                    do
                    {
                        if (form.ShowDialog(mainForm) != DialogResult.OK)
                            return;
                        try
                        {
                            GeraRelatorioEventHandler gera = OnGeraRelatorio;
                            // form.Filtro is read here, on the UI thread, so the worker only
                            // receives a finished filter object.
                            IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
                            // Polls until the worker ends. DoEvents keeps the window painting, but
                            // other queued UI events can run meanwhile.
                            while (!resultado.IsCompleted)
                                Application.DoEvents();
                            // EndInvoke rethrows any exception the worker raised on this thread,
                            // so the catch blocks below see it.
                            gera.EndInvoke(resultado);
                        }
                        catch (WKException)
                        {
                            // WKException and its subtypes leave the method unchanged; only other
                            // exceptions are wrapped with this report's message.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível emitir o relatório de rubricas calculadas com totalização.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroRubricasCalculadasComTotalizacao filtro)
        {
            // The document is disposed as soon as the preview call returns.
            using (DocumentoRubricasCalculadasComTotalizacao documento = new DocumentoRubricasCalculadasComTotalizacao())
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
        }
    }
}
