/*
 * Removes the calculated payroll sheets of monthly calculation 425 for competence 2/2021, then
 * deletes the averages stored for that competence, type and calculation id. Both steps use a
 * Calculo built in memory rather than loaded from storage. They share one try block, so a
 * consistency exception in the first step skips the second.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Objetos;

   internal class FP2021_03_08_LimpaIdCalculo : BaseQG
   {
      protected override bool OnCorrige()
      {
         var calculo = new Calculo
         {
            Id = 425,
            TipoFolha = TipoFolha.FolhaMensal,
            Competencia = new Competencia(2, 2021)
         };

         try
         {
            FolhaFuncionarioDataService.Instance.ExcluiSimplificado(empresa, calculo);
            // Runs only after the sheets are removed, with the same competence, type and id taken
            // from the in-memory calculation.
            MediaDataService.Instance.Exclui(empresa, calculo.Competencia, calculo.TipoFolha, calculo.Id);
            this.Log.GravaLogQG("Folhas calculadas removidas com sucesso.");
         }
         catch (WKConsistenciaException e)
         {

            // A consistency failure is logged instead of thrown, and the job returns false.
            this.Log.GravaLogQG("Correção não efetuada: " + e.Message);
            return false;
         }

         return true;
      }

      protected override string GetNomeQG()
      {
         return "FP2021_03_08_LimpaIdCalculo";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 49663U;
      }
   }
}
