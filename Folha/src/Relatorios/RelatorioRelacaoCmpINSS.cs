/*
 * Runs the INSS compensation report in one of two groupings selected by porOrigem. The flag sets
 * the model code, the report name, the dialog's PorOrigem property and which handler builds the
 * document. Generation runs through an asynchronously invoked delegate while the UI thread pumps
 * messages, and the dialog is shown again while ManterFiltroAtivado is set.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;

namespace Folha.Relatorios {
	internal static class RelatorioRelacaoCmpINSS {

		private delegate void GeraRelatorioRelacaoCmpINSSEventHandler(ExibeConfiguradorResult configurador,
			RelatorioRelacaoCmpINSSFiltro filtro);

		public static void FazRelatorio(string formTitulo, bool porOrigem) {
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try {
				// The defaults give the by-GPS variant. A porOrigem of true switches both values,
				// giving code "CIO" with the "Por Origem" report name.
				string nomeModelo = "CIG";
				string relatorio = "Relatório de Compensação - Por GPS";

				if (porOrigem) {
					nomeModelo = "CIO";
					relatorio = "Relatório de Compensação - Por Origem";
				}

				// The report name, not formTitulo, is given to the configurator; formTitulo is
				// only used as the dialog caption.
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(ELDETEC.Radar.Modulo.Folha, 
					nomeModelo, relatorio,
					TipoDataRelatorio.SemData, 
					TipoUtilizacaoLinhaSub.Normal);

				if (configurador.GerarRelatorio) {
					SelecaoLeiauteRelacaoCmpINSSForm form = new SelecaoLeiauteRelacaoCmpINSSForm {
						Text = formTitulo,
						ModeloRelatorio = configurador.nomeRelatorio,
						Relatorio = relatorio,
						PorOrigem = porOrigem
					};
					// The object initializer runs before using, so the dialog is disposed on every
					// exit from the block, including cancel.
					using (form) {
						form.AdicionaTipoLeiaute(
							ELDETEC.Radar.Modulo.Folha, 
							"",
							ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop,
							"");

						do {
							try {
								if (form.ShowDialog(mainForm) == DialogResult.OK) {
									// The delegate is chosen on each pass. Both handlers take the
									// same arguments and differ only in the document class they
									// build.
									GeraRelatorioRelacaoCmpINSSEventHandler encerraRelEvent =
										porOrigem ? new GeraRelatorioRelacaoCmpINSSEventHandler(OnGeraRelatorioPorOrigem) :
										new GeraRelatorioRelacaoCmpINSSEventHandler(OnGeraRelatorioPorGPS);
									IAsyncResult relAsyncResult = encerraRelEvent.BeginInvoke(configurador, form.Filtro, null, null);

									while (!relAsyncResult.IsCompleted) {
										Application.DoEvents();
									}

									encerraRelEvent.EndInvoke(relAsyncResult);
								} else {
									return;
								}
							} catch (WKConsistenciaException ex) {
								// Validation messages are captioned with the report name rather
								// than the dialog title.
								System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, relatorio, MessageBoxButtons.OK, MessageBoxIcon.Information);
							} catch (WKException) {
								throw;
							} catch (System.Exception ex) {
								throw new WKBizException("Não foi possível exibir a relação de compensações de INSS.", ex);
							}
						} while (form.ManterFiltroAtivado);
					}
				}
			} finally {
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioPorOrigem(ExibeConfiguradorResult configurador,
			RelatorioRelacaoCmpINSSFiltro filtro) {
			DocumentoRelacaoCmpINSSPorOrigem documento = new DocumentoRelacaoCmpINSSPorOrigem(filtro);
			// With SepararRelatoriosPorEmpresa set, the document and the company list go to the
			// per-company display overload. Otherwise one report is generated over all of the
			// filter's companies and shown.
			if (filtro.SepararRelatoriosPorEmpresa) {
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador);
			} else {
				RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
			}
		}

		private static void OnGeraRelatorioPorGPS(ExibeConfiguradorResult configurador,
			RelatorioRelacaoCmpINSSFiltro filtro) {
			DocumentoRelacaoCmpINSSPorGPS documento = new DocumentoRelacaoCmpINSSPorGPS(filtro);
			// Same branching as the by-origin handler, using the GPS document.
			if (filtro.SepararRelatoriosPorEmpresa) {
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador);
			} else {
				RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
			}
		}
	}
}
