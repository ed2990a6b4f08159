/*
 * Runs the DIRF values report. It first asks the report configurator, under code "NDR", whether to
 * generate and which model to use, and stops there when generation is declined. Otherwise a layout
 * dialog is shown repeatedly while ManterFiltroAtivado is set. Each OK hands the configurator
 * result and the filter to a delegate run asynchronously, with DoEvents pumping messages until it
 * finishes. The generated document goes to one window or is split per company. Consistency errors
 * are shown as messages, and other non-WK errors are wrapped in a WKBizException.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    static class RelatorioDIRF
    {
        public static void FazRelatorio(string titulo)
        {
           Form parent = ((WinApp)WinApp.Current).MainForm;
            parent.Cursor = Cursors.WaitCursor;
            try
            {
                // The configurator result is reused on every pass of the loop; its nomeRelatorio
                // becomes the dialog's model and later names the generated report.
                ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult ec = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "NDR", titulo);
                if (ec.GerarRelatorio)
                {
                    using (SelecaoLeiauteRelatorioDIRFForm frm = new SelecaoLeiauteRelatorioDIRFForm { Text = titulo, ModeloRelatorio = ec.nomeRelatorio, Relatorio = "Relatório de Valores DIRF" })
                    {
                        // Layout types are loaded once for the Folha module before the dialog is
                        // first shown.
                        frm.AdicionaTipoLeiaute(Modulo.Folha);
                        do
                        {
                            try
                            {
                                if (frm.ShowDialog(parent) == DialogResult.OK)
                                {
                                    GeraRelatorioRelacaoDIRFEventHandler geraRel = OnGeraRelatorio;
                                    // Generation runs off the UI thread while the loop pumps
                                    // messages; EndInvoke then raises any worker exception into
                                    // the catch blocks below.
                                    IAsyncResult ar = geraRel.BeginInvoke(ec, frm.Filtro, null, null);
                                    while (!ar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    geraRel.EndInvoke(ar);
                                }
                                else
                                    return;
                            }
                            catch (WK.WKConsistenciaException ex)
                            {
                                // Consistency errors leave the loop running, so the dialog reopens
                                // with the filter when ManterFiltroAtivado is set.
                                MessageBox.Show(((WinApp)WinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Exceptions from outside the WK hierarchy are wrapped with this
                                // message; WK exceptions are rethrown above without change.
                                throw new WK.WKBizException("Não foi possível exibir relatório relação DIRF.", ex);
                            }
                        }
                        while (frm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }
        
        private delegate void GeraRelatorioRelacaoDIRFEventHandler(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, FiltroDIRF filtro);

        private static void OnGeraRelatorio(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, FiltroDIRF filtro)
        {
            // The document is built from the filter and disposed after it has been handed to the
            // viewer in either branch.
            using (DocumentoConferenciaDIRF documento = new DocumentoConferenciaDIRF(filtro))
            {
                // With SepararPorEmpresa, the selected companies and the document itself are
                // passed so output can be produced per company; otherwise one report is generated
                // over all selected companies.
                if (filtro.SepararPorEmpresa)
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.EmpresasSelecionadas, documento, configurador);
                else
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.EmpresasSelecionadas, configurador.nomeRelatorio));
            }
        }
    }
}
