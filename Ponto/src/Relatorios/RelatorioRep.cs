/*
 * Runs the REP report from configuration to preview. Unlike the other Ponto reports, the action
 * sets the filter on the document itself. It then shows the report for the current company only,
 * passing the company, the document and the configuration. The outer lambda reads the window's
 * filter once for the action it returns.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Operacionais > Reps of Ponto (REP): the configuration, the choice (SelecaoLeiauteRepForm), then DocumentoRep in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioRep
	{
		public static void FazRelatorioRep(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "REP", titulo);
			// Ends here when the configuration was not confirmed.
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteRepForm form = new SelecaoLeiauteRepForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Reps" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de reps.", () =>
			{
				DocumentoRep.FiltroDocumentoRep filtro = form.Filtro;
				return () =>
				{
					using (DocumentoRep documento = new DocumentoRep())
					{
						// The filter must be set before display, since the overload below receives
						// the company and not the filter.
						documento.SetFiltro(filtro);
						RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
					}
				};
			});
		}
	}
}
