/*
 * Deletes the payroll-sheet records whose calculation id has no calculation behind it. Afterwards
 * it calls FolhaFuncionarioInfoDataService.Exclui once for a fixed competence and a fixed number.
 */
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2021_02_16_LimpaIdCalculo : BaseQG
    {
        protected override bool OnCorrige()
        {
            foreach (var calculo in FolhaFuncionarioDataService.Instance.Busca(Empresa))
            {
                if (CalculoDataService.Instance.Le(Empresa, calculo.IdCalculo) == null)
                {
                    // A new Calculo is filled with only the id, folha type and competence of the
                    // orphan record; these values are all that ExcluiSimplificado receives.
                    var c = new Calculo();
                    c.Id = calculo.IdCalculo;
                    c.TipoFolha = calculo.TipoFolha;
                    c.Competencia = calculo.Competencia;
                    try
                    {
                        FolhaFuncionarioDataService.Instance.ExcluiSimplificado(empresa, c);
                        Log.GravaLogQG($"Id cálculo: {calculo.IdCalculo} removido com sucesso.");
                    }
                    catch (WKConsistenciaException ex)
                    {
                        // A refused deletion is logged, and the loop moves on to the next record.
                        Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                    }
                }
            }
            // Runs after the loop regardless of how the deletions went, and the method then
            // returns true.
            FolhaFuncionarioInfoDataService.Instance.Exclui(Empresa, new Competencia(12, 2019), 1);
            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2021_02_16_LimpaIdCalculo);
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 49839;
        }
    }
}
