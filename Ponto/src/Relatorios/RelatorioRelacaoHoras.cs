using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Apurações > Relação de Horas of Ponto (RHO): the configuration, the choice (SelecaoLeiauteRelacaoHorasForm), then DocumentoRelacaoHoras in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioRelacaoHoras
	{
		public static void FazRelatorioRelacaoHoras(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "RHO", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteRelacaoHorasForm form = new SelecaoLeiauteRelacaoHorasForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatorio Relação de Horas" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir a relação de horas.", () =>
			{
				FiltroRelacaoHoras filtro = form.Filtro;
				return () =>
				{
					using (DocumentoRelacaoHoras documento = new DocumentoRelacaoHoras())
						RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
				};
			});
		}
	}
}
