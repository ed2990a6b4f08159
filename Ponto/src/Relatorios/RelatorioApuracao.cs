/*
 * Runs the APU report of Ponto. The configurator is shown first, and a cancel there ends the call.
 * Otherwise the layout form, the error text and a document-building function go to
 * RelatorioFuncionarios.Executa.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Apurações > Movimentos of Ponto (APU): the configuration, the choice (SelecaoLeiauteApuracaoForm), then DocumentoApuracoes in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioApuracao
	{
		public static void FazRelatorioApuracao(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "APU", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteApuracaoForm form = new SelecaoLeiauteApuracaoForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatorio de Apurações" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de apurações.", () =>
			{
				// The filter is read when the outer function runs, and the returned action creates
				// the document, shows the preview and disposes the document.
				FiltroApuracoes filtro = form.Filtro;
				return () =>
				{
					using (DocumentoApuracoes documento = new DocumentoApuracoes())
						RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
				};
			});
		}
	}
}
