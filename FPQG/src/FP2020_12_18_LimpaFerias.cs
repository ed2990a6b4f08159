/*
 * Deletes vacation payroll calculations of employee 3098 that no vacation record of that employee
 * refers to. OnCorrige lists that employee's FeriasEPagamentoAntecipado sheets, loads each sheet's
 * calculation and keeps only calculations with exactly one employee. It then searches that
 * employee's vacations, of every period type, for one that has the calculation. When none does and
 * the employee can be read, it logs the calculation and its dates, deletes it and logs the
 * outcome. A consistency exception skips just that calculation, and the method returns true
 * whenever it finishes.
 */
namespace FPQG
{
   using System.Linq;
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Folha.Objetos;

   internal class FP2020_12_18_LimpaFerias : BaseQG
   {
      protected override bool OnCorrige()
      {
         var folhasFiltro = new FolhaFuncionarioFiltro();
         folhasFiltro.AdicionaFuncionario(3098);
         folhasFiltro.AdicionaTipoFolha(TipoFolha.FeriasEPagamentoAntecipado);

         var feriasFiltro = new FeriasFiltro();
         // This initial employee is cleared inside the loop before each search, so the vacations
         // searched are always those of the calculation's first employee.
         feriasFiltro.AdicionaFuncionario(3098);
         feriasFiltro.AtualizarPeriodosFerias = false;
         feriasFiltro.TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.Todos;

         foreach (FolhaFuncionarioCollection folha in FolhaFuncionarioDataService.Instance.Busca(empresa, folhasFiltro))
         {
            Calculo calculo = CalculoDataService.Instance.Le(empresa, folha.IdCalculo);
            // A calculation that cannot be read gives null, and null == 1 is false, so it is
            // skipped just like one with zero or several employees.
            if (calculo?.FuncionariosFolha.Count == 1)
            {
               feriasFiltro.LimpaFuncionarios();
               feriasFiltro.AdicionaFuncionario(calculo.FuncionariosFolha[0]);

               // Any is false on an empty result, so an employee with no vacation records also has
               // the calculation deleted.
               if (!FeriasDataService.Instance.Busca(empresa, TipoIdentificacaoAmbiente.Matricula, feriasFiltro).Any(x => x.TemCalculoFerias(calculo.Id)))
               {
                  FuncionarioSimplificado funcionario = FuncionarioDataService.Instance.LeSimplificado(empresa, calculo.FuncionariosFolha[0]);

                  // Without a readable employee record nothing is logged and the calculation
                  // stays.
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
                        // The calculation stays and the loop continues with the next sheet.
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
         return "2020_12_18_LimpaFerias";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 4955U;
      }
   }
}
