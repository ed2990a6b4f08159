/*
 * Runs the BHO report of Ponto. Nothing happens unless the configurator returns GerarRelatorio.
 * Then the layout form, the error text and a document-building function go to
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
	/// Apurações > Bancos de Horas of Ponto (BHO): the configuration, the choice (SelecaoLeiauteBancosDeHorasForm), then DocumentoBancosDeHoras in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioBancosDeHoras
	{
		public static void FazRelatorioBancosDeHoras(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "BHO", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteBancosDeHorasForm form = new SelecaoLeiauteBancosDeHorasForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Banco de Horas" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de bancos de horas.", () =>
			{
				// The filter is captured before the action is returned, so the action uses this
				// value. The filter is set on the document before the preview is shown, and the
				// document is disposed afterwards.
				DocumentoBancosDeHoras.Filtro filtro = form.Filtro;
				return () =>
				{
					using (DocumentoBancosDeHoras documento = new DocumentoBancosDeHoras())
					{
						documento.SetFiltro(filtro);
						RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
					}
				};
			});
		}
	}
}
