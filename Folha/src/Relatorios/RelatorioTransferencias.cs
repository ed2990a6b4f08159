/*
 * Shows the transfers report synchronously. After the configurator agrees, a selection dialog
 * collects a RelatorioTransferenciasFiltro, and OnGeraRelatorio builds and displays the report on
 * the UI thread itself, so no delegate or message pumping is involved. The dialog reopens while
 * its filter stays active. The cursor is changed through SetCursorForm rather than on a captured
 * form.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios
{
    internal static class RelatorioTransferencias
    {
        public static void FazRelatorio(string titulo)
        {
            SetCursorForm.SetWaitCursor();
            try
            {
                // TNF is also the key under which SelecaoLeiauteTransferenciasForm memorizes its
                // filter.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "TNF", titulo, TipoDataRelatorio.Corrente, TipoUtilizacaoLinhaSub.Titulo);

                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteTransferenciasForm frmSelecaoLeiaute = new SelecaoLeiauteTransferenciasForm())
                    {
                        frmSelecaoLeiaute.Text = titulo;
                        frmSelecaoLeiaute.ModeloRelatorio = configurador.nomeRelatorio;
                        frmSelecaoLeiaute.Relatorio = "Relatório de Transferências";
                        // The single layout type is registered for all modules and tied to the
                        // running module.
                        frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.All, "", TipoModelador.WKRel, "", RadarInstance.Modulo);

                        while (true)
                        {
                            try
                            {
                                frmSelecaoLeiaute.Text = titulo;
                                if (frmSelecaoLeiaute.ShowDialog(((WinApp)RadarWinApp.Current).MainForm)== DialogResult.OK)
                                {
                                    // Generation runs on the UI thread, so the application stays
                                    // blocked until the report has been displayed or an exception
                                    // is thrown.
                                    OnGeraRelatorio(configurador, frmSelecaoLeiaute.Filtro);                                                                                                            
                                }
                                else
                                    break;
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // Consistency errors are reported without leaving the loop; the
                                // ManterFiltroAtivado check below decides whether the dialog
                                // returns.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir a relação de transferências.", ex);
                            }
                            // Runs after a successful report or a consistency message.
                            if (!frmSelecaoLeiaute.ManterFiltroAtivado)
                                break;
                        }
                    }
                }
            }
            finally
            {
                SetCursorForm.SetDefaultCursor();
            }
        }

        /// <summary>
        /// The report covers only RadarInstance.EmpresaAtual. The filter carries the dates,
        /// transfer type and employee-register flag, but no company list.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RelatorioTransferenciasFiltro filtro)
        {
            DocumentoRelacaoTransferencias docRelacaoTransferencias = new DocumentoRelacaoTransferencias();
            docRelacaoTransferencias.SetFiltro(filtro);

            RadarWinApp.ExibeRelatoriosWKRel(configurador, docRelacaoTransferencias.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null));
        }
    }
}
