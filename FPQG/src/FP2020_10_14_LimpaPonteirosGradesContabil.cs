/*
 * Goes through every accounting grid of the company and reads the credit and debit account of each
 * of its entries through BaseParaRotinas.LeContaContabil. Any account id whose read throws is
 * reset to 0. Only grids that had at least one reset are logged and written back.
 */
using System;
using ELDETEC.Radar.Folha.Data;

namespace FPQG
{
    internal class FP2020_10_14_LimpaPonteirosGradesContabil : BaseQG
    {
        protected override bool OnCorrige()
        {
            foreach (var grade in GradeContabilDataService.Instance.Busca(empresa))
            {
                // Set when any id in this grid is zeroed, so grids with nothing reset are not
                // saved.
                var alterado = false;
                foreach (var lancamento in grade.Lancamentos)
                {
                    try
                    {
                        // Id 0 is skipped, so ids that are already cleared are never read again
                        // and never count as a change.
                        if (lancamento.ContaCredito.Id != 0)
                        {
                            BaseParaRotinas.LeContaContabil(lancamento.ContaCredito.Id);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the read counts as an unreadable account: the id is
                        // zeroed and the scan goes on, instead of the run being stopped.
                        lancamento.ContaCredito.Id = 0;
                        alterado = true;
                    }
                    try
                    {
                        if (lancamento.ContaDebito.Id != 0)
                        {
                            BaseParaRotinas.LeContaContabil(lancamento.ContaDebito.Id);
                        }
                    }
                    catch (Exception)
                    {
                        lancamento.ContaDebito.Id = 0;
                        alterado = true;
                    }
                }
                if (alterado)
                {
                    Log.GravaLogQG($"Grade código:{grade.Codigo} alterada.");
                    // Grava takes the grid by ref, and a foreach iteration variable can't be
                    // passed by ref, so a local copy is used.
                    var gradeAlterada = grade;
                    GradeContabilDataService.Instance.Grava(empresa, ref gradeAlterada);
                }
            }
            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2020_10_14_LimpaPonteirosGradesContabil);
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 14259;
        }
    }
}
