/*
 * Runs the APT pay-item report. The report configurator comes first, then a layout dialog that
 * reopens after each report while ManterFiltroAtivado is true. Each OK runs OnGeraRelatorio on a
 * pool thread while the UI thread pumps messages until it ends. The main form shows the wait
 * cursor throughout, and finally restores it.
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
    /// Operacionais > Rubricas > Apontamento Rubricas (APT): the pay items entered for a competência, chosen in
    /// SelecaoLeiauteApontamentoForm and listed by DocumentoApontamento in the preview.
    /// Its callers: PRIDAREX, Folha's menu.
    /// </summary>
    internal static class RelatorioApontamento
    {
        /// <summary>
        /// Has the same signature as OnGeraRelatorio so it can be started with BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroApontamento filtro);

        public static void FazRelatorioApontamento(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "APT", titulo, TipoDataRelatorio.Nenhuma);
                // Cancelling the configurator returns before any dialog is created, and the outer
                // finally still resets the cursor.
                if (!configurador.GerarRelatorio)
                    return;
                using (SelecaoLeiauteApontamentoForm form = new SelecaoLeiauteApontamentoForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Apontamento" })
                {
                    form.AdicionaTipoLeiaute(Modulo.Folha, "APT", TipoModelador.WKRelatorio, titulo);
                    do
                    {
                        if (form.ShowDialog(mainForm) != DialogResult.OK)
                            return;
                        try
                        {
                            GeraRelatorioEventHandler gera = OnGeraRelatorio;
                            // The filter is read on the UI thread before the worker starts.
                            IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
                            // DoEvents keeps the window painting, but other UI events can also run
                            // during this loop.
                            while (!resultado.IsCompleted)
                                Application.DoEvents();
                            // Rethrows any worker exception here so the catches below see it.
                            gera.EndInvoke(resultado);
                        }
                        catch (WKException)
                        {
                            // Unlike the sibling launchers, no exception here shows a message and
                            // retries; every failure ends the loop.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível emitir o relatório de apontamento de rubricas.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroApontamento filtro)
        {
            // The document is disposed only after the viewer call returns.
            using (DocumentoApontamento documento = new DocumentoApontamento())
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
        }
    }
}
