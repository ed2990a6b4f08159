/*
 * Finds the vacation-type payroll sheets of a fixed employee. For each one, the calculation is
 * deleted when it exists, covers exactly one readable employee, and none of that employee's
 * vacation periods refers to it. Both the reason for the deletion and its result are logged. A
 * WKConsistenciaException during a deletion is logged, and the loop continues with the next sheet.
 */
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_01_20_LimpaFerias : BaseQG
    {
        protected override bool OnCorrige()
        {
            var folhaFuncFiltro = new FolhaFuncionarioFiltro();
            folhaFuncFiltro.AdicionaFuncionario(21);
            folhaFuncFiltro.AdicionaTipoFolha(TipoFolha.Ferias);
            var feriasFiltro = new FeriasFiltro();
            // This employee is cleared from the filter before each search below, so every search
            // uses only the calculation's own employee.
            feriasFiltro.AdicionaFuncionario(73);
            feriasFiltro.AtualizarPeriodosFerias = false;
            feriasFiltro.TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.Competencia;

            foreach (var folhaFunc in FolhaFuncionarioDataService.Instance.Busca(empresa, folhaFuncFiltro))
            {
                var calculo = CalculoDataService.Instance.Le(empresa, folhaFunc.IdCalculo);
                // A missing calculation makes the comparison null rather than 1, so it is skipped,
                // as is any calculation that has more than one employee.
                if (calculo?.FuncionariosFolha.Count == 1)
                {
                    // The filter is shared across iterations, which is why its employee list is
                    // reset before each search.
                    feriasFiltro.LimpaFuncionarios();
                    feriasFiltro.AdicionaFuncionario(calculo.FuncionariosFolha[0]);
                    // The calculation counts as orphaned only when no vacation period found
                    // reports, through TemCalculoFerias, that it belongs to this calculation id.
                    if (!FeriasDataService.Instance.Busca(empresa, TipoIdentificacaoAmbiente.Folha, feriasFiltro).Any(x => x.TemCalculoFerias(calculo.Id)))
                    {
                        // The employee is read only to fill in the log line, and an employee that
                        // can't be read blocks the deletion.
                        var func = FuncionarioDataService.Instance.LeSimplificado(empresa, calculo.FuncionariosFolha[0]);
                        if (func != null)
                        {
                            try
                            {
                                Log.GravaLogQG($"Cálculo de férias ({calculo.Id}) não possui período de gozo das férias.");
                                Log.GravaLogQG($"{func.Codigo} - {func.Nome}.\nPeríodo das férias: {calculo.InicioFolha.ToShortDateString()} - {calculo.FinalFolha.ToShortDateString()} ({calculo.Pagamento.ToShortDateString()})");
                                CalculoDataService.Instance.Exclui(empresa, calculo);
                                Log.GravaLogQG($"Exclusão efetuada com sucesso.");
                            }
                            catch (WKConsistenciaException ex)
                            {
                                Log.GravaLogQG("Exclusão não efetuada: " + ex.Message);
                            }
                        }
                    }
                }
            }

            // Returns true even if deletions were refused.
            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2022_01_20_LimpaFerias) + "_2201-02616-4";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 4827;
        }
    }
}
