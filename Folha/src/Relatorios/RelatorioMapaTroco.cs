/*
 * Runs the change-map report: the external configurator decides whether to generate it, then a
 * layout selection dialog is shown repeatedly while the user keeps the filter active. Each
 * accepted filter goes to a delegate started with BeginInvoke, while the UI thread pumps messages
 * until it completes. Occurrences collected by the filter are then listed in a grid, and EndInvoke
 * rethrows any exception raised during generation into the handlers around it.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioMapaTroco
    {
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, MapaTrocoFiltro filtro);

        /// <summary>
        /// Verifica as condições para fazer o relatório.
        /// </summary>
        public static void FazRelatorio(string titulo)
        {            
            Form applicationForm = ((WinApp)RadarWinApp.Current).MainForm;
            // The finally block restores the default cursor even when an exception leaves the
            // method.
            applicationForm.Cursor = Cursors.WaitCursor;           
            try
            {
                ExibeConfiguradorResult radarExterno = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "MAP", titulo, TipoDataRelatorio.DataInicio, TipoUtilizacaoLinhaSub.Nenhuma);
                // When the configurator declines, no dialog is shown and the method only resets
                // the cursor.
                if (radarExterno.GerarRelatorio)
                {
                    using (SelecaoLeiauteMapaTrocoForm form = new SelecaoLeiauteMapaTrocoForm())
                    {
                        form.Text = titulo;
                        form.ModeloRelatorio = radarExterno.nomeRelatorio;
                        form.Relatorio = "Mapa de Troco";
                        form.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Folha, "");

                        // Each pass reopens the dialog; Cancel breaks out, and otherwise the loop
                        // repeats only while ManterFiltroAtivado is true.
                        do
                        {
                            try
                            {
                                if (form.ShowDialog(applicationForm) == DialogResult.OK)
                                {
                                    MapaTrocoFiltro filtro = form.Filtro;

                                    GeraRelatorioEventHandler caller = new GeraRelatorioEventHandler(OnGeraRelatorio);

                                    IAsyncResult result = caller.BeginInvoke(radarExterno, filtro, null, null);

                                    // Pumping messages here keeps the main window repainting while
                                    // generation runs on another thread.
                                    while (!result.IsCompleted) { Application.DoEvents(); }

                                    // Occurrences are shown before EndInvoke, so they appear even
                                    // when generation failed and its exception is rethrown on the
                                    // next line.
                                    MostraOcorrencias(filtro.BuscaOcorrencias(), applicationForm);

									caller.EndInvoke(result);
                                }
                                else
                                    break;
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // Consistency errors are shown as information and do not end the
                                // loop, so the user can correct the filter and try again.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                // Other WK exceptions propagate unchanged; anything else is
                                // wrapped below with the report-specific message.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir relatório de mapa de troco.", ex);
                            }
                        } while (form.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                applicationForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the thread started by BeginInvoke; the document is disposed once the display
        /// call returns.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, MapaTrocoFiltro filtro)
        {
            using (DocumentoMapaTroco documento = new DocumentoMapaTroco(filtro))
            {
                RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador, null);
            }
        }

		private static void MostraOcorrencias(OcorrenciaCollection ocorrencias, Form form)
		{
			// A null or empty collection opens no window.
			if ((ocorrencias == null) || (ocorrencias.Count == 0))
			{
				return;
			}

			WKGridColumnCollection columns = new WKGridColumnCollection(new WKGridColumn[]
			{
				new WKGridColumn("Empresa", 100, "Empresa"),
				new WKGridColumn("Descrição", 260, "Message")
			});

			OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, form, "");
		}
    }
}
