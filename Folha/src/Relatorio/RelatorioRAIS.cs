/*
 * Runs the RAIS relation report from the main window. The report configurator, called with code
 * "RAS", decides whether to continue. If it does, a layout selection dialog gathers the filter,
 * and on OK the report is built on a delegate worker thread while the UI thread pumps messages
 * until it finishes. Failures other than WKException are wrapped in a WKBizException, and the wait
 * cursor is always restored.
 */
using System;
using WK;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Gerencial.Leiaute;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorio
{
    public sealed class RelatorioRAIS
    {
        #region construtor omitido

        /// <summary>
        /// Private so the class is used only through its static FazRelatorio.
        /// </summary>
        private RelatorioRAIS()
        { }
        #endregion

        /// <summary>
        /// Lets OnGeraRelatorio be started with BeginInvoke on a thread-pool thread.
        /// </summary>
        private delegate void GeraRelatorioRelacaoRAISEventHandler(
            ExibeConfiguradorResult configurador,
            FiltroRAIS filtro);

        #region Métodos públicos

        public static void FazRelatorio(string titulo)
        {
            Form form = (Form)RadarWinApp.Current.MainForm;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult result = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RAS", titulo, TipoDataRelatorio.PeriodoCompetencia);
                if (result.GerarRelatorio)
                {
                    try
                    {
                        SelecaoLeiauteRelatorioRAISForm selecaoForm = new SelecaoLeiauteRelatorioRAISForm();

                        selecaoForm.Text = titulo;
                        selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Desenho, "");
                        if (selecaoForm.ShowDialog(form) == DialogResult.OK)
                        {
                            GeraRelatorioRelacaoRAISEventHandler gerarRelatorio = new GeraRelatorioRelacaoRAISEventHandler(OnGeraRelatorio);

                            // The filter is handed to the worker before the dialog is disposed on
                            // the next line, so the dialog no longer needs to be alive while the
                            // report runs.
                            IAsyncResult status = gerarRelatorio.BeginInvoke(result, selecaoForm.Filtro, null, null);
                            selecaoForm.Dispose();
                            // Pumping messages keeps the main window repainting and responsive
                            // while the report is generated on the other thread.
                            while (!status.IsCompleted)
                                Application.DoEvents();

                            // EndInvoke rethrows on this thread any exception raised inside
                            // OnGeraRelatorio, so it reaches the catch blocks below.
                            gerarRelatorio.EndInvoke(status);
                        }
                        else
                            selecaoForm.Dispose();
                    }
                    catch (WKException)
                    {
                        // Rethrown as-is so an inner WKBizException is not wrapped again by the
                        // outer handler.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new WKBizException("Não foi possível exibir relatório relação RAIS.", ex);
                    }
                }

            }
            catch (WKException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new WKBizException("Não foi possível exibir relatório relação RAIS.", ex);
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        #endregion


        private static void OnGeraRelatorio(
            ExibeConfiguradorResult configurador,
            FiltroRAIS filtro)
        {
            // Runs on the worker thread; builds the report for the companies selected in the
            // filter under the configured report name and passes the result to the viewer with the
            // configurator settings.
            DocumentoRelacaoRAIS documento = new DocumentoRelacaoRAIS(filtro);

            RadarWinApp.ExibeRelatoriosWKRel(
                configurador,
                documento.GeraRelatorio(filtro.EmpresasSelecionadas, configurador.nomeRelatorio, null));
        }

    }
}
