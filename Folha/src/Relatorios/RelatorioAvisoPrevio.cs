/*
 * Runs two Aviso Prévio report flows from the main window. Each flow shows a layout selection
 * dialog and, on OK, hands the filter to a private generator through a delegate's BeginInvoke. The
 * work then runs on a pool thread while the UI thread keeps pumping messages with
 * Application.DoEvents, and EndInvoke rethrows any worker exception back on the UI thread. The
 * dialog opens again while ManterFiltroAtivado is true and the flow ends on cancel. The document
 * flow builds a GeradorDocumentos from the chosen layout, while the informative flow first runs
 * the report configurator and renders through ExibeRelatoriosWKRel.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Classe responsável por relatórios de Aviso Prévio.
    /// </summary>
    public class RelatorioAvisoPrevio
    {
        /// <summary>
        /// Its signature matches OnGeraRelatorioAvisoPrevio, so that method can be started
        /// asynchronously with BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioFuncionarioRescisaoDocumentoEventHandler(FiltroDocumentoAvisoPrevio filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        /// <summary>
        /// Exibe o relatório de avisos prévios.
        /// </summary>
        /// <param name="titulo">Titulo do relatório.</param>
        public static void FazRelatorioAvisoPrevioDocumento(string titulo)
        {
            // The wait cursor goes on the main form and the finally below restores it on every
            // exit, including the return from inside the loop.
            Form frmTrabalho = ((WinApp)RadarWinApp.Current).MainForm;
            frmTrabalho.Cursor = Cursors.WaitCursor;

            try
            {
                //Cria o form com a selecao de leiauts
                using (var frm = new SelecaoLeiauteAvisoPrevioForm(true, true, "APF") { Text = titulo })
                {
                    // Runs once, before the first ShowDialog, so the dialog has a layout type to
                    // offer on every pass of the loop.
                    frm.AdicionaTipoLeiaute();
                    do
                    {
                        try
                        {
                            // Any result other than OK leaves the method; the using disposes the
                            // dialog and the finally resets the cursor.
                            if (frm.ShowDialog(frmTrabalho) == DialogResult.OK)
                            {
                                GeraRelatorioFuncionarioRescisaoDocumentoEventHandler doOnGeraRelatorioFuncionarioRescisaoDocumento = OnGeraRelatorioAvisoPrevio;

                                // Only the first selected layout is used. The filter is read here,
                                // on the UI thread, before the worker starts.
                                IAsyncResult ar = doOnGeraRelatorioFuncionarioRescisaoDocumento.BeginInvoke(frm.Filtro, frm.Selecionados[0], null, null);
                                // Polls until the worker finishes, pumping messages so the main
                                // window keeps repainting while the report is generated.
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                // EndInvoke rethrows an exception raised inside
                                // OnGeraRelatorioAvisoPrevio, so the catch blocks below also see
                                // generation errors.
                                doOnGeraRelatorioFuncionarioRescisaoDocumento.EndInvoke(ar);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // A consistency error is shown as information and the loop goes on, so
                            // the dialog reopens if ManterFiltroAtivado is set.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any other non-WK exception is wrapped with a business message and
                            // ends the flow.
                            throw new WKBizException("Não foi possível emitir o relatório de aviso previo.", ex);
                        }

                    } while (frm.ManterFiltroAtivado);
                }
            }
            finally
            {
                frmTrabalho.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the pool thread. It builds the layout generator from the selected layout's
        /// module, function and description, then generates for the current company in the Folha
        /// module.
        /// </summary>
        private static void OnGeraRelatorioAvisoPrevio(FiltroDocumentoAvisoPrevio filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute leiaute = null;

            leiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            DocumentoAvisoPrevioDocumento.Gera(RadarInstance.EmpresaAtual, leiaute, Modulo.Folha, filtro, selecionado.Modelo, true);
        }

        /// <summary>
        /// Emite o relatório de UM aviso prévio.
        /// </summary>
        /// <param name="titulo">Título do relatório.</param>
        public static void FazRelatorioAvisoPrevioInformativo(string titulo)
        {
            // The matching SetDefaultCursor is in the finally, so the cursor is reset on every
            // path through the try.
            SetCursorForm.SetWaitCursor();
            // The configurator runs before the dialog is shown; its GerarRelatorio decides whether
            // the dialog appears at all.
            RadarInterop.ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "AVP", titulo);
            // The report model name comes from the configurator result, so the dialog shows the
            // model the user just configured.
            var dialogo = new SelecaoLeiauteAvisoPrevioForm(true, false, "AVP") { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Aviso Prévio" };
            try
            {
                // When the configurator declines, nothing is shown and the finally still disposes
                // the dialog.
                if (configurador.GerarRelatorio)
                {
                    // Adiciona apenas o leiaute para abrir no WKDOC Editor
                    dialogo.AdicionaTipoLeiaute(Modulo.Folha, "AVP", TipoModelador.WKDocEditor);

                    do
                    {
                        try
                        {
                            if (dialogo.ShowDialog() == DialogResult.OK)
                            {
                                GeraRelatorioFuncionarioRescisaoInformativoEventHandler doOnGeraRelatorioFuncionarioRescisInformativo = OnGeraRelatorioAvisoPrevioInformativo;

                                // The configurator result travels with the filter because the
                                // worker needs it to display the report through WKRel.
                                IAsyncResult ar = doOnGeraRelatorioFuncionarioRescisInformativo.BeginInvoke(configurador, dialogo.Filtro, null, null);
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                doOnGeraRelatorioFuncionarioRescisInformativo.EndInvoke(ar);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível exibir relatório de avisos prévios.", ex);
                        }
                    }
                    while (dialogo.ManterFiltroAtivado);
                }
            }
            finally
            {
                // The dialog is not in a using block, so it is disposed here by hand.
                dialogo.Dispose();
                SetCursorForm.SetDefaultCursor();
            }
        }

        private delegate void GeraRelatorioFuncionarioRescisaoInformativoEventHandler(RadarInterop.ExibeConfiguradorResult configurador, FiltroDocumentoAvisoPrevio filtro);

        /// <summary>
        /// Runs on the pool thread. It builds an informative document, sets the filter on it and
        /// shows it through WKRel for the current company.
        /// </summary>
        private static void OnGeraRelatorioAvisoPrevioInformativo(RadarInterop.ExibeConfiguradorResult configurador, FiltroDocumentoAvisoPrevio filtro)
        {
            DocumentoAvisoPrevioInformativo relatorio = new DocumentoAvisoPrevioInformativo();
            relatorio.SetFiltro(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, relatorio, configurador);
        }
    }
}
