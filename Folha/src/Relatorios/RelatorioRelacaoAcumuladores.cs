/*
 * Runs the accumulators report: the configurator picks a model under code "ACU", the selection
 * dialog builds a FiltroRelacaoAcumuladores, and each confirmed filter is passed to a delegate run
 * asynchronously that loads it into the document and previews it for the current company. The main
 * thread pumps messages while waiting, and the dialog repeats while its keep-filter option is on.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>
    /// Cálculos > Relação de Acumuladores (ACU): the accumulators' values per employee and month in the calculations
    /// of a period, chosen in SelecaoLeiauteRelacaoAcumuladoresForm and listed by DocumentoRelacaoAcumuladores in
    /// the preview. The export's name of the report keeps its spelling ("Acumululadores").
    /// Its callers: PRIDAREX, Folha's menu.
    /// </summary>
    internal static class RelatorioRelacaoAcumuladores
    {
        /// <summary>
        /// Matches OnGeraRelatorio so it can go through BeginInvoke and EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoAcumuladores filtro);

        public static void FazRelatorioRelacaoAcumuladores(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            // The finally block restores the default cursor on every exit path, including the
            // returns below.
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "ACU", titulo, TipoDataRelatorio.Nenhuma);
                if (!configurador.GerarRelatorio)
                    return;
                using (SelecaoLeiauteRelacaoAcumuladoresForm form = new SelecaoLeiauteRelacaoAcumuladoresForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relação de Acumululadores" })
                {
                    form.AdicionaTipoLeiaute(Modulo.Folha, "ACU", TipoModelador.WKRelatorio, titulo);
                    do
                    {
                        // Cancelling exits the method, not only the loop.
                        if (form.ShowDialog(mainForm) != DialogResult.OK)
                            return;
                        try
                        {
                            GeraRelatorioEventHandler gera = OnGeraRelatorio;
                            // form.Filtro is captured after OK and passed to a thread-pool call.
                            IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
                            // DoEvents keeps the window responsive; EndInvoke then rethrows any
                            // worker exception to the catch blocks.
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
                            // Non-WK exceptions are wrapped with the original kept as inner
                            // exception; WKException is rethrown as is.
                            throw new WKBizException("Não foi possível emitir o relatório de relação de acumuladores.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroRelacaoAcumuladores filtro)
        {
            using (DocumentoRelacaoAcumuladores documento = new DocumentoRelacaoAcumuladores())
            {
                // This display overload takes no filter, so it must be set on the document first.
                documento.SetFiltro(filtro);
                // The document is disposed when this call returns.
                RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
            }
        }
    }
}
