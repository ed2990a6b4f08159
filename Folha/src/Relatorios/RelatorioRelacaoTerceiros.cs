/*
 * Emits the third-party relation report. The report configurator is shown first, and the selection
 * dialog opens only when the configurator asks for generation. Each confirmation runs
 * OnGeraRelatorioRelacaoTerceiros on a pool thread with the configurator result and the form's
 * filter, while the UI thread pumps messages until it ends. The worker attaches a base filter for
 * the current company to the user filter and passes both to RadarWinApp.ExibeRelatoriosWKRel. The
 * dialog repeats while keep-filter is on, and cancelling or any non-consistency error ends it.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios
{
    internal static class RelatorioRelacaoTerceiros
    {
        /// <summary>
        /// Matches OnGeraRelatorioRelacaoTerceiros for BeginInvoke. The filter is read from the
        /// form on the UI thread before the call.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRelatorioRelacaoTerceiro filtro);

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Configurador de Relatório
                ExibeConfiguradorResult dadosConfigurador = RadarWinApp.ConfiguraRelatorio(Modulo.FOLHA,
                                                     "RLT",
                                                     titulo,
                                                     TipoDataRelatorio.Evento,
                                                     TipoUtilizacaoLinhaSub.AtuFmtParamLin);
                // Leaving here still runs the finally, so the cursor is restored even though no
                // dialog was shown.
                if (!dadosConfigurador.GerarRelatorio )
                    return;

                using (var form = new SelecaoLeiauteRelacaoTerceirosForm {Text = titulo})
                {
                    form.ModeloRelatorio = dadosConfigurador.nomeRelatorio;
                    form.Relatorio = "Relação de Terceiros";
                    // Uses the same module and function, FOLHA and RLT, as the configurator call
                    // above and the form's FuncaoDocumento.
                    form.AdicionaTipoLeiaute(Modulo.FOLHA,
                                             "RLT",
                                             TipoModelador.RELATORIO_RADAR,
                                             titulo);

                    do
                    {
                        try
                        {
                            if (form.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                var d = new GeraRelatorioEventHandler(OnGeraRelatorioRelacaoTerceiros);
                                // The same configurator result is passed on every iteration, so
                                // repeated runs in one session keep the model chosen at the start.
                                IAsyncResult r = d.BeginInvoke(dadosConfigurador, form.Filtro, null, null);
                                // Keeps the UI responsive with DoEvents until the pool-thread call
                                // completes, then collects its outcome.
                                while (!r.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                // Rethrows any worker exception here so the catch blocks below can
                                // classify it.
                                d.EndInvoke(r);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKConsistenciaException consistenciaException)
                        {
                            // Validation errors are reported and the loop continues or ends
                            // according to ManterFiltroAtivado.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                            consistenciaException.Message,
                                            titulo,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any unexpected exception is wrapped with a report-specific message,
                            // keeping the original as the inner exception, and ends the loop.
                            throw new WKBizException("Não foi possível emitir o relatório de relação de terceiros.",
                                                     ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                // Restores the cursor on cancel, on the configurator declining, on loop end and on
                // exceptions.
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorioRelacaoTerceiros(
            ExibeConfiguradorResult configurador,
            FiltroRelatorioRelacaoTerceiro filtro)
        {
            // The document is disposed as soon as ExibeRelatoriosWKRel returns, so the viewer has
            // to finish with it inside that call.
            using (var documento = new DocumentoRelacaoTerceiros())
            {
                // Limits the base filter to RadarInstance.EmpresaAtual alone. It takes the module
                // and function from the document itself so they match what the viewer renders.
                filtro.SetDadosFiltroBase(new FiltroBaseWKRel(TipoFiltroBaseWKRel.FuncionarioRelatorio,
                                                              new [] {RadarInstance.EmpresaAtual},
                                                              documento.GetModulo(),
                                                              documento.GetFuncao(),
                                                              configurador.nomeRelatorio));
                RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
            }
        }
    }
}
