/*
 * Runs the CTPS updates report. It opens a layout-selection dialog and, on OK, generates the
 * document for the first chosen layout through a delegate invoked asynchronously, while the UI
 * thread pumps messages until that call completes. Consistency errors are shown in an information
 * box, and the dialog reopens while ManterFiltroAtivado is set. Other WK exceptions propagate
 * unchanged, and any other exception is wrapped in a WKBizException. The main form's wait cursor
 * is reset by the outer finally on every exit, including cancel.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    static class RelatorioAtualizacoesCTPS
    {
        /// <summary>
        /// Faz o relatorio de atualizações da CTPS.
        /// </summary>
        /// <param name="titulo">Titulo do relatorio.</param>
        public static void FazRelatorioAtualizacoesCTPS(string titulo)
        {
            // The main form owns the dialog and shows the wait cursor; the outer finally restores
            // its cursor even when the dialog is cancelled or an exception escapes.
            Form parent = ((WinApp)WinApp.Current).MainForm;
            parent.Cursor = Cursors.WaitCursor;
            try
            {
                using (SelecaoLeiauteAtualizacoesCTPSForm frm = new SelecaoLeiauteAtualizacoesCTPSForm(true,true) { Text = titulo })
                {
                    // Layout types are added once, before the loop, so each reopening of the
                    // dialog reuses the same list.
                    frm.AdicionaTipoLeiaute();
                    do
                    {
                        try
                        {
                            if (frm.ShowDialog(parent) == DialogResult.OK)
                            {
                                // Only the first selected layout is used, so the dialog must
                                // return at least one selection when it reports OK.
                                SelecaoLeiauteForm.LeiauteSelecionado leiaute = frm.Selecionados[0];
                                GeraRelatorioAtualizacoesCTPSEventHandler geraRel = OnGeraRelatorioAtualizacoesCTPS;
                                // BeginInvoke runs generation on a thread-pool thread; the loop
                                // below keeps calling DoEvents so the window keeps repainting and
                                // handling input until the result reports completion.
                                IAsyncResult ar = geraRel.BeginInvoke(frm.Filtro, leiaute, null, null);
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                // EndInvoke raises here any exception thrown during generation, so
                                // the catch blocks below handle worker failures as well.
                                geraRel.EndInvoke(ar);
                            }
                            else
                                return;
                        }
                        catch (WK.WKConsistenciaException ex)
                        {
                            // A consistency error does not end the loop, so the user can correct
                            // the filter when ManterFiltroAtivado keeps the dialog open.
                            MessageBox.Show(((WinApp)WinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WK.WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any non-WK failure is wrapped with a report-specific message and the
                            // original exception as the inner exception.
                            throw new WK.WKBizException("Não foi possível emitir o relatório de atualizações CTPS", ex);
                        }
                    }
                    while (frm.ManterFiltroAtivado);
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }
        
        private delegate void GeraRelatorioAtualizacoesCTPSEventHandler(AnotacaoCTPSFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        private static void OnGeraRelatorioAtualizacoesCTPS(AnotacaoCTPSFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // Only a layout whose function is "RAC" produces a document; any other function makes
            // this call do nothing.
            if (selecionado.TipoLeiaute.Funcao == "RAC")
            {
                DocumentoAtualizacoesCTPS.Gera(RadarInstance.EmpresaAtual, selecionado.TipoLeiaute, filtro, selecionado.Modelo, true,0);
            }
        }
    }
}
