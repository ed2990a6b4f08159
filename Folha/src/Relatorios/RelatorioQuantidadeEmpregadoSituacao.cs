/*
 * Shows employee counts per situation: once the configurator under "QES" confirms, the selection
 * form and a display factory are passed to RelatorioFuncionarios.Executa.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
    /// <summary>Quantidade de Empregados > Situação: the employees per situation on a date. Its caller: PRIDAREX.</summary>
    internal static class RelatorioQuantidadeEmpregadoSituacao
    {
        public static void FazRelatorioQuantidadeEmpregadoSituacao(Modulo modulo, string titulo)
        {
            // The caller's module is passed both here and to AdicionaTipoLeiaute, so the two calls
            // always use the same module instead of a fixed Folha.
            ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(modulo, "QES", titulo);
            if (!configurador.GerarRelatorio)
                return;
            SelecaoLeiauteQuantidadeEmpregadoSituacaoForm form = new SelecaoLeiauteQuantidadeEmpregadoSituacaoForm();
            form.AdicionaTipoLeiaute(modulo);
            RelatorioFuncionarios.Executa(form, titulo, "Não foi possível emitir a quantidade de empregados por situação.", () =>
            {
                // form.Filtro is read when the outer lambda runs; the inner action displays the
                // document for RadarInstance.EmpresaAtual.
                DocumentoQuantidadeEmpregadoSituacao documento = new DocumentoQuantidadeEmpregadoSituacao(form.Filtro);
                return () => RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
            });
        }
    }
}
