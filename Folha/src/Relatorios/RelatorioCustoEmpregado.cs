#region Usings

using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

#endregion

namespace Folha.Relatorios
{
    /// <summary>
    /// Drives the employee cost report: it reads the report configuration, then loops over layout
    /// and filter selection and generates one report per confirmed dialog.
    /// </summary>
    static class RelatorioCustoEmpregado
    {
        /// <summary>
        /// Emite relatório.
        /// </summary>
        public static void FazRelatorio(string titulo)
        {
            // The main form owns every dialog shown here and carries the wait cursor for the whole
            // flow.
            Form mainForm = ((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Asks for the report configuration under code "RCE"; when GerarRelatorio is false
                // the method only restores the cursor.
                ExibeConfiguradorResult config = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RCE", titulo,
                    TipoDataRelatorio.Data, TipoUtilizacaoLinhaSub.LinhaEspecifica);
                if (config.GerarRelatorio)
                {
                    // The selection form is created once and reused on each pass of the loop, so
                    // the filter it holds carries over between reports.
                    var selecao = new SelecaoLeiauteRelacaoCustoEmpregadoForm {Text = titulo,
                        ModeloRelatorio = config.nomeRelatorio, Relatorio = "Relação de Custo do Empregado"};
                    using (selecao)
                    {
                        selecao.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Intermec, "");
                        // Each pass shows the selection dialog once; the loop ends on cancel, or
                        // after a pass when ManterFiltroAtivado is false.
                        while (true)
                        {
                            try
                            {
                                if (selecao.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    var dlg = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                    // Generation runs through the delegate's asynchronous call
                                    // while the loop below pumps window messages with
                                    // Application.DoEvents until it completes, so the window keeps
                                    // repainting meanwhile.
                                    IAsyncResult iar = dlg.BeginInvoke(config, selecao.Filtro, null, null);
                                    while (!iar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke rethrows any exception raised inside
                                    // OnGeraRelatorio, which sends it to the catch blocks below.
                                    dlg.EndInvoke(iar);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException e)
                            {
                                // Consistency errors are shown as an information message and the
                                // loop goes on instead of aborting.
                                MessageBox.Show(((WK.Windows.Forms.WinApp)ELDETEC.Radar.Windows.RadarWinApp.Current).MainForm,
                                    e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                // Other WK exceptions pass through unchanged; any other exception
                                // is wrapped in a WKBizException.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WK.WKBizException("Não foi possível exibir relatório de relação de custos do empregado.",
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
                // Restores the cursor even when an exception leaves the method.
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gera relatório.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroCustoEmpregado filtro);

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroCustoEmpregado filtro)
        {
            // The document is disposed once the display call returns.
            using (DocumentoCustoEmpregado documento = new DocumentoCustoEmpregado())
            {
                documento.SetFiltro(filtro);
                // Hands the filter's company list, the filtered document and the configuration to
                // the display routine.
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento,
                    configurador, null);
            }
        }
    }
}
