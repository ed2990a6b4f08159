/*
 * Removes the payroll sheets of calculation 1787, a DecimoTerceiro calculation for competence
 * 13/2020. ExcluiSimplificado receives a Calculo built in memory with only its id, type and
 * competence set, not one loaded from storage. A consistency exception is logged and makes
 * OnCorrige return false; otherwise it returns true without logging anything.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Objetos;

   internal class FP2020_11_3_LimpaIdCalculo : BaseQG
   {
      protected override bool OnCorrige()
      {
         var idCalculo   = 1787;
         var competencia = new Competencia(13, 2020);

         Calculo calculo = new Calculo
         {
            Id = (uint)idCalculo,
            TipoFolha = TipoFolha.DecimoTerceiro,
            Competencia = competencia,
         };

         try
         {
            // Only WKConsistenciaException is handled; any other exception leaves OnCorrige
            // uncaught.
            FolhaFuncionarioDataService.Instance.ExcluiSimplificado(empresa, calculo);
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
         return "FP2020_11_03_LimpaIdCalculo";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 39431U;
      }
   }
}
