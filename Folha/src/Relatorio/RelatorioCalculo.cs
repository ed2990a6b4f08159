/*
 * Static entry points for three payroll reports, each started from the main form. Each one sets a
 * wait cursor and shows a layout-selection dialog; the bank and calculation lists first run the
 * report configurator. On OK, the dialog's filter goes to a private On... method through a
 * delegate's BeginInvoke. The UI thread pumps messages until the call completes, and EndInvoke
 * then brings any worker exception back here. WK.WKException passes through unchanged, other
 * exceptions become WKBizException, and the finally block always restores the cursor.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Modulos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio
{
	public sealed class RelatorioCalculo
	{
		/// <summary>
		/// Private constructor, so the class is used only through its static members.
		/// </summary>
		private RelatorioCalculo()
		{}

		/// <summary>
		/// The receipt flow has no configurator step. The dialog registers only the RPG type with
		/// the Leiaute modeler, and its Filtro and first selected model go to
		/// OnGeraRelatorioReciboPagamento.
		/// </summary>
		public static void FazRelatorioReciboPagamentos(string titulo)
		{
			Form mainForm = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{							
                WinForms.SelecaoLeiauteReciboPagamentoForm frmOpcoes = new WinForms.SelecaoLeiauteReciboPagamentoForm();
                frmOpcoes.Text = titulo;
                frmOpcoes.AdicionaTipoLeiaute(Modulo.Folha, "RPG", TipoModelador.Leiaute, "Recibo de Pagamento");
                
                if (frmOpcoes.ShowDialog(mainForm) == DialogResult.OK)
				{
					GeraRelatorioCalculoPorFuncionarioEventHandler dlgt = new GeraRelatorioCalculoPorFuncionarioEventHandler(OnGeraRelatorioReciboPagamento);
					
					// Filtro and Selecionados[0] are read here, before the dialog is disposed on
					// the next line, so the worker only sees these captured values; moving Dispose
					// above this call would read from a disposed form.
					IAsyncResult result = dlgt.BeginInvoke(frmOpcoes.Filtro, frmOpcoes.Selecionados[0], null, null);
					frmOpcoes.Dispose();

					// Generation runs on a thread-pool thread, and this loop keeps the UI thread
					// processing messages until the worker finishes.
					while (!result.IsCompleted)
					{
						Application.DoEvents();
					}

					// EndInvoke rethrows any exception raised in the worker, so it reaches the
					// catch blocks below.
					dlgt.EndInvoke(result);
				}
				else
				{
					frmOpcoes.Dispose();
				}
			}
			catch (WK.WKException)
			{
				// Application exceptions keep their own type and message.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure, including ones from the worker, is wrapped with a
				// report-specific message and kept as the inner exception.
				throw new WKBizException("Não foi possível emitir os recibos de pagamento.", ex);
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Runs on the worker thread. A Documento modeler gets a GeradorDocumentos and any other a
        /// GeradorLeiautes, both built from the selected type's module, function and description.
        /// Only function code RPG generates anything: DocumentoReciboPagamento.Gera fills the
        /// generator with the chosen model, then GeAutoBaixarEEmitir is called for the filter's
        /// companies with fixed codes. Any other code returns without output.
        /// </summary>
        private static void OnGeraRelatorioReciboPagamento(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoReciboPagamento.FiltroReciboPagamento filtro, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute gerador = null;

            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
            {
                gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }
            else
            {
                gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }

            if (selecionado.TipoLeiaute.Funcao == "RPG")
            {
                DocumentoReciboPagamento.Gera(gerador, filtro, selecionado.Modelo, true);

                RadarInstance.GeAutoBaixarEEmitir(filtro.Empresas, 1007u, (ushort)1);
            }
        }

        /// <summary>
        /// Delegate with the same signature as OnGeraRelatorioReciboPagamento, giving BeginInvoke
        /// and EndInvoke typed parameters.
        /// </summary>
        private delegate void GeraRelatorioCalculoPorFuncionarioEventHandler(DocumentoReciboPagamento.FiltroReciboPagamento filtro, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado);

		/// <summary>
		/// Runs the report configurator for RBC first. When it returns GerarRelatorio false,
		/// nothing else happens except restoring the cursor; otherwise its result travels with the
		/// filter to the worker.
		/// </summary>
		internal static void FazRelatorioRelacaoBancaria(string titulo)
		{
			Form mainForm = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
                // ConfiguraRelatorio sits outside the inner try, so its exceptions skip the
                // WKBizException wrapping and reach the caller as thrown.
                RadarInterop.ExibeConfiguradorResult docConfigurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RBC", titulo, RadarInterop.TipoDataRelatorio.Integracao);

				if (docConfigurador.GerarRelatorio)
				{
					try
					{
                        WinForms.SelecaoLeiauteRelacaoBancariaForm frmOpcoes = new WinForms.SelecaoLeiauteRelacaoBancariaForm();
                        frmOpcoes.Text = titulo;
                        frmOpcoes.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.WKRel, "");

                        if (frmOpcoes.ShowDialog(mainForm) == DialogResult.OK)
						{
							GeraRelatorioRelacaoBancariaEventHandler dlgt = new GeraRelatorioRelacaoBancariaEventHandler(OnGeraRelatorioRelacaoBancaria);
							
							// As in the receipt flow, the filter is captured before the dialog is
							// disposed.
							IAsyncResult result = dlgt.BeginInvoke(docConfigurador, frmOpcoes.Filtro, null, null);
							frmOpcoes.Dispose();

							while (!result.IsCompleted)
							{
								Application.DoEvents();
							}

							dlgt.EndInvoke(result);
						}
						else
						{
							frmOpcoes.Dispose();
						}
					}
					catch (WK.WKException)
					{
						throw;
					}
					catch (Exception ex)
					{
						throw new WKBizException("Não foi possível emitir a relação de líquidos a pagar.", ex);
					}
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// GerarMultiJanela chooses the display call. When it is set, the document itself, the
        /// company list and the configurator go to ExibeRelatoriosWKRel. Otherwise the report is
        /// generated here for all selected companies under configurador.nomeRelatorio, and only the
        /// finished result is passed for display.
        /// </summary>
        private static void OnGeraRelatorioRelacaoBancaria(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria.FiltroRelacaoBancaria filtro)
        {
            ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria doc = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria(filtro);

            if (filtro.GerarMultiJanela)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
            }
            else
            {
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
            }
        }

        /// <summary>
        /// Delegate matching OnGeraRelatorioRelacaoBancaria for the asynchronous call.
        /// </summary>
        private delegate void GeraRelatorioRelacaoBancariaEventHandler(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria.FiltroRelacaoBancaria filtro);

		/// <summary>
		/// Same flow as FazRelatorioRelacaoBancaria, using function code RCA, the calculation-list
		/// dialog and its own error message.
		/// </summary>
		public static void FazRelatorioRelacaoCalculo(string titulo)
		{
			Form mainForm = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
                RadarInterop.ExibeConfiguradorResult docConfigurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RCA", titulo, RadarInterop.TipoDataRelatorio.Integracao);

				if (docConfigurador.GerarRelatorio)
				{
					try
					{
						WinForms.SelecaoLeiauteRelacaoCalculoForm frmOpcoes = new WinForms.SelecaoLeiauteRelacaoCalculoForm();
						frmOpcoes.Text = titulo;
                        frmOpcoes.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.WKRel, "");

						if (frmOpcoes.ShowDialog(mainForm) == DialogResult.OK)
						{
							GeraRelatorioRelacaoCalculoEventHandler dlgt = new GeraRelatorioRelacaoCalculoEventHandler(OnGeraRelatorio);
							
							IAsyncResult result = dlgt.BeginInvoke(docConfigurador, frmOpcoes.Filtro, null, null);
							frmOpcoes.Dispose();

							while (!result.IsCompleted)
							{
								Application.DoEvents();
							}

							dlgt.EndInvoke(result);
						}
						else
						{
							frmOpcoes.Dispose();
						}
					}
					catch (WK.WKException)
					{
						throw;
					}
					catch (Exception ex)
					{
						throw new WKBizException("Não foi possível emitir a relação de cálculos.", ex);
					}
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Same two display paths as OnGeraRelatorioRelacaoBancaria, switched here by
        /// GerarMultiJanelas.
        /// </summary>
        private static void OnGeraRelatorio(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoCalculo.FiltroRelacaoCalculo filtro)
        {
            ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoCalculo doc = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoCalculo(filtro);

            if (filtro.GerarMultiJanelas)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
            }
            else
            {
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
            }
        }
        
        /// <summary>
        /// Delegate matching OnGeraRelatorio for the asynchronous call.
        /// </summary>
        private delegate void GeraRelatorioRelacaoCalculoEventHandler(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoCalculo.FiltroRelacaoCalculo filtro);
	}
}
