/*
 * Re-saves in simplified form every employee returned by the service. Each Funcionario from Busca
 * with a null filter is wrapped in a new FuncionarioSimplificado and written back with
 * GravaSimplificado. The first consistency exception stops the loop with the earlier employees
 * already saved, is logged, and makes OnCorrige return false.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.Objetos;

	internal class FP2021_03_15_AjustaEmpregados : BaseQG
   {

      /// <summary>
      /// The property and its type share a name, so the calls below reach the singleton through
      /// FuncionarioDataService.Instance.
      /// </summary>
      private static FuncionarioDataService FuncionarioDataService => FuncionarioDataService.Instance;

      protected override bool OnCorrige()
      {
         try
         {
            foreach (Funcionario funcionario in FuncionarioDataService.Busca(this.Empresa, null, false, false))
            {
               FuncionarioSimplificado funcionarioSimplificado = new FuncionarioSimplificado(funcionario);
               FuncionarioDataService.GravaSimplificado(this.Empresa, ref funcionarioSimplificado);
            }
            this.Log.GravaLogQG("Empregados alterados com sucesso.");
         }
         catch (WKConsistenciaException e)
         {
            this.Log.GravaLogQG("Correção não efetuada: " + e.Message);
            return false;
         }

         return true;
      }

      protected override string GetNomeQG()
      {
         return "2021_03_15_AjustaEmpregados";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 66230U;
      }
   }
}
