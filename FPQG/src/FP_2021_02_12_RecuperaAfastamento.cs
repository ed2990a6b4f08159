/*
 * Recreates leave records that vacation calculations still reference but that cannot be read.
 * RecuperaAfastamentos goes through every employee who is not dismissed and reads that employee's
 * vacation records in the converted environment. For each leave key of each vacation calculation
 * that has no leave record, it saves a new leave built from the calculation's dates and origin. It
 * then swaps the calculation's key for the saved leave's code and saves the vacation record.
 * OnCorrige logs a consistency exception and returns false.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.Folha.Data;
   using ELDETEC.Radar.Folha.Objetos;
   using ELDETEC.Radar.Objetos;
   using ELDETEC.Radar.Ponto.Data;

   internal class FP_2021_02_12_RecuperaAfastamento : BaseQG
   {
      private void RecuperaAfastamentos()
      {
         var iden = TipoIdentificacaoAmbiente.Convertida;
         var funcionarios = FuncionarioDataService.Instance.Busca(empresa, null, false, false);
         // A null employee list ends the method without doing anything.
         if (funcionarios == null)
         {
            return;
         }

         foreach (var funcionario in funcionarios)
         {
            // Dismissed employees are skipped, even when their vacation calculations point to
            // missing leaves.
            if (funcionario.EstaDemitido())
               continue;

            var filtro = new FeriasFiltro();
            filtro.AdicionaFuncionario(funcionario.Id);
            filtro.AtualizarPeriodosFerias = false;
            var feriasFiltro = FeriasDataService.Instance.Busca(empresa, iden, filtro);
            // A null vacation search skips just this employee; a null key list below skips just
            // that calculation.
            if (feriasFiltro == null)
               continue;

            foreach (var feriasBusca in feriasFiltro)
            {
               // A foreach variable cannot be passed by ref, so the record is copied into a local
               // for the Grava call below.
               var ferias = feriasBusca;
               foreach (CalculoFerias calcFerias in ferias.GetCalculosFerias())
               {
                  var chaves = calcFerias.GetCodigosAfastamentoFerias();
                  if (chaves == null)
                  {
                     continue;
                  }
                  
                  foreach (var chave in chaves)
                  {
                     // A null result for the key's MesAno and Posicao is what marks the leave as
                     // missing; existing leaves are left alone.
                     if (AfastamentoDataService.Instance.Le(this.empresa, chave.MesAno, chave.Posicao) == null)
                     {
                        // Recria o afastamento.
                        var afastamento = new Afastamento
                        {
                           Codigo = chave,
                           Modulo = Modulo.Radar,
                           IdFuncionario = funcionario.Id,
                           IdSituacao = 2,
                           Inicio = calcFerias.DataInicio,
                           Termino = calcFerias.DataFimFerias,
                           Retorno = calcFerias.DataRetorno,
                           TipoOrigemRegistro = calcFerias.TipoOrigemRegistro
                        };
                        // The old key is reused as Codigo, and Grava takes the leave by ref, so
                        // afastamento.Codigo is read from it afterwards.
                        AfastamentoDataService.Instance.Grava(empresa, iden, ref afastamento);

                        this.Log.GravaLogQG($"Chave readicionada: {chave}");

                        // Atualiza o cálculo de férias
                        calcFerias.RemoveCodigoAfastamentoFerias(chave);
                        // The key is replaced by afastamento.Codigo as read after Grava, so the
                        // calculation points at the saved leave.
                        calcFerias.AdicionaCodigoAfastamentoFerias(afastamento.Codigo);
                        // The whole vacation record is saved once for every recreated leave.
                        FeriasDataService.Instance.Grava(empresa, ref ferias);
                     }
                  }
               }
            }
         }
      }

      protected override bool OnCorrige()
      {
         try
         {
            this.RecuperaAfastamentos();
            // Logged once after all employees are processed, whether or not any leave was
            // recreated.
            this.Log.GravaLogQG("Afastamento(s) recuperado com sucesso.");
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
         return "FP_2021_02_12_RecuperaAfastamento";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 50065U;
      }
   }
}
