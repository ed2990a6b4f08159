/*
 * Reads financial record 679 for the current company and deletes it through the same data service.
 * A consistency error from either call is logged and makes the correction return false.
 */
using WK;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPQG
{
    /// <summary>
    /// Deletes financial integration 679 if it exists; when it is absent nothing is done and
    /// nothing is logged.
    /// </summary>
    internal class FP2022_09_15_RemoveIntegracaoFinanceiro : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                Financeiro objFinanceiro = FinanceiroDataService.Instance.Le(this.Empresa, 679);

                if (objFinanceiro != null )
                {
                    // The object returned by Le is the one passed to Exclui, so the delete acts on
                    // the record just read.
                    FinanceiroDataService.Instance.Exclui(this.Empresa, objFinanceiro);
                    this.Log.GravaLogQG("Integração removida com sucesso com sucesso.");
                }
            }
            catch (WKConsistenciaException ex)
            {
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_09_15_RemoveIntegracaoFinanceiro";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 81513;
        }
    }
}
