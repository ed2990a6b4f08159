/*
 * Runs the "VCT" report in the same way as the grade runner. It gets a configuration, then
 * repeatedly shows a SelecaoLeiauteValorContabilForm. Each OK hands the dialog's filter to a
 * worker started with BeginInvoke, and the UI thread pumps messages until it finishes. The worker
 * adds the current company, the document's module and function and the report name before display.
 * The main form's cursor is reset in finally.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    internal static class RelatorioValorContabil
    {
        public static void FazRelatorioValorContabil(string titulo)
        {
            Form f = RadarWinApp.Current.MainForm;
            // The finally block below undoes this cursor change on every exit path.
            f.Cursor = Cursors.WaitCursor;
            try
            {
                // The three-argument overload is used, with no date type.
                var configurador = RadarWinApp.ConfiguraRelatorio(ELDETEC.Radar.Modulo.Folha,
                                                                  "VCT",
                                                                  titulo);

                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteValorContabilForm selecaoLeiauteForm =
                                new SelecaoLeiauteValorContabilForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Valores Contábeis" })
                    {
                        // The "VCT" code matches SelecaoLeiauteValorContabilForm.FuncaoDocumento.
                        selecaoLeiauteForm.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "VCT", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Nova, String.Empty);
                        // Cancel breaks out. A finished run or a consistency message loops back
                        // only while ManterFiltroAtivado is true.
                        do
                        {
                            try
                            {
                                if (selecaoLeiauteForm.ShowDialog(f) == DialogResult.OK)
                                {
                                    GeraRelatorioValorContabilEventHandler geraRelatorio = OnGeraRelatorioValorContabil;
                                    // Filtro builds a new FiltroValorContabil on each read,
                                    // holding only the value and rubric IDs. The worker fills in
                                    // the rest.
                                    var result = geraRelatorio.BeginInvoke(configurador, selecaoLeiauteForm.Filtro, null, null);
                                    while (!result.IsCompleted)
                                    {
                                        // Processes window messages while the asynchronous call is
                                        // still running.
                                        Application.DoEvents();
                                    }
                                    // Any exception from the worker surfaces here, so the catch
                                    // blocks below handle it.
                                    geraRelatorio.EndInvoke(result);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException exception)
                            {
                                // Consistency failures are reported as information and do not end
                                // the method.
                                MessageBox.Show(RadarWinApp.Current.MainForm, exception.Message, titulo,
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception exception)
                            {
                                // Non-WK exceptions are wrapped with this message, and the
                                // original is kept as the inner exception.
                                throw new WK.WKBizException(
                                    "Não foi possível exibir relatório de Valores Contábeis.", exception);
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

        public delegate void GeraRelatorioValorContabilEventHandler(
            ExibeConfiguradorResult configurador, FiltroValorContabil filtro);

        /// <summary>
        /// Executes on the asynchronous call's thread. The document is disposed after
        /// ExibeRelatoriosWKRel returns.
        /// </summary>
        private static void OnGeraRelatorioValorContabil(
            ExibeConfiguradorResult configurador, FiltroValorContabil filtro)
        {
            using (DocumentoValorContabil doc = new DocumentoValorContabil())
            {
                filtro.TipoFiltroBaseWKRel = ELDETEC.Radar.Relatorio.TipoFiltroBaseWKRel.Empresas;
                // Limits the report to the current company only.
                filtro.AbreEmpresaResult = new ELDETEC.Radar.AbreEmpresaResult[] { ELDETEC.Radar.RadarInstance.EmpresaAtual };
                filtro.Modulo = doc.GetModulo();
                filtro.Funcao = doc.GetFuncao();
                filtro.RelatorioSelecionado = configurador.nomeRelatorio;
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc, filtro);
            }
        }
    }
}
