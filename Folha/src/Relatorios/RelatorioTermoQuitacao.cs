/*
 * Shows a layout-selection dialog for the annual discharge-of-labour-obligations term and
 * generates the document for the first selected layout with the chosen filter. Generation runs on
 * a thread-pool delegate while the UI thread pumps messages until it finishes. The dialog is shown
 * again after each run as long as the form's ManterFiltroAtivado is set. Consistency errors appear
 * in a message box and the loop continues; other WK exceptions propagate unchanged, and any other
 * exception is wrapped in a business exception.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Folha.Relatorios
{
    internal static class RelatorioTermoQuitacao
    {
        public static void FazRelatorioTermoQuitacao(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            // The wait cursor is set before the try so the finally block always restores the
            // default cursor, even when an exception propagates.
            form.Cursor = Cursors.WaitCursor;
            try
            {
                using (var frm = new SelecaoLeiauteTermoQuitacaoForm(true))
                {
                    frm.Text = titulo;
                    frm.AdicionaTipoLeiaute();

                    do
                    {
                        try
                        {
                            // Closing or cancelling the dialog leaves the loop, whatever
                            // ManterFiltroAtivado says.
                            if (frm.ShowDialog(form) != DialogResult.OK)
                                break;

                            var dlg = new GeraRelatorioTermoQuitacaoEventHandler(OnGeraRelatorioTermoQuitacao);
                            // Only the first selected layout is passed, so with several selected
                            // the others are ignored.
                            var r = dlg.BeginInvoke(frm.Filtro, frm.Selecionados[0], null, null);
                            // DoEvents keeps the main window repainting and responsive while the
                            // worker generates the document.
                            while (!r.IsCompleted)
                                Application.DoEvents();
                            // EndInvoke rethrows any exception from the worker on this thread, so
                            // the catch blocks below handle generation failures too.
                            dlg.EndInvoke(r);
                        }
                        catch (WK.WKConsistenciaException ex)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WK.WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WK.WKBizException("Não foi possível exibir o Termo de Quitação Anual de Obrigações Trabalhistas.", ex);
                        }
                    }
                    while (frm.ManterFiltroAtivado);
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorioTermoQuitacao(FiltroDocumentoTermoQuitacao filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // Only layouts whose function code is "TQA" produce a document; any other selection
            // returns silently.
            if (selecionado.TipoLeiaute.Funcao == "TQA")
                DocumentoTermoQuitacao.Gera(RadarInstance.EmpresaAtual, selecionado.TipoLeiaute, filtro, selecionado.Modelo, true);
        }

        private delegate void GeraRelatorioTermoQuitacaoEventHandler(FiltroDocumentoTermoQuitacao filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
    }
}
