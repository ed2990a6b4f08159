/*
 * Emits contribution DARFs. FazRelatorio shows the layout and filter dialog. After each
 * confirmation it runs OnGeraRelatorio on a thread-pool thread, while the UI thread pumps messages
 * until that call ends. OnGeraRelatorio builds the DARF array from the selected companies, the
 * IRRF filter and the payment and emission dates. It passes the array to
 * DocumentoDARF.EmiteDARFSiteSicalc when the barcode option is set, or otherwise to
 * EmiteDARFWKGerador with the chosen layout. The dialog reopens while the form's keep-filter
 * option is on, and cancelling it ends the loop.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoDARFContribuicao
    {
        /// <summary>
        /// Matches OnGeraRelatorio so it can be started with BeginInvoke. All four arguments are
        /// read from the form on the UI thread before the call, so the worker receives plain values
        /// and does not read the form.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(AbreEmpresaResult[] empresas, FiltroIRRF filtroIRRF, SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroEmissaoDARF filtroEmissaoDARF);

        public static void FazRelatorio(string titulo)
        {
            // Captured once, so the wait cursor set here is the one restored in finally, including
            // when the method returns early on cancel.
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                using (var form = new SelecionaLeiauteDARFContribuicaoForm {Text = titulo})
                {
                    // Registers the layout type offered by the dialog. OnGeraRelatorio later reads
                    // its Modulo, Funcao and Descricao back from the selected entry.
                    form.AdicionaTipoLeiaute(Modulo.Radar, 
                                             "RDA", 
                                             TipoModelador.LEIAUTE_IMPRESSAO, 
                                             "Leiaute de Impressão Filial");
                    do
                    {
                        try
                        {
                            // Any result other than OK leaves the method. The form is still
                            // disposed and the finally still restores the cursor.
                            if (form.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                var d = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                // Selecionados[0] takes the first selected layout and relies on
                                // the dialog returning at least one when it closes with OK.
                                IAsyncResult r = d.BeginInvoke(  form.SelecaoFuncionariosControl.EmpresasSelecionadas
                                                               , form.FiltroIRRF
                                                               , form.Selecionados[0]
                                                               , form.FiltroEmissaoDARF
                                                               , null
                                                               , null);
                                // Polls with Application.DoEvents so the main window keeps
                                // repainting and handling input while the DARFs are generated on
                                // the pool thread. The method does not move on until generation
                                // ends.
                                while (!r.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                // EndInvoke rethrows on this thread any exception raised inside
                                // OnGeraRelatorio, which lets the catch blocks below handle it.
                                d.EndInvoke(r);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKConsistenciaException consistenciaException)
                        {
                            // Validation failures are only reported, not propagated. The loop
                            // condition then decides whether the dialog reopens so the user can
                            // correct the filter.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                            consistenciaException.Message,
                                            titulo,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            // Other WK exceptions propagate unchanged and end the loop, and the
                            // finally still resets the cursor.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any non-ELDETEC exception is wrapped in a business exception and
                            // ends the loop.
                            throw new WKBizException("Não foi possível emitir a DARF.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                // Runs on every exit path: cancel, the end of the keep-filter loop, or a
                // propagated exception.
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the pool thread. Its exceptions surface in FazRelatorio through EndInvoke.
        /// </summary>
        private static void OnGeraRelatorio(
            AbreEmpresaResult[] empresas,
            FiltroIRRF filtroIRRF, 
            SelecaoLeiauteForm.LeiauteSelecionado selecionado, 
            FiltroEmissaoDARF filtroEmissaoDARF)
        {
            // Starts as null and is passed by ref so EmiteDARFWKGerador can set it. It stays null
            // on the empty-result and barcode paths, and the finally only finalizes it when it was
            // set.
            IGeradorLeiaute geradorLeiaute = null;
            try
            {
                DARFEmpresa[] empresasDARF = RelacaoDARF.MontaDARFs(
                    empresas, 
                    filtroIRRF,
                    filtroEmissaoDARF.DataPagamento, 
                    filtroEmissaoDARF.DataEmissao
                    );
                // A null or empty array means nothing is due for the period. The user then gets a
                // warning instead of an empty document.
                if (empresasDARF != null && empresasDARF.Length != 0)
                {
                    if (filtroEmissaoDARF.EmitirDARFCodBarra)
                    {
                        DocumentoDARF.EmiteDARFSiteSicalc(empresasDARF, filtroEmissaoDARF.DataPagamento);
                    }
                    else
                    {
                        DocumentoDARF.EmiteDARFWKGerador(
                            ref geradorLeiaute,
                            selecionado.TipoLeiaute.Modulo,
                            selecionado.TipoLeiaute.Funcao,
                            selecionado.TipoLeiaute.Descricao,
                            selecionado.Modelo,
                            filtroIRRF,
                            filtroEmissaoDARF, 
                            empresasDARF
                            );
                    }
                }
                else
                {
                    // Shown from the worker thread without an owner window, using the application
                    // name as the caption instead of the dialog title.
                    MessageBox.Show("Não existem valores de IRRF a recolher no período informado.", ((WinApp)RadarWinApp.Current).Nome, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            finally
            {
                // Runs even when emission throws, so a generator created part-way is finalized
                // before the exception reaches EndInvoke.
                if (geradorLeiaute != null)
                    geradorLeiaute.Finaliza();
            }
        }

    }
}
