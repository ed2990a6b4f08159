using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The rota of the relay schedules of the employees chosen (Folha's and Ponto's codes, in the module open).</summary>
	public static class RelatorioRevezamentos
	{
		public static void FazRelatorioRevezamento(string titulo)
		{
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(RadarInstance.Modulo, "REV", titulo);
			if (!configurador.GerarRelatorio)
				return;
			SelecaoLeiauteRevezamentoForm form = new SelecaoLeiauteRevezamentoForm();
			form.AdicionaTipoLeiaute(RadarInstance.Modulo);
			RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o relatório de revezamento.", () =>
			{
				DocumentoRevezamento documento = new DocumentoRevezamento(form.Filtro);
				return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
			});
		}
	}
}
