/*
 * For three fixed employees, removes each existing employee from every ProlaboreSalario
 * calculation, apurados included, starting at the competence of that employee's DataDemissao. For
 * each calculation it removes the employee, deletes the employee's records, and saves the
 * calculation. One try surrounds the whole loop, so a WKConsistenciaException stops the remaining
 * employees and returns false.
 */
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_12_01_LimpaMovimentacao : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var arrFunc = new uint[] { 1731, 2209, 2355 };

                foreach (var idFunc in arrFunc)
                {
                    var emp = FuncionarioDataService.Instance.Le(this.empresa, idFunc, false);
                    // Employees that Le cannot find are skipped without logging.
                    if (emp != null)
                    {
                        var filtro = new CalculoFiltro();
                        filtro.AdicionaFuncionario(idFunc);
                        // No Adiciona is applied here, so the demission's own competence is
                        // included. This differs from FP2022_08_30_LimpaMovimentacao, which starts
                        // one month later.
                        filtro.CompetenciaCalculoInicial = new Competencia(emp.DataDemissao);
                        // Only calculations of type ProlaboreSalario match. Other payroll types
                        // for the employee are kept.
                        filtro.TipoFolha = TipoFolha.ProlaboreSalario;
                        filtro.ConsiderarApurados = true;

                        var coll = CalculoDataService.Instance.Busca(Empresa, filtro);

                        if (coll.Length != 0)
                        {
                            for (int i = 0; i < coll.Length; i++)
                            {
                                var obj = coll[i];
                                // The employee is removed from the in-memory calculation before
                                // its records are deleted and the calculation is saved.
                                obj.RemoveFuncionario(idFunc);
                                FolhaFuncionarioDataService.Instance.Exclui(this.empresa, obj, new[] { idFunc }, false);
                                CalculoDataService.Instance.GravaSimplificado(this.empresa, ref obj);
                            }

                            // This is logged once per employee that had matching calculations, not
                            // once per calculation.
                            Log.GravaLogQG("Cálculos do empregado removidos com sucesso.");
                        }

                      }
                }
            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Erro na correção dos empregados: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_12_01_LimpaMovimentacao";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 2984;
        }
    }
}
