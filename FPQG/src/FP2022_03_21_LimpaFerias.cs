/*
 * Finds calculations for employee 195's vacation payroll records that no longer have a matching
 * vacation entry, then deletes them. Each vacation payroll record leads to its calculation. A
 * calculation is handled only if it holds exactly one employee. That employee's vacation entries
 * are then searched, and if none references the calculation, it is logged and deleted. A failure
 * while deleting one calculation is logged and the loop moves on, so OnCorrige always returns
 * true.
 */
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPQG
{
    internal class FP2022_03_21_LimpaFerias : BaseQG
    {
        protected override bool OnCorrige()
        {
            var felFiltro = new FolhaFuncionarioFiltro();
            felFiltro.AdicionaFuncionario(195);
            felFiltro.AdicionaTipoFolha(ELDETEC.Radar.Objetos.TipoFolha.Ferias);

            // A single filter is created once and reused on every iteration. It covers all period
            // types and does not refresh vacation periods while searching.
            var ferFiltro = new FeriasFiltro
            {
                AtualizarPeriodosFerias = false,
                TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.Todos
            };

            foreach (var felColl in FolhaFuncionarioDataService.Instance.Busca(empresa, felFiltro))
            {
                var calculo = CalculoDataService.Instance.Le(empresa, felColl.IdCalculo);
                // A null calculation gives null, which is not equal to 1, so it is skipped.
                // Calculations shared by two or more employees are also left alone.
                if (calculo?.FuncionariosFolha.Count == 1)
                {
                    // The employee list is cleared first, so each search covers only the current
                    // calculation's employee and not employees added in earlier iterations.
                    ferFiltro.LimpaFuncionarios();
                    ferFiltro.AdicionaFuncionario(calculo.FuncionariosFolha[0]);

                    var ferias = FeriasDataService.Instance.Busca(empresa, TipoIdentificacaoAmbiente.NaoDefinido, ferFiltro);

                    // An empty result counts as "no entry references this calculation", so the
                    // calculation is deleted.
                    if (!ferias.Any(x => x.TemCalculoFerias(calculo.Id)))
                    {
                        ELDETEC.Radar.Objetos.FuncionarioSimplificado func = FuncionarioDataService.Instance.LeSimplificado(empresa, calculo.FuncionariosFolha[0]);

                        if (func != null)
                        {
                            // This try covers only one calculation, so a consistency error on one
                            // does not stop the rest of the loop.
                            try
                            {
                                Log.GravaLogQG(string.Format("Cálculo de férias ({0}) não possui período de gozo das férias.", calculo.Id));
                                Log.GravaLogQG(string.Format("{0} - {1}.\nPeríodo das férias: {2} - {3} ({4})",
                                                             func.Codigo, func.Nome,
                                                             calculo.InicioFolha.ToShortDateString(), calculo.FinalFolha.ToShortDateString(), calculo.Pagamento.ToShortDateString()));

                                CalculoDataService.Instance.Exclui(empresa, calculo);
                                Log.GravaLogQG("Exclusão efetuada com sucesso.");
                            }
                            catch (WKConsistenciaException ex)
                            {
                                Log.GravaLogQG("Exclusão não efetuada: " + ex.Message);
                            }
                        }
                    }
                }
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_03_21_LimpaFerias";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 4291;
        }
    }
}
