/*
 * Runs the "GCT" report from the main window. It gets a configuration from
 * RadarWinApp.ConfiguraRelatorio and then loops over a SelecaoLeiauteGradeContabilForm dialog.
 * Each OK generates the report through a delegate started with BeginInvoke, while the UI thread
 * pumps messages until it completes. The worker sets the company, module, function and report name
 * on the filter and passes it to ExibeRelatoriosWKRel. The main form's cursor is restored in a
 * finally block.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    internal static class RelatorioGradeContabil
    {
        public static void FazRelatorioGradeContabil(string titulo)
        {
            Form f = RadarWinApp.Current.MainForm;
            // The finally block below resets this cursor, whether the method returns normally or
            // by an exception.
            f.Cursor = Cursors.WaitCursor;
            try
            {
                // Uses the overload without a date type.
                var configurador = RadarWinApp.ConfiguraRelatorio(ELDETEC.Radar.Modulo.Folha,
                                                                  "GCT",
                                                                  titulo);

                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteGradeContabilForm selecaoLeiauteForm =
                                new SelecaoLeiauteGradeContabilForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de Grade Contábil" })
                    {
                        // The "GCT" code here matches the FuncaoDocumento value that the dialog
                        // reports.
                        selecaoLeiauteForm.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "GCT", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Nova, String.Empty);
                        // The loop ends on Cancel. Otherwise it repeats only while the dialog's
                        // ManterFiltroAtivado is true.
                        do
                        {
                            try
                            {
                                if (selecaoLeiauteForm.ShowDialog(f) == DialogResult.OK)
                                {
                                    GeraRelatorioGradeContabilEventHandler geraRelatorio = OnGeraRelatorioGradeContabil;
                                    // The dialog's Filtro getter builds a new FiltroGradeContabil
                                    // on each read. The worker therefore changes a fresh object,
                                    // and those changes do not reach the dialog's control.
                                    var result = geraRelatorio.BeginInvoke(configurador, selecaoLeiauteForm.Filtro, null, null);
                                    while (!result.IsCompleted)
                                    {
                                        // Keeps the main window responsive while the report is
                                        // generated.
                                        Application.DoEvents();
                                    }
                                    // Rethrows on this thread any exception the worker raised, so
                                    // the handlers below cover generation as well.
                                    geraRelatorio.EndInvoke(result);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WK.WKConsistenciaException exception)
                            {
                                // A consistency failure becomes an information message, and the
                                // dialog may be shown again.
                                MessageBox.Show(RadarWinApp.Current.MainForm, exception.Message, titulo,
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WK.WKException)
                            {
                                throw;
                            }
                            catch (Exception exception)
                            {
                                // Non-WK exceptions are wrapped, and the original is kept as the
                                // inner exception. WK exceptions pass through unchanged.
                                throw new WK.WKBizException(
                                    "Não foi possível exibir relatório de Grade Contábil.", exception);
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

        public delegate void GeraRelatorioGradeContabilEventHandler(
            ExibeConfiguradorResult configurador, FiltroGradeContabil filtro);

        /// <summary>
        /// The document is passed straight to ExibeRelatoriosWKRel with no Inicializa call. It is
        /// disposed once the display call returns.
        /// </summary>
        private static void OnGeraRelatorioGradeContabil(
            ExibeConfiguradorResult configurador, FiltroGradeContabil filtro)
        {
            using (DocumentoGradeContabil doc = new DocumentoGradeContabil())
            {
                filtro.TipoFiltroBaseWKRel = ELDETEC.Radar.Relatorio.TipoFiltroBaseWKRel.Empresas;
                filtro.AbreEmpresaResult = new ELDETEC.Radar.AbreEmpresaResult[] { ELDETEC.Radar.RadarInstance.EmpresaAtual };
                filtro.Modulo = doc.GetModulo();
                filtro.Funcao = doc.GetFuncao();
                filtro.RelatorioSelecionado = configurador.nomeRelatorio;
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc, filtro);
            }
        }
    }
}
