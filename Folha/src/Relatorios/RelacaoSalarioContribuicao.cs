/*
 * Produces the salary-contribution report. It first shows the report configurator, then a layout
 * and filter dialog, and generates one report for each confirmed filter. Generation runs through a
 * delegate's asynchronous call while the UI thread pumps messages until it finishes. The dialog
 * reopens as long as its ManterFiltroAtivado flag is set, so several reports can share one
 * configurator result. The main form's wait cursor is reset in finally, whether the run ends
 * normally or with an exception.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;


namespace Folha.Relatorios {
    internal static class RelacaoSalarioContribuicao {
        private delegate void GeraRelacaoSalarioContribuicaoEventHandler( ExibeConfiguradorResult configurador, FiltroSalarioContribuicao filtro );

        public static void FazRelatorioSalarioContribuicao(string titulo) {
			Form mainForm = ( ( WinApp )RadarWinApp.Current ).MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try {
				ExibeConfiguradorResult result = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                                                "RSC",
				                                                                 titulo,
				                                                                 TipoDataRelatorio.Competencia,
				                                                                 TipoUtilizacaoLinhaSub.Flexivel);

				if ( result.GerarRelatorio ) {
					using ( var selecionaLayout = new SelecaoLeiauteSalarioContribuicaoForm() ) {
						selecionaLayout.Text = titulo;
						selecionaLayout.ModeloRelatorio = result.nomeRelatorio;
                        selecionaLayout.Relatorio = "Relação de Salários Contribuição";
						selecionaLayout.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.WKRelatorio, "");
						
                        do {
                            try {
                                if (selecionaLayout.ShowDialog(mainForm) == DialogResult.OK) {
                                    var raiseMethod = new GeraRelacaoSalarioContribuicaoEventHandler(OnGeraRelacaoSalarioContribuicao);
                                    // BeginInvoke runs the generator off the UI thread. The
                                    // DoEvents loop keeps the window responsive, and EndInvoke
                                    // rethrows any exception from the worker so the catch clauses
                                    // below receive it.
                                    IAsyncResult async = raiseMethod.BeginInvoke(result, selecionaLayout.Filtro, null, null);
                                    while (!async.IsCompleted)
                                        Application.DoEvents();
                                    raiseMethod.EndInvoke(async);
                                } else
                                    break;
                            }
                            catch ( WKConsistenciaException ex ) {
                                // Consistency errors are shown as an information message and do
                                // not end the loop, so the user can correct the filter.
                                MessageBox.Show( mainForm, (ex as Exception).Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information );
                            }
                            catch ( WKException ){
							throw;
						}
						catch ( Exception ex ) {
                            // Exceptions outside the WK types are wrapped with a user-facing
                            // message; WKException is rethrown unchanged by the clause above.
                            throw new WKBizException("Não foi possível emitir a relação de Salário Contribuição.", ex);
						}
                        } while (selecionaLayout.ManterFiltroAtivado);
					}
				}
			}
			finally {
				mainForm.Cursor = Cursors.Default;
			}
		}

        private static void OnGeraRelacaoSalarioContribuicao(ExibeConfiguradorResult configurador, FiltroSalarioContribuicao filtro) {

            using (var geradorRel = new DocumentoSalarioContribuicao()) {
				// The filter's base data names only the current company, with the module and
				// function from the generator and the report name chosen in the configurator. The
				// generator is disposed once the report has been shown.
				filtro.SetDadosFiltroBase( new FiltroBaseWKRel(
												TipoFiltroBaseWKRel.MultiEmpresa,
                                              new AbreEmpresaResult[] { RadarInstance.EmpresaAtual },
												 geradorRel.GetModulo(),
												 geradorRel.GetFuncao(),
												 configurador.nomeRelatorio ) );

                RadarWinApp.ExibeRelatoriosWKRel(configurador, geradorRel, filtro);
			}
		}

	}
}
