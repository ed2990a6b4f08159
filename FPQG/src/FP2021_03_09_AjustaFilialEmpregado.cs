/*
 * Rotates twelve listed employees among branches 27, 28 and 29: those in branch 27 move to 29,
 * those in 28 move to 27, and those in 29 move to 28. Each employee is looked up by the listed
 * number within its current branch. Only when found do both the employee and its history entry at
 * InicioHistorico get the new branch before saving. A consistency exception stops the remaining
 * moves, is logged and returns false.
 */
namespace FPQG
{
	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Data;
	using ELDETEC.Radar.Objetos;
	internal class FP2021_03_09_AjustaFilialEmpregado : BaseQG
   {
      /// <summary>
      /// The property and its type share a name, so C# resolves Instance here to the type's static
      /// member, and the calls below go to that singleton.
      /// </summary>
      private static FuncionarioDataService FuncionarioDataService => FuncionarioDataService.Instance;

      protected override bool OnCorrige()
      {
         uint[] colaboradoresFilial27 = new uint[] { 901135, 901253, 901325, 901327 };
         uint[] colaboradoresFilial28 = new uint[] { 902289, 902290, 902291, 902292 };
         uint[] colaboradoresFilial29 = new uint[] { 903214, 903319, 903320, 903321 };
         try
         {
            foreach (var registroEmpregado in colaboradoresFilial27)
            {
               // The lookup uses the old branch and these specific numbers, so employees just
               // moved into 29 are not picked up again by the third loop, and an employee not
               // found in its old branch is skipped.
               var empregado = FuncionarioDataService.Existe(this.empresa, registroEmpregado, 27, false);

               if (empregado != null)
               {
                  // The branch is set on the employee and on its history entry starting at
                  // InicioHistorico, so both carry the new value when saved.
                  empregado.IdFilial = 29;
                  ((Funcionario)empregado.GetHistorico(empregado.InicioHistorico)).IdFilial = 29;
                  FuncionarioDataService.Grava(this.Empresa, TipoIdentificacaoAmbiente.Matricula, ref empregado);
               }
            }
            foreach (var registroEmpregado in colaboradoresFilial28)
            {
               var empregado = FuncionarioDataService.Existe(this.empresa, registroEmpregado, 28, false);

               if (empregado != null)
               {
                  empregado.IdFilial = 27;
                  ((Funcionario)empregado.GetHistorico(empregado.InicioHistorico)).IdFilial = 27;
                  FuncionarioDataService.Grava(this.Empresa, TipoIdentificacaoAmbiente.Matricula, ref empregado);
               }
            }
            foreach (var registroEmpregado in colaboradoresFilial29)
            {
               var empregado = FuncionarioDataService.Existe(this.empresa, registroEmpregado, 29, false);

               if (empregado != null)
               {
                  empregado.IdFilial = 28;
                  ((Funcionario)empregado.GetHistorico(empregado.InicioHistorico)).IdFilial = 28;
                  FuncionarioDataService.Grava(this.Empresa, TipoIdentificacaoAmbiente.Matricula, ref empregado);
               }
            }
            
            // Logged only after all three lists are processed.
            this.Log.GravaLogQG("Filiais alteradas com sucesso.");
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
         return "FP2021_03_09_AjustaFilialEmpregado";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 49839U;
      }
   }
}
