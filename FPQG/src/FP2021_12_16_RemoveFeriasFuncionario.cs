/*
 * Removes one vacation record of the company, read by Le with the values 17 and 2. First it finds
 * the vacation calculation with IdCalculo 63 in that record and sets the calculation's
 * IdFeriasColetivas to zero. The record is then passed on its own to FeriasDataService.Exclui for
 * the production environment.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Exceptions;
using ELDETEC.Radar.eSocial.Financeiro;
using ELDETEC.Radar.eSocial.FiltrosEvento;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Objetos.Financeiro;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Xml;

namespace FPQG
{
    internal class FP2021_12_16_RemoveFeriasFuncionario : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                Ferias objFerias = FeriasDataService.Instance.Le(this.empresa, 17, 2);

                // If either the vacation or its calculation is missing, the method logs it and
                // returns false before anything is excluded.
                if (objFerias == null)
                {
                    this.Log.GravaLogQG("Férias não encontrada.");
                    return false;
                }

                CalculoFerias calFerias = objFerias.GetCalculosFerias().FirstOrDefault(x => x.IdCalculo == 63);

                if (calFerias == null)
                {
                    this.Log.GravaLogQG("Cálculo de férias não encontrado.");
                    return false;
                }

                calFerias.IdFeriasColetivas = 0;

                FeriasDataService.Instance.Exclui(this.empresa, TipoIdentificacaoAmbiente.Producao, new Ferias[] { objFerias }, null);
            }
            catch (Exception ex)
            {
                // Any exception is caught here, not only consistency errors, and the run reports
                // false.
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2021_12_16_RemoveFeriasFuncionario";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 18612;
        }
    }
}
