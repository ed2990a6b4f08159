/*
 * Runs one correction, exiting early if prerequisites fail; the using block still disposes it.
 */
using ELDETEC.Radar;

namespace FPQG
{
    class Program
    {
        static void Main(string[] args)
        {
            using (BaseQG qg = new FP2022_12_01_LimpaMovimentacao())
            {
                if (!qg.VerificaPreRequisitos()) return;

                var resultado = qg.Corrige();
            }
        }
    }
}
