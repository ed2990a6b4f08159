/*
 * Runs the overtime report from configuration to preview. The model chosen in the configuration
 * goes into the selection window, which RelatorioFuncionarios.Executa receives with the title and
 * the error message. The outer lambda reads the window's filter once, and the action it returns
 * creates the document, shows it with that filter and disposes it.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Apurações > Horas Extras of Ponto (HEX): the configuration, the choice (SelecaoLeiauteHorasExtras), then DocumentoHorasExtras in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioHorasExtras
	{
		public static void FazRelatorioHorasExtras(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "HEX", titulo);
			// Stops before any window is built when the configuration was not confirmed.
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteHorasExtras form = new SelecaoLeiauteHorasExtras { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Horas Extras" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de horas extras.", () =>
			{
				// The getter builds a new filter, and this copy is the one the action below
				// captures.
				DocumentoHorasExtras.FiltroDocumentoHorasExtras filtro = form.Filtro;
				return () =>
				{
					using (DocumentoHorasExtras documento = new DocumentoHorasExtras())
						RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
				};
			});
		}
	}
}
