/*
 * Searches every provision calculation from the month after a fixed base month onward. For each
 * one that includes employee 11224, it turns off ExcluirContabilizacao, deletes that employee's
 * provisions for the calculation's competence, and saves the calculation, passing the employee id.
 * A WKConsistenciaException stops the loop and returns false.
 */
using System;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_07_18_LimpaMovimentacao : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                const uint idFunc = 11224;
                var comp = new DateTime(2021, 12, 1);
                // MesAno(comp).Adiciona(1) moves one month past the base, so the base month itself
                // is excluded. For example, a base in month 12 starts the search at month 1 of the
                // following year.
                var filtro = new CalculoProvisaoFiltro
                {
                    MesAnoInicial = new MesAno(comp).Adiciona(1)
                };

                foreach (var provisao in CalculoProvisaoDataService.Instance.Busca(Empresa, filtro))
                {
                    // The null-conditional comparison skips null entries as well as provisions
                    // that do not contain the employee.
                    if (provisao?.TemEmpregado(idFunc) == true)
                    {
                        // The flag is cleared before both the deletion and the save, so both calls
                        // see it as false.
                        provisao.ExcluirContabilizacao = false;
                        ProvisaoDataService.Instance.Exclui(Empresa, provisao.Competencia, new[] { idFunc });
                        // The accrual is saved without the removed employee.
                        var calculo = provisao;
                        // Grava takes the calculation by ref, and a foreach iteration variable
                        // cannot be passed by ref, so it is copied into a local first.
                        CalculoProvisaoDataService.Instance.Grava(Empresa, ref calculo, new[] { idFunc }, null);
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
            return "FP2022_07_18_LimpaMovimentacao";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 42580;
        }
    }
}
