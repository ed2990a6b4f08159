/*
 * Runs the averages report in one of two forms chosen by TipoRelatorioMedia. Media opens the
 * averages dialog, and any other value opens the forecast-of-averages dialog; both share the base
 * type SelecaoLeiauteMedias. Once the configurator with code "MED" allows generation, each
 * confirmed filter is rendered by a delegate invoked asynchronously while the UI thread pumps
 * messages. The dialog repeats while ManterFiltroAtivado is set.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace Folha.Relatorios {

	internal static class RelatorioMedias {

		private delegate void GeraRelatorioEventHandler(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Biz.Relatorio.MediaFiltroRel filtro);

		public static void FazRelatorio(string titulo, TipoRelatorioMedia tipoRelatorioMedia) {
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "MED", titulo,
																ELDETEC.Radar.RadarInterop.TipoDataRelatorio.SemData, ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.Normal);
			// Declared outside the try so the finally block can dispose whichever dialog was
			// created. It stays null when the configurator declines, which is why the null check
			// is needed.
			SelecaoLeiauteMedias form = null;

			try {
				if (configurador.GerarRelatorio) {
					if (tipoRelatorioMedia == TipoRelatorioMedia.Media) {
						form = new SelecaoLeiauteRelacaoMediasForm(ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop, false) {
							Text = titulo,
							ModeloRelatorio = configurador.nomeRelatorio,
							Relatorio = "Relatorio Médias"
						};
					} else {
						// Tipo Previsão de Médias
						form = new SelecaoLeiauteRelacaoPrevisaoMediasForm(ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop, false) {
							Text = titulo,
							ModeloRelatorio = configurador.nomeRelatorio,
							Relatorio = "Relatorio Médias"
						};
					}
					form.AdicionaTipoLeiaute(
						Modulo.Folha,
						"",
						ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop,
						"");

					// Cancel returns from inside the try, so the finally block still disposes the
					// dialog and restores the cursor.
					do {
						try {
							if (form.ShowDialog(mainForm) == DialogResult.OK) {
								GeraRelatorioEventHandler encerraRelEvent = new GeraRelatorioEventHandler(OnGeraRelatorio);
								IAsyncResult relAsyncResult = encerraRelEvent.BeginInvoke(configurador, form.Filtro, null, null);

								while (!relAsyncResult.IsCompleted) {
									Application.DoEvents();
								}

								encerraRelEvent.EndInvoke(relAsyncResult);
							} else {
								return;
							}
						} catch (WKConsistenciaException ex) {
							// A validation failure is shown as information and the loop continues.
							// Other WK exceptions propagate, and any other exception is wrapped in
							// WKBizException.
							System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        } catch (WKException) {
							throw;
						} catch (System.Exception ex) {
							throw new WKBizException("Não foi possível exibir relatório de relação de médias.", ex);
						}
					} while (form.ManterFiltroAtivado);
				}
			} finally {
				// Disposed by hand instead of with using, because the concrete dialog type is only
				// decided in the branch above.
				if (form != null) {
					form.Dispose();
				}
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(
			ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, 
			ELDETEC.Radar.Folha.Biz.Relatorio.MediaFiltroRel filtro) {

			// The document is disposed after the display call returns, in both branches.
			using (DocumentoMedias documento = new DocumentoMedias()) {
				documento.SetFiltro(filtro);
				// With GerarMultiJanelas set, the document and the company list go to the
				// per-company display overload. Otherwise GeraRelatorio first builds one report
				// across all of the filter's companies, and that report is then displayed with the
				// configurator.
				if (filtro.GerarMultiJanelas) {
					RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador);
				} else {
					RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
				}
			}
		}
	}
}
