/*
 * Runs the two alimony reports. The relation report is configured under "RPA" and shown through
 * WKRel. The receipt report skips the configurator and generates from the layout chosen in its
 * dialog via DocumentoPensaoAlimenticia.Gera. Both use the same pattern: a dialog loop kept open
 * by ManterFiltroAtivado, an asynchronously invoked delegate with DoEvents pumping, and EndInvoke
 * surfacing worker exceptions. Consistency errors are shown, and other non-WK exceptions are
 * wrapped in WKBizException.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
	static class RelatorioRelacaoPensoesAlimenticias
	{
		private delegate void GeraRelatorioRelacaoPensoesAlimenticiasEventHandler(ExibeConfiguradorResult configurador, RelatorioRelacaoPensoesAlimenticiasFiltro filtro);
		private delegate void GeraRelatorioReciboPensaoAlimenticiaEventHandler(DocumentoPensaoAlimenticia.Filtro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

		public static void FazRelatorioRelacaoPensaoAlimenticia(string titulo)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
				                                                                       "RPA",
				                                                                       titulo,
				                                                                       TipoDataRelatorio.AtualObrigatoria,
																					   TipoUtilizacaoLinhaSub.Nenhum);
				// Declining the configurator ends the flow before the layout dialog is created.
				if (configurador.GerarRelatorio)
				{
					using (SelecaoLeiauteRelacaoPensoesAlimenticiasForm leiauteForm = new SelecaoLeiauteRelacaoPensoesAlimenticiasForm())
					{
						leiauteForm.Text = titulo;
						leiauteForm.ModeloRelatorio = configurador.nomeRelatorio;
						leiauteForm.Relatorio = "Relatório de Pensões Alimentícias";
						leiauteForm.AdicionaTipoLeiaute(Modulo.Folha, "", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.WkRel);

						do
						{
							try
							{
								if (leiauteForm.ShowDialog(form) == System.Windows.Forms.DialogResult.OK)
								{
									GeraRelatorioRelacaoPensoesAlimenticiasEventHandler GeraEvento = new GeraRelatorioRelacaoPensoesAlimenticiasEventHandler(OnGeraRelatorioRelacaoPensaoAlimenticia);
									// The filter is read from the form on the UI thread and handed
									// to the worker, and the dialog stays open behind the DoEvents
									// loop.
									IAsyncResult asyncResult = GeraEvento.BeginInvoke(configurador, leiauteForm.Filtro, null, null);
									while (!(asyncResult.IsCompleted))
									{
										System.Windows.Forms.Application.DoEvents();
									}

									// Exceptions from the worker are rethrown here and handled by
									// the catch clauses below.
									GeraEvento.EndInvoke(asyncResult);
								}
								else
								{
									break;
								}
							}
							catch (WKConsistenciaException c_Exception)
							{
								// Consistency errors are shown and swallowed, so the loop can
								// reopen the dialog if the filter is kept active.
								System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, titulo,
									System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							}
							catch (WKException)
							{
								throw;
							}
							catch (Exception c_Exception)
							{

								throw new WKBizException("Não foi possível exibir a relação de pensões alimentícias.", c_Exception);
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

		/// <summary>
		/// SetFiltro runs before either branch so both use the same filter. The document is
		/// disposed only after the viewer call returns.
		/// </summary>
		private static void OnGeraRelatorioRelacaoPensaoAlimenticia(ExibeConfiguradorResult configurador,
		                                                            RelatorioRelacaoPensoesAlimenticiasFiltro filtro)
		{
			using (DocumentoRelacaoPensoesAlimenticias documento = new DocumentoRelacaoPensoesAlimenticias())
			{
                documento.SetFiltro(filtro);

                // When true, the company list and the document itself go to the viewer with the
                // configurator. Otherwise, one report is generated here over all filtro.Empresas
                // with the configured report name and passed on already built.
                if (filtro.SepararRelatoriosPorEmpresa)
				{
					RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
				}
				else
				{
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(
                    filtro.Empresas,
                    configurador.nomeRelatorio));
                }
			}
		}

		public static void FazRelatorioReciboPensaoAlimenticia(string titulo)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Uses no report configurator, so the dialog opens directly and only its filter
				// and chosen layout drive generation.
				using (SelecaoLeiauteReciboPensaoAlimenticiaForm leiauteForm = new SelecaoLeiauteReciboPensaoAlimenticiaForm(true, true, true))
				{
					leiauteForm.Text = titulo;
					leiauteForm.AdicionaTipoLeiaute();

					do
					{
						try
						{
							if (leiauteForm.ShowDialog(form) == System.Windows.Forms.DialogResult.OK)
							{
								GeraRelatorioReciboPensaoAlimenticiaEventHandler GeraEvento = new GeraRelatorioReciboPensaoAlimenticiaEventHandler(OnGeraRelatorioReciboPensaoAlimenticia);
								// Only the first selected layout is sent to the worker, together
								// with the dialog's filter.
								IAsyncResult asyncResult = GeraEvento.BeginInvoke(leiauteForm.Filtro, leiauteForm.Selecionados[0], null, null);
								while (!(asyncResult.IsCompleted))
								{
									System.Windows.Forms.Application.DoEvents();
								}

								GeraEvento.EndInvoke(asyncResult);
							}
							else
							{
								break;
							}
						}
						catch (WKConsistenciaException c_Exception)
						{
							System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, titulo,
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception c_Exception)
						{

							// Non-WK failures are wrapped with a receipts-specific message, and WK
							// exceptions propagate unchanged.
							throw new WKBizException("Não foi possível exibir os recibos de pensões alimentícias.", c_Exception);
						}
					}
					while (leiauteForm.ManterFiltroAtivado);
				}
			}
			finally
			{
				form.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private static void OnGeraRelatorioReciboPensaoAlimenticia(DocumentoPensaoAlimenticia.Filtro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			// A chosen layout whose function differs from DocumentoPensaoAlimenticia.FUNCAO
			// produces nothing and shows no message. Generation always uses the current company.
			if (selecionado.TipoLeiaute.Funcao == DocumentoPensaoAlimenticia.FUNCAO)
			{
				DocumentoPensaoAlimenticia.Gera(RadarInstance.EmpresaAtual, selecionado.TipoLeiaute, filtro, selecionado.Modelo, true, 0);
			}
		}
	}
}
