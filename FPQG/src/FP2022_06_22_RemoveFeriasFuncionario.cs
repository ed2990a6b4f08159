/*
 * Reads vacation entry (233, 10), finds its calculation whose IdCalculo is 2411, sets that
 * calculation's IdFeriasColetivas to 0, and deletes the vacation entry in the production
 * environment. A missing entry or a missing calculation is logged and returns false. Any exception
 * is caught, logged, and returns false.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPQG
{
    internal class FP2022_06_22_RemoveFeriasFuncionario : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var ferias = FeriasDataService.Instance.Le(empresa, 233, 10);

                if (ferias == null)
                {
                    Log.GravaLogQG("Férias não encontrada.");
                    return false;
                }

                // FirstOrDefault returns null when no calculation has IdCalculo 2411. That case is
                // handled just below.
                var calculo = ferias.GetCalculosFerias().FirstOrDefault(x => x.IdCalculo == 2411);

                if (calculo == null)
                {
                    Log.GravaLogQG("Cálculo de férias não encontrado.");
                    return false;
                }

                // The field is changed just before the deletion call. Nothing else in this method
                // saves it separately.
                calculo.IdFeriasColetivas = 0;

                // The whole entry is passed to Exclui as a one-element array, with null as the
                // last argument.
                FeriasDataService.Instance.Exclui(empresa, TipoIdentificacaoAmbiente.Producao, new[] { ferias }, null);
                
            }
            catch (Exception ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_06_22_RemoveFeriasFuncionario";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 13311;
        }
    }
}
