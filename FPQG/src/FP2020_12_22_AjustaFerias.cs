/*
 * Repoints vacation calculations of employee 1023 that are tied to calculation 3869 so they refer
 * to calculation 3896 instead. OnCorrige searches the employee's vacation records with
 * TipoPeriodoFiltro AbonoPecuniario. Within each record that already holds an entry with IdCalculo
 * 3896, it looks for other entries that have CalculoMP927UmTerco set and IdCalculoMP927 3869. For
 * such an entry, GetCalculo either returns an existing calculation or builds a new unsaved one.
 * Only a new one is saved, after which the entry is re-linked and the vacation record saved.
 */
namespace FPQG
{
   using System.Linq;
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.eSocial;
   using ELDETEC.Radar.eSocial.Data;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Folha.Objetos;
   using ELDETEC.Radar.Objetos;

   internal class FP2020_12_22_AjustaFerias : BaseQG
   {
      private const uint    IdFuncionario = 1023;
      private const uint    IdCalculoFerias = 3896;
      private const uint    IdCalculoUmTercoIndevido = 3869;

      /// <summary>
      /// Searches employee 1023's FeriasEPagamentoAntecipado calculations, with IncluirFerias set,
      /// and returns the first one in competence 12/2020 whose IdCalculoMP927 is 3896. Otherwise it
      /// returns a new Calculo, not yet saved, with competence, start, end and payment all built
      /// from the entry's DataPagamento and the employee added.
      /// </summary>
      private Calculo GetCalculo(CalculoFerias calculoFerias)
      {
         var filtro = new CalculoFiltro();
         filtro.AdicionaFuncionario(FP2020_12_22_AjustaFerias.IdFuncionario);
         filtro.TipoFolha = TipoFolha.FeriasEPagamentoAntecipado;
         filtro.IncluirFerias = true;

         var calculos = CalculoDataService.Instance.Busca(Empresa, filtro);

         foreach (var calc in calculos)
         {
            if (calc.Competencia == new Competencia(12, 2020) && calc.IdCalculoMP927 == FP2020_12_22_AjustaFerias.IdCalculoFerias)
            {
               return calc;
            }
         }

         var calculo = new Calculo
         {
            Competencia = new Competencia(calculoFerias.DataPagamento),
            TipoFolha = TipoFolha.FeriasEPagamentoAntecipado,
            InicioFolha = calculoFerias.DataPagamento,
            FinalFolha = calculoFerias.DataPagamento,
            Pagamento = calculoFerias.DataPagamento,
            IdCalculoMP927 = FP2020_12_22_AjustaFerias.IdCalculoFerias,
         };

         calculo.AdicionaFuncionario(IdFuncionario);
         return calculo;
      }

      protected override bool OnCorrige()
      {
         var filtro = new FeriasFiltro();
         filtro.AdicionaFuncionario(FP2020_12_22_AjustaFerias.IdFuncionario);
         filtro.AtualizarPeriodosFerias  = false;
         filtro.TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.AbonoPecuniario;

         var feriasFiltro = FeriasDataService.Instance.Busca(this.Empresa, TipoIdentificacaoAmbiente.Convertida, filtro);

         foreach(var feriasBusca in feriasFiltro)
         {
            // A foreach iteration variable cannot be passed by ref, so the record is copied into a
            // local for the Grava call further down.
            var ferias = feriasBusca;

            // Records without an entry for calculation 3896 are left untouched.
            if (ferias.GetCalculosFerias().Any(x => x.IdCalculo == FP2020_12_22_AjustaFerias.IdCalculoFerias))
            {
               foreach (var calculoFerias in ferias.GetCalculosFerias())
               {
                  if (calculoFerias.IdCalculo != FP2020_12_22_AjustaFerias.IdCalculoFerias &&
                        calculoFerias.CalculoMP927UmTerco &&
                        calculoFerias.InfosMP927.IdCalculoMP927 == FP2020_12_22_AjustaFerias.IdCalculoUmTercoIndevido)
                  {
                     var calculo = this.GetCalculo(calculoFerias);
                     // A positive id means GetCalculo found an existing calculation. The break
                     // leaves the loop over this record's entries, so its remaining entries are
                     // not adjusted, and the next record follows.
                     if (calculo.Id > 0)
                     {
                        break;
                     }

                     // Grava takes the calculation by ref, and its Id is read right after to
                     // re-link the entry.
                     CalculoFolhaDataService.FolhaInstance.Grava(this.Empresa, ref calculo);
                     calculoFerias.IdCalculo = calculo.Id;
                     calculoFerias.InfosMP927.IdCalculoMP927 = FP2020_12_22_AjustaFerias.IdCalculoFerias;
                     // The whole vacation record is saved once per re-linked entry.
                     FeriasDataService.Instance.Grava(this.Empresa, ref ferias);
                  }
               }
            }
         }

         try
         {
            this.Log.GravaLogQG("Cálculo de férias ajustado com sucesso.");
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
         return "FP2020_12_22_AjustaFerias";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 44341U;
      }
   }
}
