/*
 * Runs the receipts report: the configurator picks a model under code "RRC", the selection dialog
 * builds a FiltroRecebimento, and each confirmed filter is passed to a delegate run asynchronously
 * that previews DocumentoRecebimento. The main thread pumps messages until that call finishes, and
 * the dialog is shown again while its keep-filter option is on.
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
    /// Terceiros > Recebimentos (RRC): FPRec's invoices received in a period, chosen in
    /// SelecaoLeiauteRecebimentoTerceirosForm and listed by DocumentoRecebimento in the preview.
    /// Its callers: PRIDAREX, Folha's menu.
    /// </summary>
    internal static class RelatorioRecebimentoTerceiros
    {
        /// <summary>
        /// Matches OnGeraRelatorio so it can be started with BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRecebimento filtro);

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            // Reset in the finally block, so early returns also restore the default cursor.
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RRC", titulo, TipoDataRelatorio.Nenhuma);
                if (!configurador.GerarRelatorio)
                    return;
                using (SelecaoLeiauteRecebimentoTerceirosForm form = new SelecaoLeiauteRecebimentoTerceirosForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Recebimentos" })
                {
                    form.AdicionaTipoLeiaute(Modulo.Folha, "RRC", TipoModelador.WKRelatorio, titulo);
                    do
                    {
                        // Cancel ends the method entirely; the finally still runs.
                        if (form.ShowDialog(mainForm) != DialogResult.OK)
                            return;
                        try
                        {
                            GeraRelatorioEventHandler gera = OnGeraRelatorio;
                            // The filter taken from the form goes to a thread-pool call; the same
                            // form instance is reused on the next pass.
                            IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
                            // DoEvents keeps the UI painting while the worker runs; EndInvoke
                            // rethrows the worker's exception here.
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
                            // WKException passes through unchanged; anything else is wrapped with
                            // the original as inner exception.
                            throw new WKBizException("Não foi possível emitir o relatório de recebimentos.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroRecebimento filtro)
        {
            // The filter goes straight to the display call; the document is disposed when that
            // call returns.
            using (DocumentoRecebimento documento = new DocumentoRecebimento())
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
        }
    }
}
