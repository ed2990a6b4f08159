/*
 * Reassigns time punches from one employee to another. A filter limited to the source employee
 * finds the punches, each result gets the new employee id and is saved back through the same data
 * service. A count is logged when any were found. Consistency errors are logged and reported as a
 * false result.
 */
using WK;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace FPQG
{
    /// <summary>
    /// Moves all time punches of employee 826 to employee 830.
    /// </summary>
    internal class FP2022_03_22_AjustaMarcacoes : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var filtro = new MarcacaoFiltro();
                filtro.AdicionaFuncionario(826);

                var marcacoes = MarcacaoDataService.Instance.Busca(empresa, filtro);

                foreach (var marc in marcacoes)
                {
                    marc.IdFuncionario = 830;
                    // Each punch is updated one by one; a failure midway leaves earlier punches
                    // already moved.
                    MarcacaoDataService.Instance.Atualiza(empresa, marc);
                }

                // An empty search writes no log line, and the method still returns true.
                if (marcacoes.Length > 0)
                {
                    Log.GravaLogQG(string.Format("{0} marcações alteradas.", marcacoes.Length));
                }
            }
            catch (WKConsistenciaException ex)
            {
                // Only WKConsistenciaException is caught here; any other exception leaves the
                // method unhandled.
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_03_22_AjustaMarcacoes";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 49801;
        }
    }
}
