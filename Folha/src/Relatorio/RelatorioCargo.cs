/*
 * Opens the report configurator for the Folha "CAR" report and, if the user confirms, generates
 * and shows the cargos report for the current company. Generation runs through a delegate invoked
 * asynchronously, while the UI thread pumps events until it completes. The main form shows a wait
 * cursor from the start and gets it back on each exit path: configurator failure, cancel, and
 * generation. WKException errors are rethrown unchanged, and any other exception is wrapped in a
 * WKBizException.
 */
namespace Folha.Relatorio
{
    using System;
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Interop;
    using ELDETEC.Radar.Relatorio;
    using ELDETEC.Radar.Relatorio.Leiaute;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;
    using ExibeConfiguradorResult = ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult;

    internal sealed class RelatorioCargo
    {
        private RelatorioCargo()
        {
        }

        internal static void FazRelatorioCargos(string titulo)
        {
            WinApp current = RadarWinApp.Current;
            Form mainForm = current.MainForm;
            // If the user cancels the configurator, the try/finally is never entered, so the wait
            // cursor is reset separately.
            mainForm.Cursor = Cursors.WaitCursor;
            ExibeConfiguradorResult result;
            try
            {
                result = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "CAR", titulo);
            }
            catch
            {
                // The finally block below does not cover the configurator call, so a failure here
                // must restore the cursor itself before rethrowing.
                mainForm.Cursor = Cursors.Default;
                throw;
            }
            if (!result.GerarRelatorio)
            {
                mainForm.Cursor = Cursors.Default;
            }
            if (result.GerarRelatorio)
            {
                try
                {
                    GeraRelatorioCargosEventHandler method = new GeraRelatorioCargosEventHandler(RelatorioCargo.OnGeraRelatorioCargos);
                    // The configurator result is passed to the worker as is, so its choices drive
                    // the display step.
                    IAsyncResult result2 = method.BeginInvoke(result, null, null);
                    while (!result2.IsCompleted)
                    {
                        Application.DoEvents();
                    }
                    // EndInvoke surfaces any exception thrown in the worker on this thread, where
                    // the catch blocks handle it.
                    method.EndInvoke(result2);
                }
                catch (WKException)
                {
                    throw;
                }
                catch (Exception exception2)
                {
                    throw new WKBizException("Não foi possível exibir relatório de cargos.", exception2);
                }
                finally
                {
                    mainForm.Cursor = Cursors.Default;
                }
            }
        }

        private static void OnGeraRelatorioCargos(ExibeConfiguradorResult configurador)
        {
            IGeradorWKRel reportGenerator = new DocumentoCargos();
            // Shows the report for RadarInstance.EmpresaAtual, the company current at the time the
            // worker runs.
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, reportGenerator, configurador, (string) null);
        }

        /// <summary>
        /// BeginInvoke and EndInvoke require this signature to match OnGeraRelatorioCargos exactly.
        /// </summary>
        internal delegate void GeraRelatorioCargosEventHandler(ExibeConfiguradorResult configurador);
    }
}
