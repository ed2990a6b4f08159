/*
 * Runs the Espelho de Ponto report from configuration to preview. A selection window is built with
 * the model chosen in the configuration and handed to RelatorioFuncionarios.Executa. The outer
 * lambda takes the window's filter, and the action it returns creates the document, shows it with
 * that filter and disposes it.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Legais > Espelho Ponto of Ponto (ESP): the configuration, the choice (SelecaoLeiauteEspelhoPontoForm), then DocumentoEspelhoPonto in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioEspelhoPonto
	{
		public static void FazRelatorioEspelhoPonto(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "ESP", titulo);
			// Nothing is built when the configuration was not confirmed.
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteEspelhoPontoForm form = new SelecaoLeiauteEspelhoPontoForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Espelho de Ponto" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o espelho de ponto.", () =>
			{
				// Held in a local, so the inner action uses the filter as it was when the outer
				// lambda ran, not what the window holds later.
				FiltroEspelhoPonto filtro = form.Filtro;
				return () =>
				{
					using (DocumentoEspelhoPonto documento = new DocumentoEspelhoPonto())
						RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
				};
			});
		}
	}
}
