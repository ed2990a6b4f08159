/*
 * Reads one loan by a composite key built from a fixed competence in month/year form and two fixed
 * numbers. It removes a fixed discount from the loan and saves it back by ref.
 */
using WK;
using ELDETEC.Radar.Folha.Data;

namespace FPQG
{
    internal class FP2021_05_10_LimpaEmprestimo : BaseQG
    {
        protected override bool OnCorrige()
        {
            var emprestimo = EmprestimoDataService.Instance.Le(empresa, new ChaveCompostaFuncionario(new Competencia(2, 2020).ParaMesAno(), 150, 1));
            // The null-conditional skips the removal when no loan is read; Grava is called in both
            // cases.
            emprestimo?.RemoveDesconto(674);
            EmprestimoDataService.Instance.Grava(empresa, ref emprestimo);
            return true;
        }

        protected override string GetNomeQG()
        {
            return "2021_05_10_LimpaEmprestimo";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 50069;
        }
    }
}
