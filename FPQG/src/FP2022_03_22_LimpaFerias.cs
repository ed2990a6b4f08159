/*
 * Reads vacation entry (80, 15) for the company. If it has no linked vacation calculations, it is
 * marked Cancelada with zero days taken and saved.
 */
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace FPQG
{
    internal class FP2022_03_22_LimpaFerias : BaseQG
    {
        protected override bool OnCorrige()
        {
            var fer = FeriasDataService.Instance.Le(Empresa, 80, 15);

            // Entries that still have a calculation are left untouched, and the method still
            // returns true.
            if (fer.GetCalculosFerias().Length == 0)
            {
                fer.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.Cancelada;
                fer.SituacaoFerias.NumeroDiasGozados = 0;
                FeriasDataService.Instance.Grava(Empresa, ref fer);
                Log.GravaLogQG("Exclusão efetuada com sucesso.");
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_03_22_LimpaFerias-2203-00818-4";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 35670;
        }
    }
}
