/*
 * Runs the vale-transporte postings report. The report configurator is opened with function code
 * "VTL", and the filter dialog is shown only if the configurator returns GerarRelatorio. Each
 * confirmed filter becomes a DocumentoLancamentoValeTransporte, produced on a worker delegate
 * while the UI thread pumps messages. The dialog repeats while ManterFiltroAtivado is set, and the
 * cursor is reset in the finally block.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK;

namespace Folha.Relatorios {

	internal static class RelatorioLancamentosVT {

		private delegate void GeraRelatorioValeTransporteEventHandler(ExibeConfiguradorResult configurador, RelatorioLancamentoVTFiltro filtro);

		public static void FazRelatorio(string titulo) {
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try {
				// If the configurator returns without GerarRelatorio, the method ends without
				// showing any dialog and only the cursor is restored.
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "VTL", titulo,
																TipoDataRelatorio.SemData, TipoUtilizacaoLinhaSub.Normal);
						
				if (configurador.GerarRelatorio) {
					using (RelatorioLctoValeTransporteForm form = new RelatorioLctoValeTransporteForm {
						Text = titulo,
						ModeloRelatorio = configurador.nomeRelatorio,
						Relatorio = "Lançamentos de Vale-Transporte"
					}) {
						form.AdicionaTipoLeiaute(
							Modulo.Folha,
							"",
							ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop,
							"");

						do {
							try {
								if (form.ShowDialog(mainForm) == DialogResult.OK) {
									GeraRelatorioValeTransporteEventHandler encerraRelEvent = new GeraRelatorioValeTransporteEventHandler(OnGeraRelatorio);
									// The same configurator result is reused on every pass of the
									// loop; only the filter changes between runs.
									IAsyncResult relAsyncResult = encerraRelEvent.BeginInvoke(configurador, form.Filtro, null, null);

									while (!relAsyncResult.IsCompleted) {
										Application.DoEvents();
									}

									encerraRelEvent.EndInvoke(relAsyncResult);
								} else {
									return;
								}
							} catch (WKConsistenciaException ex) {
								// A validation failure is only reported, so the dialog comes back
								// when the filter is kept. Other WK exceptions propagate, and the
								// rest are wrapped in WKBizException.
								System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
							} catch (WKException) {
								throw;
							} catch (System.Exception ex) {
								throw new WKBizException("Não foi possível exibir relatório de vale-transporte.", ex);
							}
						} while (form.ManterFiltroAtivado);
					}
				}
			} finally {
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioLancamentoVTFiltro filtro) {
            // The document is built from the filter and shown for the current company only
            // (RadarInstance.EmpresaAtual).
            DocumentoLancamentoValeTransporte doc = new DocumentoLancamentoValeTransporte(filtro);
			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, doc, configurador);
		}
	}
}
