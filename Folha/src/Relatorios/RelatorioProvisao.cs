/*
 * Runs the provisions report. The report configurator is opened under code "PRV", and a layout
 * dialog then collects a FiltroProvisao. The report is built through a delegate invoked
 * asynchronously while the UI thread keeps pumping messages. OnGeraRelatorioProvisao fills in the
 * filter's company, module and function, re-initializes the document and hands it to the WKRel
 * viewer. The dialog reopens for further emissions while ManterFiltroAtivado is true.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
	static class RelatorioProvisao
	{
		#region Eventos

		private delegate void GeraRelatorioProvisaoEventHandler(ExibeConfiguradorResult configurador, FiltroProvisao filtro);

		#endregion

		#region RelatorioProvisao

		public static void FazRelatorioProvisao(string titulo)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			// The wait cursor covers the configurator, the dialog and the generation, and the
			// finally block restores it even when any of them throws.
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
																					   "PRV",
																					   titulo,
																					   TipoDataRelatorio.AtualObrigatoria,
																					   TipoUtilizacaoLinhaSub.AdicionaLinhaRelatorioMoedaSemNumSeq);
				// If the user declines the configurator, no layout dialog is shown and the method
				// only restores the cursor.
				if (configurador.GerarRelatorio)
				{
					using (SelecaoLeiauteProvisaoForm leiauteForm = new SelecaoLeiauteProvisaoForm())
					{
						leiauteForm.Text = titulo;
						leiauteForm.ModeloRelatorio = configurador.nomeRelatorio;
						leiauteForm.Relatorio = "Relatório de Provisões Texto";
						leiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "PRV", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.WkRel);

						do
						{
							try
							{
								if (leiauteForm.ShowDialog(form) == System.Windows.Forms.DialogResult.OK)
								{
									GeraRelatorioProvisaoEventHandler GeraEvento = new GeraRelatorioProvisaoEventHandler(OnGeraRelatorioProvisao);
									// The worker takes the filter read from the form here on the
									// UI thread. The DoEvents loop keeps the main form repainting
									// until it finishes.
									IAsyncResult asyncResult = GeraEvento.BeginInvoke(configurador, leiauteForm.Filtro, null, null);
									while (!(asyncResult.IsCompleted))
									{
										System.Windows.Forms.Application.DoEvents();
									}

									// EndInvoke rethrows any exception raised by the worker, so
									// the catch clauses below also handle generation failures.
									GeraEvento.EndInvoke(asyncResult);
								}
								else
								{
									break;
								}
							}
							catch (WKConsistenciaException c_Exception)
							{
								// Consistency errors are shown and swallowed, and the loop
								// condition then decides whether the dialog reopens.
								System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, titulo,
									System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							}
							catch (WKException)
							{
								throw;
							}
							catch (Exception c_Exception)
							{

								// Any exception that is not a WKException is wrapped, so callers
								// only ever receive WK exception types.
								throw new WK.WKBizException("Não foi possível emitir o relatório de provisões.", c_Exception);
							}
						}
						while (leiauteForm.ManterFiltroAtivado);
					}
				}
			}
			finally
			{
				form.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private static void OnGeraRelatorioProvisao(ExibeConfiguradorResult configurador, FiltroProvisao filtro)
		{
			using (DocumentoProvisao relatorio = new DocumentoProvisao())
			{
				// These assignments overwrite whatever the dialog put in the filter: one company
				// (the current one), plus the document's own module and function.
				filtro.TipoFiltroBaseWKRel = TipoFiltroBaseWKRel.UnicaEmpresa;
				filtro.AbreEmpresaResult = new AbreEmpresaResult[] { RadarInstance.EmpresaAtual };
				filtro.Modulo = relatorio.GetModulo();
				filtro.Funcao = relatorio.GetFuncao();
				filtro.RelatorioSelecionado = configurador.nomeRelatorio;

				//precisa reinicializar o relatório porque o objeto filtro, novo, impacta os resultados do relatório
				relatorio.Inicializa(RadarInstance.EmpresaAtual, filtro);

				RadarWinApp.ExibeRelatoriosWKRel(configurador, relatorio, filtro);
			}
		}

		#endregion
	}
}
