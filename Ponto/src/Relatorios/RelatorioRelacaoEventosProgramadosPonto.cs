using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Operacionais > Rubricas Programadas of Ponto (EVP): as Folha's list (RelatorioRelacaoEventosProgramadosFolha), the
	/// month and employees in the shared window, then the items that the time keeping programmed
	/// (DocumentoEventosProgramadosPonto), one report per company when asked.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioRelacaoEventosProgramadosPonto
	{
		public static void FazRelatorio(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "EVP", titulo, TipoDataRelatorio.Corrente, TipoUtilizacaoLinhaSub.Titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteRelacaoEventosProgramadosForm form = new SelecaoLeiauteRelacaoEventosProgramadosForm(TipoModelador.WKRel)
			{
				ModeloRelatorio = configurador.nomeRelatorio,
				Relatorio = "Relacao Rubricas Programadas"
			};
			form.AdicionaTipoLeiaute(Modulo.All, "", TipoModelador.WKRel, "", RadarInstance.Modulo);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível exibir relatório de relação de rubricas programadas.", () =>
			{
				FiltroEventosProgramados filtro = form.Filtro;
				return () =>
				{
					using (DocumentoEventosProgramadosPonto documento = new DocumentoEventosProgramadosPonto())
					{
						documento.SetFiltro(filtro);
						if (filtro.GerarMultiJanelas)
							RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador);
						else
							RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
					}
				};
			});
		}
	}
}
