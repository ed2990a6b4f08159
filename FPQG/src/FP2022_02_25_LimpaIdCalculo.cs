/*
 * Removes employee 26 from stored calculation 98 when that employee has been calculated in it,
 * deletes the employee's per-calculation records, and saves the reduced calculation. A
 * WKConsistenciaException is logged and makes OnCorrige return false. If the calculation is
 * missing or the employee is not in it, nothing changes and the result is true.
 */
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;

namespace FPQG
{
    internal class FP2022_02_25_LimpaIdCalculo : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var calc = CalculoDataService.Instance.Le(empresa, 98);
                // When Le returns null, the null-conditional call yields null, which is not equal
                // to true, so the branch is skipped.
                if (calc?.TemFuncionarioCalculado(26) == true)
                {
                    // The employee is dropped from the in-memory calculation before its records
                    // are deleted and the calculation is saved, so the saved calculation no longer
                    // lists it.
                    calc.RemoveFuncionario(26);
                    FolhaFuncionarioDataService.Instance.Exclui(empresa, calc, new uint[] { 26 }, false);
                    CalculoDataService.Instance.GravaSimplificado(empresa, ref calc);
                    Log.GravaLogQG("Folhas calculadas removidas com sucesso.");
                }

            }
            catch (WK.WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_02_25_LimpaIdCalculo";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 19175;
        }
    }
}
