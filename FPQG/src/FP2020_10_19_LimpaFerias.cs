/*
 * Deletes vacation payroll calculations that belong to a single employee and are not linked to any
 * vacation record of that employee. OnCorrige lists the payroll sheets of type
 * FeriasEPagamentoAntecipado and loads each sheet's calculation. It then searches that employee's
 * vacations with one shared filter, and deletes the calculation when none of them reports it,
 * logging before and after. A consistency exception on a deletion is logged and the loop moves on,
 * so the method returns true on every path that does not throw.
 */
namespace FPQG
{
   using WK;
   using System.Linq;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Folha.Objetos;

   internal class FP2020_10_19_LimpaFerias : BaseQG
   {
      protected override bool OnCorrige()
      {
         var folhasFiltro = new FolhaFuncionarioFiltro();
         folhasFiltro.AdicionaTipoFolha(TipoFolha.FeriasEPagamentoAntecipado);

         var feriasFiltro = new FeriasFiltro();
         // The vacation filter is built once, outside the loop, with period refreshing off and
         // every period type selected; only its employee list changes per sheet.
         feriasFiltro.AtualizarPeriodosFerias = false;
         feriasFiltro.TipoPeriodoFiltro       = FeriasFiltro.TipoPeriodoFerias.Todos;

         foreach (FolhaFuncionarioCollection folha in FolhaFuncionarioDataService.Instance.Busca(empresa, folhasFiltro))
         {
            Calculo calculo = CalculoDataService.Instance.Le(empresa, folha.IdCalculo);
            // The null-conditional yields null when the calculation cannot be read, and null == 1
            // is false, so missing calculations and calculations with zero or several employees
            // are all skipped.
            if (calculo?.FuncionariosFolha.Count == 1)
            {
               // Clearing first keeps the shared filter to this one employee; without it,
               // employees from earlier sheets would pile up and widen the search.
               feriasFiltro.LimpaFuncionarios();
               feriasFiltro.AdicionaFuncionario(calculo.FuncionariosFolha[0]);

               // Any is false on an empty result, so an employee with no vacation records at all
               // also has the calculation deleted.
               if (!FeriasDataService.Instance.Busca(empresa, TipoIdentificacaoAmbiente.Matricula, feriasFiltro).Any(x => x.TemCalculoFerias(calculo.Id)))
               {
                  FuncionarioSimplificado funcionario = FuncionarioDataService.Instance.LeSimplificado(empresa, calculo.FuncionariosFolha[0]);

                  // Without a readable employee record the calculation is left in place and
                  // nothing is logged.
                  if (funcionario != null)
                  {
                     try
                     {
                        this.Log.GravaLogQG(string.Format("Cálculo de férias ({0}) não possui período de gozo das férias.", calculo.Id));
                        this.Log.GravaLogQG(string.Format("{0} - {1}.\nPeríodo das férias: {2} - {3} ({4})", funcionario.Codigo, funcionario.Nome, calculo.InicioFolha.ToShortDateString(), calculo.FinalFolha.ToShortDateString(), calculo.Pagamento.ToShortDateString()));

                        CalculoDataService.Instance.Exclui(empresa, calculo);
                        this.Log.GravaLogQG("Exclusão efetuada com sucesso.");
                     }
                     catch (WKConsistenciaException e)
                     {
                        // Only WKConsistenciaException is caught; the calculation stays and the
                        // loop continues with the next sheet.
                        this.Log.GravaLogQG("Exclusão não efetuada: " + e.Message);
                     }
                  }
               }
            }
         }

         return true;
      }

      protected override string GetNomeQG()
      {
         return "FP2020_10_19_LimpaFerias";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 49608U;
      }
   }
}
