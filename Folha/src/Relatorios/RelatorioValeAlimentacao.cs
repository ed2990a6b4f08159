/*
 * Lets the user pick a vale-alimentação print layout and filter in a dialog, then generates the
 * report from that choice. Generation runs through an asynchronous delegate call while the UI
 * thread pumps messages. The dialog reopens after each report for as long as the form's
 * ManterFiltroAtivado flag stays set. Cancel ends the loop.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.Windows.SelecaoLeiauteForm;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Interop;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorios
{
    static class RelatorioValeAlimentacao
    {
        /// <summary>
        /// Matches OnGeraRelatorio so generation can be started with BeginInvoke and joined with
        /// EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioValeAlimentacaoEventHandler(LeiauteSelecionado selecionado, RelatorioValeAlimentacaoFiltro filtro);

        public static void FazRelatorio(String titulo)
        {
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            // Set before the try so the finally block restores the default cursor even when the
            // dialog or generation throws.
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                SelecaoLeiauteValeAlimentacaoForm selecaoLeiauteForm = new SelecaoLeiauteValeAlimentacaoForm();

                selecaoLeiauteForm.Text = titulo;
                using (SelecaoLeiauteValeAlimentacaoForm leiauteForm = selecaoLeiauteForm)
                {
                    leiauteForm.AdicionaTipoLeiaute(Modulo.Leiaute_Folha_MensagemDLT, "VRF", TipoModelador.DelphiComponentesPadrao, "Leiaute de Impressão Vale-Alimentação");
                    DialogResult showDialog;
                    do
                    {
                        try
                        {
                            showDialog = leiauteForm.ShowDialog(mainForm);

                            if (showDialog == DialogResult.OK)
                            {
                                GeraRelatorioValeAlimentacaoEventHandler handler = OnGeraRelatorio;
                                // Only the first selected layout is used.
                                IAsyncResult result = handler.BeginInvoke(leiauteForm.Selecionados[0], leiauteForm.Filtro, null, null);
                                // Pumping messages here keeps the main window responsive until the
                                // asynchronous call completes.
                                while (!result.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                // EndInvoke rethrows any exception raised during generation, so
                                // the handlers below see it.
                                handler.EndInvoke(result);
                            }
                            else
                                break;
                        }
                        catch (WKConsistenciaException e)
                        {
                            // Consistency errors are shown as information and the loop continues,
                            // so the user can adjust the filter and retry.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WKException)
                        {
                            // Exceptions already of the WK family propagate unchanged; any other
                            // exception is wrapped with a report-specific message.
                            throw;
                        }
                        catch (Exception e)
                        {
                            throw new WKBizException("Não foi possível exibir relatório de vale-alimentação.", e);
                        }
                    } while (leiauteForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(LeiauteSelecionado selecionado, RelatorioValeAlimentacaoFiltro filtro)
        {
            // Builds the generator from the selected layout type's module, function and
            // description.
            DocumentoValeAlimentacao.Gera(new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao), filtro, selecionado.Modelo, true);
        }
    }
}
