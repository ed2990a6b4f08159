/*
 * Runs the terminations report from the main window using the same sequence as the RAIS report.
 * The configurator is called with code "RES". On OK in the layout dialog, the report is built
 * asynchronously while the UI pumps messages. Only errors after configuration are wrapped in a
 * WKBizException. Errors from ConfiguraRelatorio itself pass through unchanged, and the wait
 * cursor is reset in the finally block either way.
 */
using System;
using Folha.Relatorio.WinForms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Gerencial.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorio
{
    public sealed class RelatorioRescisoes
    {
        private delegate void GeraRelatorioEventHandler(
            ExibeConfiguradorResult configurador,
            RescisaoFiltro periodoRescisao);

        #region construtor omitido

        /// <summary>
        /// Public, although every operation in the class is static.
        /// </summary>
        public RelatorioRescisoes()
        { }
        #endregion

        public static void FazRelatorio(string titulo)
        {
            Form form = (Form)RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult result = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RES", titulo, TipoDataRelatorio.PeriodoCompetencia);
                if (result.GerarRelatorio)
                {
                    try
                    {
                        SelecaoLeiauteRescisoesForm selecaoForm = new SelecaoLeiauteRescisoesForm();

                        selecaoForm.Text = titulo;
                        selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Desenho, "");
                        if (selecaoForm.ShowDialog(form) == DialogResult.OK)
                        {
                            GeraRelatorioEventHandler gerarRelatorio = new GeraRelatorioEventHandler(OnGeraRelatorio);

                            // The filter is read from the dialog before it is disposed.
                            IAsyncResult status = gerarRelatorio.BeginInvoke(result, selecaoForm.Filtro, null, null);
                            selecaoForm.Dispose();
                            while (!status.IsCompleted)
                                Application.DoEvents();

                            // Blocks only after the polling loop has seen completion; any
                            // exception from the worker resurfaces here and reaches the handlers
                            // below.
                            gerarRelatorio.EndInvoke(status);
                        }
                        else
                            selecaoForm.Dispose();
                    }
                    catch (WKException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // The outer block has no catch, so only failures from the dialog and
                        // generation steps are wrapped.
                        throw new WKBizException("Não foi possível emitir a relação de rescisões.", ex);
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(
            ExibeConfiguradorResult configurador,
            RescisaoFiltro filtro)
        {
            DocumentoRescisaoInformativo documento = new DocumentoRescisaoInformativo(filtro);
            // Unlike the RAIS report, the document is shown for the current company,
            // RadarInstance.EmpresaAtual, rather than for a set of selected companies.
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador, null);
        }
    }
}
