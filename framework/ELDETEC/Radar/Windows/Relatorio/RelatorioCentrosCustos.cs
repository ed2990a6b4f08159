/*
 * Issues the cost centres report (CCU). The report configurator is asked first, and only when it
 * allows generation does the layout window open. Each OK on that window hands the configurator and
 * the window's filter to OnGeraRelatorio, which fills a DocumentoCentrosCustos and shows it. The
 * writing runs through an asynchronous delegate call while the calling thread keeps pumping window
 * messages. The window reopens after each report for as long as its keep-filter option is set.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// Operacionais > Centros de Custos (CCU) of the module open (Folha's and Ponto's): the name of the report, the
	/// choice (SelecaoLeiauteRelacaoCentrosCustosForm), then DocumentoCentrosCustos in the preview.
	/// </summary>
	public static class RelatorioCentrosCustos
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoCentrosCustos filtro);

		public static void FazRelatorioCentrosCustos(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(RadarInstance.Modulo, "CCU", titulo, TipoDataRelatorio.DataDoSistema);
				if (!configurador.GerarRelatorio)
					return;
				using (SelecaoLeiauteRelacaoCentrosCustosForm form = new SelecaoLeiauteRelacaoCentrosCustosForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Centros de Custos" })
				{
					form.AdicionaTipoLeiaute(RadarInstance.Modulo, "CCU", TipoModelador.WKRelatorio, titulo);
					do
					{
						if (form.ShowDialog(mainForm) != DialogResult.OK)
							return;
						try
						{
							GeraRelatorioEventHandler gera = OnGeraRelatorio;
							// EndInvoke rethrows whatever OnGeraRelatorio raised, so the catches
							// below see it: WK exceptions pass unchanged, and all others are
							// wrapped with this report's message.
							IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							gera.EndInvoke(resultado);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir o relatório de centros de custos.", ex);
						}
					} while (form.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroRelacaoCentrosCustos filtro)
		{
			using (DocumentoCentrosCustos documento = new DocumentoCentrosCustos())
			{
				documento.SetFiltro(filtro);
				RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
			}
		}
	}
}
