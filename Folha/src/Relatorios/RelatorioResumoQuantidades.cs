/*
 * Runs the RQT quantities summary. Once the configurator agrees, the layout dialog and error
 * message go to RelatorioFuncionarios.Executa. Executa receives a factory that builds the document
 * from the dialog's filter and returns the action that shows it for the current company.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>Resumo de Quantidades: the quantities of a month (ResumoQuantidadesForm shows them). Its caller: PRIDAREX.</summary>
    internal static class RelatorioResumoQuantidades
    {
        public static void FazRelatorio(string titulo)
        {
            ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RQT", titulo);
            if (!configurador.GerarRelatorio)
                return;
            SelecaoLeiauteResumoQuantidadesForm form = new SelecaoLeiauteResumoQuantidadesForm();
            form.AdicionaTipoLeiaute(Modulo.Folha);
            RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir o resumo de quantidades.", () =>
            {
                // The document is built when the outer lambda runs, from the filter at that
                // moment; the returned inner lambda only displays it.
                DocumentoResumoQuantidades documento = new DocumentoResumoQuantidades(form.Filtro);
                return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
            });
        }
    }
}
