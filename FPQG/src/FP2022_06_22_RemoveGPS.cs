/*
 * Reads the GPS record for month 4 of the year given to MesAno, sequence 2, and deletes it by its
 * Codigo. If no record exists, nothing changes. Any exception is logged and returns false.
 */
using WK;
using ELDETEC.Radar.Folha.Data;

namespace FPQG
{
    internal class FP2022_06_22_RemoveGPS : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var gps = GPSDataService.Instance.Le(Empresa, new MesAno(4, 2022), 2);

                if (gps != null)
                {
                    GPSDataService.Instance.Exclui(Empresa, gps.Codigo);
                }
            }
            catch (System.Exception ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_06_22_RemoveGPS";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 53293;
        }
    }
}
