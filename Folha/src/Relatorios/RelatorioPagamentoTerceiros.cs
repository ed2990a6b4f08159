/*
 * Runs the third-party payments report. The configurator is opened with code "RPT" and dynamic
 * sub-line use, and the filter dialog is offered layouts for the same code. Each confirmed filter
 * is completed with base company data and displayed on a worker delegate while the UI thread pumps
 * messages. The loop repeats while ManterFiltroAtivado is set, and the cursor is restored on every
 * exit.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Relatorio;
using WK;

namespace Folha.Relatorios {

	internal static class RelatorioPagamentoTerceiros {

		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroRelPagamentoTerceiro filtro);

		public static void FazRelatorio(string titulo) {
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try {

				// Unlike the other reports in this folder, sub-lines are configured as
				// TipoUtilizacaoLinhaSub.Dinamica.
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RPT", titulo,
																TipoDataRelatorio.SemData, TipoUtilizacaoLinhaSub.Dinamica);
				if (configurador.GerarRelatorio) {
					using (SelecaoLeiautePagamentoTerceirosForm form = new SelecaoLeiautePagamentoTerceirosForm {
						Text = titulo,
						ModeloRelatorio = configurador.nomeRelatorio,
						Relatorio = "Relação de Pagamentos"
					}) {
						// Passes the report code and the title, where the other reports here pass
						// empty strings.
						form.AdicionaTipoLeiaute(
							Modulo.Folha, 
							"RPT", 
							ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Interop, titulo);
						do {
							try {
								if (form.ShowDialog(mainForm) == DialogResult.OK) {
									GeraRelatorioEventHandler encerraRelEvent = new GeraRelatorioEventHandler(OnGeraRelatorioPagamentoTerceiros);
									IAsyncResult relAsyncResult = encerraRelEvent.BeginInvoke(configurador, form.Filtro, null, null);

									while (!relAsyncResult.IsCompleted) {
										Application.DoEvents();
									}

									encerraRelEvent.EndInvoke(relAsyncResult);
								} else {
									return;
								}
							} catch (WKConsistenciaException ex) {
								System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
							} catch (WKException) {
								throw;
							} catch (System.Exception ex) {
								throw new WKBizException("Não foi possível emitir o relatório de pagamentos de terceiros.", ex);
							}
						} while (form.ManterFiltroAtivado);
					}
				}
			} finally {
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioPagamentoTerceiros(ExibeConfiguradorResult configurador, FiltroRelPagamentoTerceiro filtro) {
			using (DocumentoPagamentoTerceiros documento = new DocumentoPagamentoTerceiros()) {
				// The base filter must be set before display. It limits the scope to the current
				// company alone and carries the document's module and function plus the model name
				// chosen in the configurator.
				filtro.SetDadosFiltroBase(new FiltroBaseWKRel(
					TipoFiltroBaseWKRel.Empresa,
					new AbreEmpresaResult[] { RadarInstance.EmpresaAtual },
					documento.GetModulo(),
					documento.GetFuncao(), 
					configurador.nomeRelatorio));

				RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
			}
		}
	}
}
