/*
 * Opens the children listing: the report configurator is asked first, and only when it allows
 * generation is a layout dialog prepared and handed to RelatorioFuncionarios.Executa, with a
 * factory that builds the document from the dialog's filter and returns the call that shows it.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>Relação de Filhos: the employees' children with their ages. Its caller: PRIDAREX.</summary>
    internal static class RelatorioRelacaoFilhos
    {
        public static void FazRelatorio(string titulo)
        {
            ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RFI", titulo);
            if (!configurador.GerarRelatorio)
                return;
            SelecaoLeiauteRelacaoFilhosForm form = new SelecaoLeiauteRelacaoFilhosForm(TipoModelador.WKRelatorio);
            form.AdicionaTipoLeiaute(Modulo.Folha);
            RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir a relação de filhos.", () =>
            {
                // The document reads form.Filtro when this outer lambda runs, not when the form
                // was created.
                DocumentoRelacaoFilhos documento = new DocumentoRelacaoFilhos(form.Filtro);
                return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
            });
        }
    }
}
