/*
 * Removes the calculated payroll sheets of monthly calculation 17 for competence 11/2020.
 * ExcluiSimplificado receives a Calculo that carries only id, type and competence and is never
 * loaded from storage. Success is logged and returns true.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Objetos;

   internal class FP2020_12_07_LimpaIdCalculo : BaseQG
   {
      protected override bool OnCorrige()
      {
         Calculo calculo = new Calculo
         {
            Id = 17,
            TipoFolha = TipoFolha.FolhaMensal,
            Competencia = new Competencia(11, 2020)
         };

         // A consistency failure is logged instead of thrown, and the job returns false.
         try
         {
            // The success message is written only when the deletion returns without throwing;
            // exceptions other than WKConsistenciaException leave OnCorrige uncaught.
            FolhaFuncionarioDataService.Instance.ExcluiSimplificado(empresa, calculo);
            this.Log.GravaLogQG("Folhas calculadas removidas com sucesso.");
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
         return "2020_12_07_LimpaIdCalculo";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 1588U;
      }
   }
}
