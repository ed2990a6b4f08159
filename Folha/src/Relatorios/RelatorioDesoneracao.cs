/*
 * Runs the "DES" report from the main window. It first asks RadarWinApp.ConfiguraRelatorio for a
 * configuration, then shows a layout-selection dialog. Each time the dialog closes with OK, it
 * generates the report through a delegate started with BeginInvoke while the UI thread keeps
 * pumping messages. The dialog reopens for as long as its ManterFiltroAtivado flag is true, so
 * several runs reuse one configuration. The worker adds the current company, the document's module
 * and function and the chosen report name to the filter before showing the result.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal static class RelatorioDesoneracao
    {
        /// <summary>
        /// The delegate's signature matches OnGeraRelatorioDesoneracao, so the generator can be
        /// started and awaited with BeginInvoke and EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioDesoneracaoEventHandler(ExibeConfiguradorResult configurador, FiltroDesoneracao filtro);

        public static void FazRelatorio(string titulo)
        {
            Form f = RadarWinApp.Current.MainForm;
            // The wait cursor is set before any dialog opens. The finally block restores it even
            // when an exception leaves this method.
            f.Cursor = Cursors.WaitCursor;
            try
            {
                // This runner passes TipoDataRelatorio.Sistema explicitly, unlike the grade and
                // value runners, which use the three-argument overload.
                ExibeConfiguradorResult configurador =
                    RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                                                   "DES",
                                                   titulo,
                                                   TipoDataRelatorio.Sistema);

                // If the user declines the configuration step, nothing else is shown and only the
                // cursor is reset.
                if (configurador.GerarRelatorio)
                {
                    using (
                        SelecaoLeiauteDesoneracaoForm selecaoLeiauteForm =
                            new SelecaoLeiauteDesoneracaoForm
                            {
                                Text = titulo,
                                ModeloRelatorio = configurador.nomeRelatorio,
                                Relatorio =
                                    "Relatório Desoneração"
                            })
                    {
                        // The layout type is registered once, before the loop, so every reopening
                        // of the dialog offers the same layout.
                        selecaoLeiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "DES",
                                                               ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Nova,
                                                               String.Empty);
                        // Each pass shows the dialog. Cancel ends the loop at once. After a
                        // finished run or a consistency message, the loop repeats only while
                        // ManterFiltroAtivado is true.
                        do
                        {
                            try
                            {
                                if (selecaoLeiauteForm.ShowDialog(f) == DialogResult.OK)
                                {
                                    GeraRelatorioDesoneracaoEventHandler geraRelatorio = OnGeraRelatorioDesoneracao;
                                    var result = geraRelatorio.BeginInvoke(configurador,
                                                                           selecaoLeiauteForm.Filtro,
                                                                           null,
                                                                           null);
                                    // DoEvents keeps the main window processing messages, such as
                                    // repaints, while the worker runs. Control returns only once
                                    // the asynchronous call reports completion.
                                    while (!result.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }

                                    // EndInvoke rethrows any exception raised by the worker on
                                    // this thread, so the catch blocks below also handle
                                    // generation failures.
                                    geraRelatorio.EndInvoke(result);
                                }
                                else
                                    break;
                            }
                            catch (WK.WKConsistenciaException exception)
                            {
                                // A consistency exception is shown as an information message and
                                // is not rethrown. The loop can then reopen the dialog so the user
                                // can change the filter.
                                MessageBox.Show(RadarWinApp.Current.MainForm, exception.Message, titulo,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                // Other WK exceptions propagate unchanged.
                                throw;
                            }
                            catch (Exception exception)
                            {
                                // Any non-WK exception is wrapped in a WKBizException with this
                                // message, and the original is kept as the inner exception.
                                throw new WK.WKBizException(
                                    "Não foi possível emitir o relatório de desonerações.", exception);
                            }
                        } while (selecaoLeiauteForm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                f.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the asynchronous call's thread and fills in the filter object it receives. The
        /// document is disposed when the using block ends, after the report has been displayed.
        /// </summary>
        private static void OnGeraRelatorioDesoneracao(ExibeConfiguradorResult configurador, FiltroDesoneracao filtro)
        {
            using (DocumentoDesoneracao doc = new DocumentoDesoneracao())
            {
                // The company list holds only the current company.
                filtro.TipoFiltroBaseWKRel = TipoFiltroBaseWKRel.Empresas;
                filtro.AbreEmpresaResult = new AbreEmpresaResult[] { RadarInstance.EmpresaAtual };
                filtro.Modulo = doc.GetModulo();
                filtro.Funcao = doc.GetFuncao();
                filtro.RelatorioSelecionado = configurador.nomeRelatorio;
                filtro.MesAnoInicial = filtro.MesAnoInicial;
                filtro.MesAnoFinal = filtro.MesAnoFinal;
                filtro.ListarRateioCentroCusto = filtro.ListarRateioCentroCusto;
                filtro.IdsFiliais = filtro.IdsFiliais;
                // The document is initialised with the company and the completed filter before
                // display. Neither of the other two runners makes this call.
                doc.Inicializa(RadarInstance.EmpresaAtual, filtro);
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc, filtro);
            }
        }
    }
}
