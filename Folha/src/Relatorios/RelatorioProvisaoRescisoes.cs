/*
 * Runs the dismissal-provision report: the configurator picks a model under code "PRR", a
 * selection dialog builds the filter, and each confirmed filter goes to a delegate run
 * asynchronously that opens the document in the preview. The main thread pumps messages until that
 * call ends, and the dialog reopens while its keep-filter option is on.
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
    /// Operacionais > Provisão de Rescisões (PRR): what dismissing each employee at the competência's end would
    /// cost, chosen in SelecaoLeiauteProvisaoRescisoesForm and listed by DocumentoProvisaoRescisoes in the preview.
    /// Its callers: PRIDAREX, Folha's menu.
    /// </summary>
    internal static class RelatorioProvisaoRescisoes
    {
        /// <summary>
        /// Same parameters as OnGeraRelatorio, so that method can be started through BeginInvoke
        /// and finished with EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroProvisaoRescisoes filtro);

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            // The finally block resets the cursor on every exit, including the early returns
            // below.
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "PRR", titulo, TipoDataRelatorio.Nenhuma);
                if (!configurador.GerarRelatorio)
                    return;
                using (SelecaoLeiauteProvisaoRescisoesForm form = new SelecaoLeiauteProvisaoRescisoesForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Provisão de Rescisões Texto" })
                {
                    form.AdicionaTipoLeiaute(Modulo.Folha, "PRR", TipoModelador.WKRelatorio, titulo);
                    do
                    {
                        // Cancelling leaves the whole method, not just the loop.
                        if (form.ShowDialog(mainForm) != DialogResult.OK)
                            return;
                        try
                        {
                            GeraRelatorioEventHandler gera = OnGeraRelatorio;
                            // form.Filtro is read after the dialog closes with OK and handed to a
                            // thread-pool call.
                            IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
                            // DoEvents keeps the main window responsive while waiting; EndInvoke
                            // then rethrows any exception from the worker so the catch blocks
                            // below receive it.
                            while (!resultado.IsCompleted)
                                Application.DoEvents();
                            gera.EndInvoke(resultado);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any exception that is not a WKException is wrapped, keeping the
                            // original as inner exception.
                            throw new WKBizException("Não foi possível emitir o relatório de provisão de rescisões.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroProvisaoRescisoes filtro)
        {
            // The document is disposed as soon as the display call returns.
            using (DocumentoProvisaoRescisoes documento = new DocumentoProvisaoRescisoes())
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
        }
    }
}
