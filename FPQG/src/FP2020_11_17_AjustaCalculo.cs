/*
 * Adjusts monthly payroll calculations for competence 8/2020. When calculation 1754 is a monthly
 * sheet of that competence, its branches are set to 1 and 34. When no monthly calculation exists
 * for branches 12 and 45, a new one is created with the next sequence number from
 * BuscaSequenciaCalculo and fixed August 2020 payroll, time-clock and payment dates. For companies
 * with the Radar module, an accounting record is created if missing and the financial integration
 * is recorded. Any exception during creation is logged, and OnCorrige always returns true.
 */
namespace FPQG
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Folha.Objetos;
   using ELDETEC.Radar.Objetos;

   internal class FP2020_11_17_AjustaCalculo : BaseQG
   {
      /// <summary>
      /// Returns one more than the highest sequence among all calculations whose
      /// CompetenciaSequencia equals the given competence; with no match it returns 1. Example:
      /// sequences 1, 3 and 2 for 8/2020 give 4. A highest sequence of 65535 wraps to 0 through the
      /// ushort cast.
      /// </summary>
      public ushort BuscaSequenciaCalculo(Competencia competencia)
      {
         // IncluirSimulado widens the search so simulated calculations also count toward the
         // highest sequence.
         var filtro = new CalculoFiltro { IncluirSimulado = true };
         var calculos = CalculoDataService.Instance.Busca(empresa, filtro);

         // Pega a sequência da última folha da competência informada.
         ushort sequencia = 0;
         foreach (Calculo calc in calculos.Where(x => x.CompetenciaSequencia == competencia))
         {
            sequencia = Math.Max(calc.Sequencia, sequencia);
         }

         return (ushort)(sequencia + 1);
      }

      protected override bool OnCorrige()
      {
         Calculo calculo = CalculoDataService.Instance.Le(empresa, 1754);
         if (calculo != null)
         {
            if (calculo.TipoFolha == TipoFolha.FolhaMensal)
            {
               if (calculo?.Competencia == new Competencia(8, 2020))
               {
                  // The branch list is replaced outright rather than added to, so any earlier
                  // branches of calculation 1754 are dropped.
                  calculo.Filiais = new List<ushort>() {1, 34};
                  CalculoDataService.Instance.GravaSimplificado(empresa, ref calculo);
               }
            }
         }

         // An empty result for 8/2020 monthly sheets with branches 12 and 45 triggers the creation
         // below; when anything is found, the whole block is skipped.
         if (CalculoDataService.Instance.Existe(empresa, new Competencia(08, 2020), TipoFolha.FolhaMensal, false, new ushort[] {12, 45}).Length == 0)
         {
            // The variable from the first step is reused, so the new object replaces the
            // calculation 1754 that may have been loaded.
            calculo = new Calculo();
            calculo.Competencia = new Competencia(8, 2020);
            // The sequence is computed before saving, so the new calculation comes after the
            // existing ones of 8/2020.
            calculo.Sequencia = this.BuscaSequenciaCalculo(calculo.Competencia);
            calculo.TipoFolha = TipoFolha.FolhaMensal;
            calculo.InicioFolha = new DateTime(2020, 8, 1);
            calculo.FinalFolha = new DateTime(2020, 8, 31);
            calculo.InicioPonto = new DateTime(2020, 7, 25);
            calculo.FinalPonto = new DateTime(2020, 8, 24);
            calculo.Pagamento = new DateTime(2020, 09, 5);
            calculo.Filiais.AddRange(new ushort[] {12, 45});

            try
            {
               CalculoDataService.Instance.GravaSimplificado(empresa, ref calculo);
               // Accounting and financial integration run only after the save succeeds, and only
               // for companies with the Radar module.
               if (empresa.PossuiModulo(Modulo.Radar))
               {
                  Contabilizacao contabilizacao = ContabilizacaoDataService.Instance.Existe(empresa, calculo);
                  // A null result means no accounting record exists yet for this calculation; an
                  // existing one is kept as it is.
                  if (contabilizacao == null)
                  {
                     contabilizacao = new Contabilizacao(calculo);
                     ContabilizacaoDataService.Instance.Grava(empresa, ref contabilizacao);
                  }

                  CalculoFolhaDataService.FolhaInstance.GravaIntegracaoFinanceiro(empresa, calculo);
               }
            }
            catch (Exception e)
            {
               // Every exception type is caught here, so a failed save or integration is logged
               // and the method still returns true.
               this.Log.GravaLogQG("Inclusão não efetuada: " + e.Message);
            }
         }

         return true;
      }

      protected override string GetNomeQG()
      {
         return "FP2020_11_17_AjustaCalculo";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 44337U;
      }
   }
}
