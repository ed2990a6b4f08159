/*
 * Runs the cost-centre rateio report for the Folha module. The report configurator is shown first,
 * and the layout and filter dialog opens only if the configurator asks to generate. Each confirmed
 * dialog passes the configurator result and the chosen filter to OnGeraRelatorioRateioCC, which
 * runs off the UI thread while this thread pumps messages until it finishes. The dialog reopens
 * for another run while its keep-filter option is set, and the wait cursor is restored on every
 * exit.
 */
using System;
using WK;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
	/// <summary>
	/// Relatório de Rateios por centro de custo
	/// </summary>
	public sealed class RelatorioRateioCC
	{
		/// <summary>
		/// Private, so the class is used only through its static method.
		/// </summary>
		private RelatorioRateioCC()
		{
		}

		#region Callbacks
		public delegate void GeraRelatorioRateioCCEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoRateioCC filtro);
		#endregion

		public static void FazRelatorioRateioCC(string titulo)
		{
			ELDETEC.Radar.Windows.SetCursorForm.SetWaitCursor();
			try
			{
				ExibeConfiguradorResult exibeConfiguradorResult =
					RadarWinApp.ConfiguraRelatorio(
						Modulo.Folha,
						"RAT",
						titulo,
						TipoUtilizacaoLinhaSub.TransformaeCalcula);

				if (exibeConfiguradorResult.GerarRelatorio)
				{
					using (SelecaoLeiauteRelacaoRateioCCForm form = new SelecaoLeiauteRelacaoRateioCCForm())
					{
						form.Text = titulo;
						form.ModeloRelatorio = exibeConfiguradorResult.nomeRelatorio;
						form.Relatorio = "Rateio Centro de Custos";
						form.AdicionaTipoLeiaute(Modulo.Folha, "RAT", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.FolhaPagamento, "");
						do
						{
							try
							{
								if (form.ShowDialog() == DialogResult.OK)
								{
									GeraRelatorioRateioCCEventHandler callBackGeraRelatorioRateioCC = new GeraRelatorioRateioCCEventHandler(OnGeraRelatorioRateioCC);
									// BeginInvoke runs the generation on a thread pool thread, and
									// the loop below keeps the window repainting with DoEvents.
									// EndInvoke then rethrows here any exception raised during
									// generation, so the catch blocks also handle those.
									IAsyncResult iar = callBackGeraRelatorioRateioCC.BeginInvoke(exibeConfiguradorResult, form.Filtro, null, null);
									while (!iar.IsCompleted)
									{
										Application.DoEvents();
									}

									callBackGeraRelatorioRateioCC.EndInvoke(iar);
								}
								else
								{
									return;
								}
							}
							catch (WKException)
							{
								throw;
							}
							catch (Exception exce)
							{
								// Any non-ELDETEC exception is wrapped with a user message;
								// ELDETEC exceptions pass through unchanged.
								throw new WKBizException("Não foi possível exibir relatório de Rateios por centro de custo.", exce);
							}
						}
						while (form.ManterFiltroAtivado);

						return;
					}
				}
			}
			finally
			{
				ELDETEC.Radar.Windows.SetCursorForm.SetDefaultCursor();
			}
		}

		private static void OnGeraRelatorioRateioCC(ExibeConfiguradorResult configurador, FiltroRelacaoRateioCC filtro)
		{
			DocumentoRateioCC documento = new DocumentoRateioCC();
			documento.SetFiltro(filtro);
			RadarWinApp.ExibeRelatoriosWKRel(ELDETEC.Radar.RadarInstance.EmpresaAtual, documento, configurador, null);
		}
	}
}
