/*
 * For one fixed calculation, looks at every employee listed on its payroll-sheet records. Each
 * employee whose branch is not among the calculation's branches is taken off the calculation. The
 * sheets of those employees are then deleted and the calculation is saved. A
 * WKConsistenciaException is logged and makes the method return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_01_17_LimpaIdCalculo : BaseQG
    {
        protected override bool OnCorrige()
        {
            Calculo calculo = CalculoDataService.Instance.Le(empresa, 405);
            try
            {
                var filtro = new FolhaFuncionarioFiltro();
                filtro.AdicionaCalculo(calculo.Id);
                // Collects the removed codes so that all of their sheets can be deleted with a
                // single Exclui call after the scan.
                List<uint> funcsRemover = new List<uint>();
                foreach (FolhaFuncionarioCollection folhaFunc in FolhaFuncionarioDataService.Instance.Busca(empresa, filtro))
                {
                    foreach (uint func in folhaFunc.GetFuncionarios())
                    {
                        var funcionario = FuncionarioDataService.Instance.LeSimplificado(empresa, func);
                        // An employee that can't be read is kept. Only employees found in another
                        // branch are removed.
                        if (funcionario != null && !calculo.Filiais.Contains(funcionario.IdFilial))
                        {
                            funcsRemover.Add(func);
                            // Removing the employee from calculo here changes the object that is
                            // saved below with GravaSimplificado.
                            calculo.RemoveFuncionario(func);
                        }
                    }
                }
                // Nothing is deleted or saved when every employee belongs to one of the
                // calculation's branches.
                if (funcsRemover.Any())
                {
                    // The sheets are deleted first, and the trimmed calculation is saved
                    // afterwards.
                    FolhaFuncionarioDataService.Instance.Exclui(empresa, calculo, funcsRemover.ToArray(), false);
                    CalculoDataService.Instance.GravaSimplificado(empresa, ref calculo);
                    Log.GravaLogQG("Folhas calculadas removidas com sucesso.");
                }
            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2022_01_17_LimpaIdCalculo) + "_2201-01182-9";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 35928;
        }
    }
}
