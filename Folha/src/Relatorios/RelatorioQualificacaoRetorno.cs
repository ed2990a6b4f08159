/*
 * Shows the qualification-return listing: once the configurator under "RQC" confirms, a selection
 * form is prepared and passed to RelatorioFuncionarios.Executa together with a factory for the
 * display step.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>
    /// eSocial > Qualificação Cadastral > Relação: the results of the returns read (QualificacaoForm) of the employees
    /// chosen. Its callers: Folha's menu, PRIDAREX.
    /// </summary>
    internal static class RelatorioQualificacaoRetorno
    {
        public static void FazRelatorio(string titulo)
        {
            ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RQC", titulo);
            if (!configurador.GerarRelatorio)
                return;
            SelecaoLeiauteQualificacaoRetornoForm form = new SelecaoLeiauteQualificacaoRetornoForm();
            form.AdicionaTipoLeiaute(Modulo.Folha);
            RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir a relação da qualificação cadastral.", () =>
            {
                // The document is built from form.Filtro when this outer lambda runs, and the
                // action it returns shows that document for the current company.
                DocumentoQualificacaoRetorno documento = new DocumentoQualificacaoRetorno(form.Filtro);
                return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
            });
        }
    }
}
