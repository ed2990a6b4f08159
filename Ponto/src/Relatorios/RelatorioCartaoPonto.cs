using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Apurações > Cartões Ponto of Ponto (CPT): the configuration, the choice (SelecaoLeiauteCartaoPontoForm), then the
	/// cards (DocumentoCartaoPonto.Documento) in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioCartaoPonto
	{
		public static void FazRelatorioCartaoPonto(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "CPT", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteCartaoPontoForm form = new SelecaoLeiauteCartaoPontoForm { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Cartões Ponto" };
			form.AdicionaTipoLeiaute(Modulo.Ponto, "CPT", TipoModelador.WKRelatorio, titulo);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir os cartões ponto.", () =>
			{
				Filtro filtro = form.Filtro;
				return () =>
				{
					using (Documento documento = new Documento())
						RadarWinApp.ExibeRelatoriosWKRel(configurador, documento, filtro);
				};
			});
		}
	}
}
