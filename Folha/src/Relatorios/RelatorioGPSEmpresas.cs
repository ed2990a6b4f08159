/*
 * Emits GPS guides in two ways, each through a layout dialog that repeats while
 * ManterFiltroAtivado is set and runs generation on a worker delegate while the UI thread pumps
 * messages. FazRelatorio takes the companies selected in the dialog and the guides the dialog
 * generates for them. When there is at least one entry, it renders the guides with a
 * GeradorLeiautes built from the chosen layout type and then calls GeAutoBaixarEEmitir for those
 * companies. FazRelatorio2aVia reprints the guides picked in a GPS listing dialog, all under the
 * current company, without that final call. Both generators finalize the layout generator if an
 * exception occurs after it was created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioGPSEmpresas
    {
        public static void FazRelatorio(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            appForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Passo 2: Formulário de seleção de leiaute e funcionário

                SelecaoLeiauteGPSEmpresasForm form = new SelecaoLeiauteGPSEmpresasForm(true);
                // The dialog is reused across loop passes and disposed after the loop ends.
                form.Text = titulo;
                using (SelecaoLeiauteGPSEmpresasForm selecao = form)
                {
                    // The layout types are set up by the dialog itself through the parameterless
                    // overload.
                    selecao.AdicionaTipoLeiaute();

                    do
                    {
                        try
                        {
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }
                            GeraRelatorioEventHandler h = new GeraRelatorioEventHandler(OnGeraRelatorio);
                            // Both the selected companies and the guide map are produced on the UI
                            // thread before the worker starts; GeraGuias runs anew on every
                            // confirmation.
                            IAsyncResult hResult = h.BeginInvoke(selecao.SelecaoFuncionariosControl.EmpresasSelecionadas, selecao.GeraGuias(),
                                                                 selecao.Selecionados[0], null, null);
                            while (!hResult.IsCompleted) Application.DoEvents();
                            // EndInvoke rethrows worker exceptions so that they reach the catches
                            // below.
                            h.EndInvoke(hResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // Consistency failures are reported and the dialog can be shown again,
                            // while other failures end the method.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível exibir a GPS.", ex);
                        }
                    }
                    while (selecao.ManterFiltroAtivado);
                }
            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioEventHandler(AbreEmpresaResult[] empresas, Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        private static void OnGeraRelatorio(AbreEmpresaResult[] empresas, Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // Kept outside the try block so that the catch can finalize the generator only if it
            // was already created.
            IGeradorLeiaute geradorLeiaute = null;
            try
            {
                // With an empty guide map, nothing is generated and no automatic emission runs,
                // and the method returns without an error.
                if (guias.Count > 0)
                {
                    geradorLeiaute = new ELDETEC.Radar.Interop.GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao,
                                                                          selecionado.TipoLeiaute.Descricao);
                    // Guides are rendered in the current company's context, while the map carries
                    // the guides of every selected company.
                    DocumentoGPS.Gera(RadarInstance.EmpresaAtual, geradorLeiaute, selecionado.Modelo, guias);

                    // Runs only after Gera completes without throwing, for every company that was
                    // selected in the dialog.
                    RadarInstance.GeAutoBaixarEEmitir(empresas, 1009u, 1);
                }
            }
            catch
            {
                // On failure, a generator that was already created is finalized, and the exception
                // is rethrown unchanged.
                if (geradorLeiaute != null)
                {
                    geradorLeiaute.Finaliza();
                }
                throw;
            }
        }

        public static void FazRelatorio2aVia(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            appForm.Cursor = Cursors.WaitCursor;
            try
            { 
                // The three flags go to SelecaoLeiauteRelacaoGPSForm's constructor.
                SelecaoLeiauteRelacaoGPSForm form = new SelecaoLeiauteRelacaoGPSForm(true, true, true);
                form.Text = titulo;
                using (SelecaoLeiauteRelacaoGPSForm selecao = form)
                {
                    selecao.FuncaoRelatorio = "GPS";
                    // The layout types offered are the ones DocumentoGPS reports for GPS
                    // documents.
                    selecao.AdicionaTipoLeiaute(DocumentoGPS.GetTiposLeiaute());

                    do
                    {
                        try
                        {
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }
                            GeraRelatorio2aViaEventHandler h = new GeraRelatorio2aViaEventHandler(OnGeraRelatorio2aVia);
                            // The guides picked in the dialog are mapped to the current company as
                            // the only entry, and the first selected layout is used.
                            IAsyncResult hResult = h.BeginInvoke(new Dictionary<AbreEmpresaResult, IGuiaGPS[]> { { RadarInstance.EmpresaAtual, selecao.GuiasSelecionadas } }, selecao.Selecionados[0],null, null);
                            while (!hResult.IsCompleted) Application.DoEvents();
                            // EndInvoke brings worker exceptions back so that the catch blocks
                            // handle them.
                            h.EndInvoke(hResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível exibir a GPS.", ex);
                        }
                    }
                    while (selecao.ManterFiltroAtivado);
                }

            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorio2aViaEventHandler(Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
        /// <summary>
        /// Unlike OnGeraRelatorio, this runs even when no guides were picked and does not trigger
        /// automatic emission.
        /// </summary>
        private static void OnGeraRelatorio2aVia(Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute geradorLeiaute = null;
            try
            {
                geradorLeiaute = new ELDETEC.Radar.Interop.GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao,
                                                                      selecionado.TipoLeiaute.Descricao);
                DocumentoGPS.Gera(RadarInstance.EmpresaAtual, geradorLeiaute, selecionado.Modelo, guias);
            }
            catch
            {
                // The generator is finalized only on failure and only if it was created before the
                // exception.
                if (geradorLeiaute != null)
                {
                    geradorLeiaute.Finaliza();
                }
                throw;
            }
        }

    }

}
