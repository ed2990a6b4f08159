/*
 * Runs the HED report of Ponto. A cancel in the configurator returns at once. Otherwise the layout
 * form, the error text and a document-building function go to RelatorioFuncionarios.Executa.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Ponto.Relatorios
{
	/// <summary>
	/// Operacionais > Horas Extras Diferenciadas of Ponto (HED): the configuration, the choice (SelecaoLeiauteCadastroExcedentes), then DocumentoCadastroExcedentes in the preview.
	/// Called from PRIDAREX's code.
	/// </summary>
	internal static class RelatorioCadastroExcedentes
	{
		public static void FazRelatorioCadastroExcedentes(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, "HED", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteCadastroExcedentes form = new SelecaoLeiauteCadastroExcedentes { ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatorio Cadastral Horas Extras" };
			form.AdicionaTipoLeiaute(Modulo.Ponto);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de horas extras diferenciadas.", () =>
			{
				// The filter is read from the form before the action is returned. The display call
				// names FiltroBaseWKRel as its type argument, and the document is disposed once
				// that call returns.
				FiltroDocumentoCadastroExcedentes filtro = form.Filtro;
				return () =>
				{
					using (DocumentoCadastroExcedentes documento = new DocumentoCadastroExcedentes())
						RadarWinApp.ExibeRelatoriosWKRel<ELDETEC.Radar.Relatorio.FiltroBaseWKRel>(configurador, documento, filtro);
				};
			});
		}
	}
}
